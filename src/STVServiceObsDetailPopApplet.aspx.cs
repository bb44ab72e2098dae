/*
 * Storm-valve observation detail popup: it names the inspection-observation moniker and reuses the
 * page-select and create-detail applets that STVServiceDetailPopApplet names, and it adds no
 * holders of its own.
 */
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm 
{
	public class STVServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
	{
		protected override string m_MON_SERVINSPOBS	{ get { return "Welririx.AssetManagement.Storm.STVServiceInspectionObservation"; } }


		protected override string m_APP_SERVINSPDETAILPAGESEL	{ get { return "Welririx.AssetManagement.Storm.STVServiceDetailPageSelectApplet"; } }
		
		protected override string m_APP_SERVINSPCREATEDETAIL	{ get { return "Welririx.AssetManagement.Storm.STVCreateServiceTypeDetailApplet"; } }
			
	}
}
