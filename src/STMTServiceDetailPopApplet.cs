using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Validation;
using Welririx.Core.Browsing;
using Welririx.Security;
using Welririx.Database;
using Welririx.Exceptions;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Popup for a service inspection detail; it links to the page select and create detail
    /// applets.
    /// </summary>
    public class STMTServiceDetailPopApplet : AssetServiceDetailPopApplet
    {
        protected override string m_MON_SERVINSPDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionDetail"; }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceDetailPageSelectApplet"; }
        }

        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMTCreateServiceTypeDetailApplet"; }
        }

        /// <summary>
        /// This method will set the default values of the Components in the CompList collection so that
        /// they can be attached to the VContext.
        /// </summary>
        /// <returns>contains the success or failure state of the transaction</returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // Uses the same context name, ServiceInspDetail, as the create detail applet.
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }
    }
}
