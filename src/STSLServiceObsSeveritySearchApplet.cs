/*
 * Searches storm observation severities for the inspection type in m_ParentKey, optionally
 * narrowed to one observation code.
 */
using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Common;
using Welririx.UI.Web.Common.SessionData;

using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.Extensible.Organization;
using Welririx.Navigation;

namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// STSLServiceInspectionTypeObSeverity Applet
	/// 
	/// STSLServiceInspectionTypeObSeverity Applet
	/// 
	/// Custom Asset:  Storm Service Line
	/// </summary>

	public class STSLServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		#region Member Variables

		#endregion
			
		#region Custom MONIKER

		protected override string m_MONIKER
		{
			get
			{
				return  "Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObSeverity";
	 		}
		}

		protected override string m_BIND 
		{
			get
			{
				return  "STSLServiceInspectionTypeObSeverity";
	 		}
		}
		#endregion

		#region Custom Constants

		#endregion

		#region Business Logic

		public override Result PerformSearch()
		{
			Result myResult = Result.Success;
			DBOperativeCollection tempOps = new DBOperativeCollection();
			// This operative is always added. It reaches the inspection type through the
			// severity's observation definition, so only severities of the parent inspection type
			// are considered.
			tempOps.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STSLServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));			

			// A null, empty or whitespace-only code adds no second operative, so a value of "  "
			// searches every severity of the type. A non-blank code adds an operative on
			// ObservationCode.
			if( m_ObsCode != null && m_ObsCode.Trim() != "")
				tempOps.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STSLServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));			

			// Passes the one or two operatives together to the base search helper and adds its
			// result to Success.
			myResult += this.PerformSearchAddingWhereOps(tempOps);
			return myResult;
		}

		#endregion
	}
}
