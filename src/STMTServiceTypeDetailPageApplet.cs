using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Validation;
using Welririx.Core.Browsing;
using Welririx.Security;
using Welririx.Database;
using Welririx.Exceptions;
using Welririx.Persistence;
using Welririx.SiteUtil.WorkflowManager;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Applet listing the detail page links of an inspection type; its create action opens the
    /// storm create detail applet.
    /// </summary>
    public class STMTServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
    {
        protected override string m_APP_CREATESERVDETAIL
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

            // The detail link collection is registered as DetailLinks, the name the page grid
            // binds to.
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionTypeDetailCollection", "DetailLinks");
            return result;
        }
    }
}
