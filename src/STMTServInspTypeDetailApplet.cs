using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Browsing;
using Welririx.Security;
using Welririx.Database;
using Welririx.Persistence;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Validation;
using Welririx.UI.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Detail applet for one storm inspection type; only the component it binds to differs from the
    /// base.
    /// </summary>
    public class STMTServInspTypeDetailApplet : AssetServInspTypeDetailApplet
    {
        /// <summary>
        /// This method will set the default values of the Components in the CompList collection so that
        /// they can be attached to the VContext.
        /// </summary>
        /// <returns>contains the success or failure state of the transaction</returns>
        protected override Result SetDefaultValues()
        {
            // The type is registered as InspType, the name the detail page binds to.
            Result result = base.SetDefaultValues();

            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionType", "InspType");
            return result;
        }
    }
}
