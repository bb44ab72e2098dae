/*
 * Configures the shared service-detail pop-up for levees. It names the inspection detail moniker,
 * the page-select applet and the create-type-detail applet it opens. It then registers the detail
 * component under ServiceInspDetail after the base defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVServiceDetailPopApplet.
    /// </summary>
    public class STLVServiceDetailPopApplet : AssetServiceDetailPopApplet
    {
        #region Protected Members
        protected override string m_MON_SERVINSPDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionDetail"; }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceDetailPageSelectApplet"; }
        }

        /// <summary>
        /// Same create applet that STLVServiceObsDetailPopApplet and
        /// STLVServiceTypeDetailPageApplet name; STLVCreateServiceTypeDetailApplet in turn names
        /// this class as its pop-up.
        /// </summary>
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STLVCreateServiceTypeDetailApplet"; }
        }

        #endregion //Protected Members

        #region inherited
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionDetail", "ServiceInspDetail");

            return result;
        }
        #endregion //inherited
    }
}
