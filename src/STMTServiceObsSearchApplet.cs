/*
 * Restricts the shared observation search to storm inspection-type observations belonging to one
 * inspection type, then hands that condition to the inherited search.
 */
using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Browsing;
using Welririx.Security;
using Welririx.Database;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Validation;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Storm
{
    public class STMTServiceObsSearchApplet : AssetObsSearchApplet
    {
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObservation"; }
        }

        protected override string m_BIND
        {
            get { return "STMTServiceInspectionTypeObservation"; }
        }

        public override Result PerformSearch()
        {
            Result result = Result.Success;

            DBOperativeCollection conditions = new DBOperativeCollection();

            // Matches the observation's InspectionType.InspectionType path against m_ParentKey.
            // The condition is added unconditionally, so results are always limited to the parent
            // inspection type.
            conditions.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STMTServiceInspectionTypeObservation.InspectionType.InspectionType", this.m_ParentKey));

            // The inherited search's result is combined into the starting success result with +=.
            result += base.PerformSearchAddingWhereOps(conditions);

            return result;
        }
    }

}
