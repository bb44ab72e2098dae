/*
 * Adds the Storm pump inspection-type component to CompList under "InspType" after the inherited
 * defaults. STPInspectionTypeApplet uses this class as one of its info applets.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
  using Core.Business;
  using Welririx.Core.Data;

  public class STPServInspTypeDetailApplet : AssetServInspTypeDetailApplet
  {
	#region Enable Applet Configuration - Called once per applet instance
    protected override Result SetDefaultValues()
	{
		Result result = base.SetDefaultValues();

	    CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionType", "InspType");

      return result;
    }
		#endregion
  }
}
