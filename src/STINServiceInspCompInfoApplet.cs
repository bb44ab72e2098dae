using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// This is the page applet for selecting a service Inspection component
    /// </summary>
    public class STINServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
    {

        /// <summary>
        /// The base class looks up components through the inspection type moniker.
        /// </summary>
        protected override string m_MON_SERVTYPES
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionType"; }
        }

        /// <summary>
        /// Sets the default values
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // Setup Components
            CompList.Add("Welririx.AssetManagement.Storm.STINServiceInspectionType", "InspType");
            return (result);
        }
    }

}
