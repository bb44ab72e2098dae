/*
 * Storm register version of the inspection component info applet. It supplies the inspection-type
 * moniker and registers it in CompList.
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
	public class STMRServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		protected override string	m_MON_SERVTYPES 	{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspectionType"; } }

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Registered under "InspType" after the base defaults are set.
			CompList.Add(m_MON_SERVTYPES			, "InspType");
			
			return result;
		}
	}
}
