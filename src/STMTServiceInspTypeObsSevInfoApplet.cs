using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Validation;
using Welririx.Database;
using Welririx.Core.Browsing;
using Welririx.Security;
using Welririx.Persistence;


namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Severity info applet for observations of a storm inspection type.
    /// </summary>
    public class STMTServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
    {
        protected override string m_MON_SERVINSPTYPEOBSEV
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObSeverity"; }
        }

        /// <summary>
        /// This method will set the default values of the Components in the CompList collection so that
        /// they can be attached to the VContext.
        /// </summary>
        /// <returns>contains the success or failure state of the transaction</returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // The severity collection is registered as ObsSeverity after the base defaults.
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            return result;
        }
    }

}
