/*
 * Storm register service-type detail page applet. It names the create-detail applet and registers
 * the detail collection after the base defaults are set.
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
	public class STMRServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		/// <summary>
		/// Applet the base opens to create a detail.
		/// </summary>
		protected override string	m_APP_CREATESERVDETAIL	{ get { return "Welririx.AssetManagement.Storm.STMRCreateServiceTypeDetailApplet"; } }

		protected override Result SetDefaultValues()
		{
			Result result =  base.SetDefaultValues();
			
			// Registered under "DetailLinks".
			CompList.Add("Welririx.AssetManagement.Storm.STMRServiceInspectionTypeDetailCollection", "DetailLinks");
			
			return result;
		}
	}
}
