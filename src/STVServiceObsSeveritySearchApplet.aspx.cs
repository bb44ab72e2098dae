/*
 * Searches storm-valve observation severities for one inspection type and can narrow them to one
 * observation code.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STVServiceObsSeveritySearchApplet.
	/// </summary>
	public class STVServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		protected override string m_MONIKER				{ get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeObSeverity"; } }
		protected override string m_BIND                { get { return "STVServiceInspectionTypeObSeverity"; } }

		public override Result PerformSearch()
		{
			Result rslt = Result.Success;
		
			// Search for Observations with InspKey = Parent Key
			DBOperativeCollection operatives = new DBOperativeCollection();			
			// The path goes from the severity to its observation definition and then to that
			// definition's inspection type, so only severities under m_ParentKey match.
			operatives.Add((IDOperative)new IDOperativeByCommonID("AssetManagement.Storm", "STVServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
			// A null, empty or whitespace-only code adds no filter; a code such as "A1" adds a
			// second operative on ObservationCode.
			if( m_ObsCode != null && m_ObsCode.Trim() != "" )
			{		
				operatives.Add((IDOperative)new IDOperativeByCommonID("AssetManagement.Storm", "STVServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			}
			
			
			// The base search runs with one or two operatives, and its result is added to the
			// initial Success.
			rslt+=base.PerformSearchAddingWhereOps(operatives);

			return rslt;
		}
	}
}
