/*
 * Configures the shared observation detail pop-up for levees with three settings: the inspection
 * observation moniker, and the same page-select and create-detail applets that
 * STLVServiceDetailPopApplet names. It adds nothing to CompList beyond what the base registers.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVServiceObsDetailPopApplet.
    /// </summary>
    public class STLVServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
    {
        #region Protected Members
        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionObservation"; }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceDetailPageSelectApplet"; }
        }

        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STLVCreateServiceTypeDetailApplet"; }
        }

        #endregion //Protected Members
    }
}
