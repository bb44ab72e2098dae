using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Browsing;
using Welririx.Security;
using Welririx.Database;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Validation;
using Welririx.UI.Data;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Component info applet; it resolves inspection types through the storm type moniker.
    /// </summary>
    public class STMTServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
    {
        protected override string m_MON_SERVTYPES
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionType"; }
        }

        /// <summary>
        /// This method will set the default values of the Components in the CompList collection so that
        /// they can be attached to the VContext.
        /// </summary>
        /// <returns>contains the success or failure state of the transaction</returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // The type is registered as InspType, like the other type detail applets.
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionType", "InspType");
            return result;
        }
    }
}
