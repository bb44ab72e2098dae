using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Query;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// This class defines the service inspection type detial object for Storm Service Line Asset Types.
    /// </summary>
    public class STSLServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
    {
        /// <summary>
        /// The InspType key has to be the name the base detail applet reads.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result myResult = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionType", "InspType");

            return myResult;
        }

    }
}
