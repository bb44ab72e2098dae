/*
 * Storm register observation detail popup. It supplies the observation moniker and the applets it
 * opens for page selection and for creating details. It adds nothing to CompList.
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
	public class STMRServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		/// <summary>
		/// This is the inspection observation moniker, not the inspection-type observation moniker
		/// used elsewhere here.
		/// </summary>
		protected override string	m_MON_SERVINSPOBS				{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspectionObservation"; } }

		/// <summary>
		/// The same two applet names as the service-detail popup.
		/// </summary>
		protected override string	m_APP_SERVINSPDETAILPAGESEL		{ get { return "Welririx.AssetManagement.Storm.STMRServiceDetailPageSelectApplet"; } }
		protected override string	m_APP_SERVINSPCREATEDETAIL		{ get { return "Welririx.AssetManagement.Storm.STMRCreateServiceTypeDetailApplet"; } }
	}
}
