/*
 * Severity search for storm backflow observations. PerformSearch always filters by the parent
 * inspection type in m_ParentKey, and also filters by observation code when one is set.
 */
using System;
using Welririx.AssetManagement.Storm;
using Welririx.Core;
using Welririx.Core.API;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Diagnostics;
using Welririx.Database;
using Welririx.UI.Validation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Security.Data;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STBFServiceObsSeveritySearchApplet.
	/// </summary>
	public class STBFServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeObSeverity";
			}
		}

		protected override string m_BIND
		{
			get
			{
				return "STBFServiceInspectionTypeObSeverity";
			}
		}

		public override Result PerformSearch()
		{
			Result result = Result.Success;
			DBOperativeCollection DBOps = new DBOperativeCollection();
			// The path runs from the severity through its observation definition to the inspection
			// type.
			DBOps.Add( new IDOperativeByCommonID( "AssetManagement.Storm", 
				"STBFServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", 
				m_ParentKey ) );

			// A null, empty or all-space code adds no code filter, so "  " trims to "" and only
			// the type filter applies. When a code is present, it is passed untrimmed.
			if( m_ObsCode != null && m_ObsCode.Trim() != "" )
			{
				DBOps.Add( new IDOperativeByCommonID( "AssetManagement.Storm", 
					"STBFServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", 
					m_ObsCode ) );
			}

			result += PerformSearchAddingWhereOps( DBOps );

			return result;
		}
	}
}
