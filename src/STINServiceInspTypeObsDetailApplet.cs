/*
 * After the base detail applet's defaults, adds the storm inlet observation type component under
 * the alias InspTypeObs; this is the only override.
 */
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    public class STINServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

            // Setup Components
            CompList.Add("Welririx.AssetManagement.Storm.STINServiceInspectionTypeObservation", "InspTypeObs");
            return (result);
		}

	}
}
