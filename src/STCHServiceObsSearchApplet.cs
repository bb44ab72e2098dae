/*
 * Searches storm channel inspection type observations, limited to those of one inspection type.
 * PerformSearch builds a single filter on the observation's inspection type and passes it to the
 * base search.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Security.Authorisation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core.Shared;

namespace Welririx.AssetManagement.Storm
{
    public class STCHServiceObsSearchApplet : AssetObsSearchApplet
    {
        #region Properties

        protected override string m_MONIKER
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObservation";
            }
        }

        protected override string m_BIND
        {
            get
            {
                return "STCHServiceInspectionTypeObservation";
            }
        }
        
        #endregion

        #region Methods
        public override Result PerformSearch()
        {
            Result myResult = Result.Success;

            DBOperativeCollection operatives = new DBOperativeCollection();

            // Compares the dotted field path, which starts with the m_BIND name, against
            // m_ParentKey, so only observations of the parent inspection type are returned.
            operatives.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STCHServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

            // Replaces the base PerformSearch instead of calling it; the filter reaches the query
            // only through this call.
            myResult += PerformSearchAddingWhereOps(operatives);

            return myResult;
        }

        #endregion
    }
}
