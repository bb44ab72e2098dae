/*
 * Searches storm-valve inspection-type observations, limited to those belonging to one inspection
 * type.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STVServiceObsSearchApplet.
	/// </summary>
	public class STVServiceObsSearchApplet : AssetObsSearchApplet
	{
		protected override string m_MONIKER				{ get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeObservation"; } }
		protected override string m_BIND                { get { return "STVServiceInspectionTypeObservation"; } }

		public override Result PerformSearch()
		{
			Result rslt = Result.Success;
		
			// Search for Observations with InspKey = Parent Key
			DBOperativeCollection operatives = new DBOperativeCollection();
			
			// Restricts results to rows whose InspectionType.InspectionType equals m_ParentKey.
			operatives.Add((IDOperative)new IDOperativeByCommonID("AssetManagement.Storm", "STVServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
						
			// The extra where-operatives go through the base search, and += folds its result into
			// the initial Success.
			rslt+=base.PerformSearchAddingWhereOps(operatives);
			
			return rslt;
		}
	}
}
