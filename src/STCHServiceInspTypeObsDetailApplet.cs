/*
 * Adapts the generic inspection type observation detail applet to storm channels by registering
 * the type observation component under "InspTypeObs" after the base defaults.
 */
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
    public class STCHServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
    {
        #region Methods
        protected override Result SetDefaultValues()
        {
            Result myResult = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObservation", "InspTypeObs");
            return myResult;
        }
        #endregion
    }
}
