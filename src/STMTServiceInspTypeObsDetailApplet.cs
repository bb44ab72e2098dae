using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Browsing;
using Welririx.Core.Validation;
using Welririx.Security;
using Welririx.Database;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Detail applet for a single inspection type observation.
    /// </summary>
    public class STMTServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
    {
        /// <summary>
        /// This method will set the default values of the Components in the CompList collection so that
        /// they can be attached to the VContext.
        /// </summary>
        /// <returns>contains the success or failure state of the transaction</returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // The observation is registered as InspTypeObs for the detail page binding.
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObservation", "InspTypeObs");
            return result;
        }
    }
}
