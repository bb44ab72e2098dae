/*
 * Limits the observation search to observations defined for a single inspection type.
 * PerformSearch builds one where-operative that matches the inspection type key path against
 * m_ParentKey and passes it to the inherited search.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.Data.Framework;

namespace Welririx.AssetManagement.Storm
{
	public class STLVServiceObsSearchApplet : AssetObsSearchApplet
	{
		protected override string m_MONIKER
		{
			get{ return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObservation";}
		}
		protected override string m_BIND
		{
			get{ return "STLVServiceInspectionTypeObservation";}
		}
		public override Result PerformSearch()
		{
			Result m_hrResult = Result.Success;

            DBOperativeCollection ops = new DBOperativeCollection();
            // m_ParentKey comes from the base applet and is passed unchanged as the common ID to
            // match.
            ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STLVServiceInspectionTypeObservation.InspectionType.InspectionType",
                m_ParentKey));

            // += merges the search outcome into the Success value set above.
            m_hrResult += this.PerformSearchAddingWhereOps(ops);
            return m_hrResult;

		}
	}
}
