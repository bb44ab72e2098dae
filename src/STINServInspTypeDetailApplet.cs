/*
 * After the base detail applet sets its defaults, adds the storm inlet service inspection type
 * component under the alias InspType; nothing else is overridden.
 */
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    public class STINServInspTypeDetailApplet : AssetServInspTypeDetailApplet
    {
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // Setup Components
            CompList.Add("Welririx.AssetManagement.Storm.STINServiceInspectionType", "InspType");
            return(result);
        }
    }
}
