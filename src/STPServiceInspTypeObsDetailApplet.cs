/*
 * After the inherited defaults, registers the Storm inspection-type observation component under
 * "InspTypeObs". The base result is returned, and the Add call does not affect it.
 */
namespace Welririx.AssetManagement.Storm
{
  using Core;
  using Core.Business;
  using Welririx.Core.Data;

  public class STPServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
  {
	#region Enable Applet Configuration - Called once per applet instance
    protected override Result SetDefaultValues()
	{
		Result result = base.SetDefaultValues();

	    CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionTypeObservation", "InspTypeObs");

      return result;
    }
		#endregion
  }
}
