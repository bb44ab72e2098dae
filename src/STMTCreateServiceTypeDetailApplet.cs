using Welririx.Presentation.Controls;
using Welririx.Presentation;
using Welririx.Presentation.Requests;
using Welririx.Presentation.HTML;
using Welririx.Core.SiteManager;
using Welririx.Core.Validation;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Browsing;
using Welririx.ContentManager;
using Welririx.UI.Web;
using Welririx.UI.CommonFunctions.AMStormMeter;
using Welririx.UI.Web.Controls;
using Welririx.Data.Customizations;
using Welririx.Security;
using Welririx.Database;
using Welririx.SiteUtil.WorkflowManager;
using Welririx.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Applet that creates a detail page for a storm inspection type and opens the storm detail
    /// popup.
    /// </summary>
    public class STMTCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
    {
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeDetail"; }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceDetailPopApplet"; }
        }

        /// <summary>
        /// This method will set the default values of the Components in the CompList collection so that
        /// they can be attached to the VContext.
        /// </summary>
        /// <returns>contains the success or failure state of the transaction</returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // Registered as ServiceInspDetail, the same name the detail popup applet uses, so both
            // screens refer to one context entry.
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }
    }
}
