/*
 * Storm register popup for service inspection details. It supplies the detail moniker and the
 * names of the page-select and create-detail applets it opens. It then adds the detail moniker to
 * CompList.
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
	public class STMRServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		/// <summary>
		/// Also used below as the CompList moniker.
		/// </summary>
		protected override string	m_MON_SERVINSPDETAIL		{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspectionDetail"; } }
		
		/// <summary>
		/// Both applets named here are the STMR classes in this namespace.
		/// </summary>
		protected override string	m_APP_SERVINSPDETAILPAGESEL	{ get { return "Welririx.AssetManagement.Storm.STMRServiceDetailPageSelectApplet"; } }
		protected override string	m_APP_SERVINSPCREATEDETAIL	{ get { return "Welririx.AssetManagement.Storm.STMRCreateServiceTypeDetailApplet"; } }
		
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Registered under "ServiceInspDetail" after the base defaults.
			CompList.Add(m_MON_SERVINSPDETAIL		, "ServiceInspDetail");
			
			return result;
		}
	}
}
