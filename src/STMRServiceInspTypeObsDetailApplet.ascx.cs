/*
 * Storm register observation detail applet for an inspection type. It registers the observation
 * moniker after the base defaults are set.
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
	public class STMRServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Registered under "InspTypeObs".
			CompList.Add("Welririx.AssetManagement.Storm.STMRServiceInspectionTypeObservation"	, "InspTypeObs");
			
			return result;
		}
	}
}
