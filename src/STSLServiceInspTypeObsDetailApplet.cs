using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.UI.Web.Query;
using Welririx.Core.Business;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// This class defines the service inspection type observation detail object for the Storm Service Line asset type.
    /// </summary>
    public class STSLServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
    {
        protected override Result SetDefaultValues()
        {
            Result myResult = base.SetDefaultValues();

            // The InspTypeObs key must be the name the base detail applet reads.
            CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObservation", "InspTypeObs");

            return myResult;
        }
    }
}
