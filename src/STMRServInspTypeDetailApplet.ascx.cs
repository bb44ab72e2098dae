/*
 * Storm register detail applet for an inspection type. It adds the inspection-type moniker after
 * the base defaults are set.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	public class STMRServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Registered under the key "InspType".
			CompList.Add("Welririx.AssetManagement.Storm.STMRServiceInspectionType",	"InspType");
			
			return result;
		}
	}
}
