/*
 * Storm register version of the service-detail page-select applet. It supplies the detail moniker
 * and bind name.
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
	public class STMRServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		/// <summary>
		/// The moniker is fully qualified, while the bind name below is only the short class name.
		/// </summary>
		protected override string	m_MONIKER { get { return "Welririx.AssetManagement.Storm.STMRServiceInspectionDetail";}}
		protected override string	m_BIND{ get { return "STMRServiceInspectionDetail";}}
	}
}
