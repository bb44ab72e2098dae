using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm 
{
	public class STVServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
	{
		/// <summary>
		/// Registers the valve inspection type under "InspType" so the base applet can set its
		/// properties on save.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result rslt = base.SetDefaultValues();

			// Add any additional component holders to allow main applet to set properties of
			// when save is called
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionType", "InspType");
			
			return rslt;
		}
	}
}
