/*
 * Storm meter register version of the applet that creates a service-type detail. It overrides the
 * base class's detail-type moniker and popup applet name, then adds the inspection-detail moniker
 * to the component list.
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
	public class STMRCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{		
		/// <summary>
		/// Object type the base class uses for the detail record.
		/// </summary>
		protected override string	m_MON_SERVINSPTYPEDETAIL	{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeDetail"; } }
		/// <summary>
		/// Applet the base opens as the detail popup.
		/// </summary>
		protected override string	m_APP_SERVDETAILPOP			{ get { return "Welririx.AssetManagement.Storm.STMRServiceDetailPopApplet";}}

		protected override Result SetDefaultValues()
		{
			Result result =  base.SetDefaultValues();
			
			// Added after base setup, under the key "ServiceInspDetail".
			CompList.Add("Welririx.AssetManagement.Storm.STMRServiceInspectionDetail",	"ServiceInspDetail");
			
			return result;
		}
	}
}
