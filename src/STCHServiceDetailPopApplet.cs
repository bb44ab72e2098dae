/*
 * Configures the generic service detail popup for storm channels. It names the inspection detail
 * moniker, the page selection applet and the detail creation applet it opens. It registers the
 * inspection detail component under "ServiceInspDetail", the same ID that
 * STCHCreateServiceTypeDetailApplet uses.
 */
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
    public class STCHServiceDetailPopApplet : AssetServiceDetailPopApplet
    {
        #region Properties

        protected override string m_MON_SERVINSPDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionDetail";
            }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceDetailPageSelectApplet";
            }
        }

        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHCreateServiceTypeDetailApplet";
            }
        }

        #endregion


        #region Methods
        protected override Result SetDefaultValues()
        {
            // Base defaults come first; the component is added afterwards.
            Result myResult = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionDetail", "ServiceInspDetail");
            return myResult;
        }
        #endregion
    }
}
