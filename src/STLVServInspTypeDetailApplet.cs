/*
 * Adds the levee inspection type component, under the key InspType, to the components the shared
 * type-detail applet registers by default, so its views can bind to it.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVServInspTypeDetailApplet.
    /// </summary>
    public class STLVServInspTypeDetailApplet : AssetServInspTypeDetailApplet
    {
        #region Public Methods

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionType", "InspType");

            return result;
        }

        #endregion //Public Methods
    }
}
