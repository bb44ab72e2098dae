/*
 * Registers the levee observation type component under InspTypeObs on top of the shared
 * observation detail applet's defaults; the base result is returned unchanged.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVServiceInspTypeObsDetailApplet.
    /// </summary>
    public class STLVServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
    {
        #region Public Methods
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObservation", "InspTypeObs");

            return result;
        }
        #endregion //Public Methods
    }
}
