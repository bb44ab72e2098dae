/*
 * Storm-valve detail popup: it names the inspection-detail moniker and the storm-valve page-select
 * and create-detail applets it opens, the same two that STVServiceObsDetailPopApplet names.
 * SetDefaultValues registers an inspection-detail holder after the base defaults so the main
 * applet can fill it on save.
 */
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm 
{
	public class STVServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
	{
		protected override string m_MON_SERVINSPDETAIL	{ get { return "Welririx.AssetManagement.Storm.STVServiceInspectionDetail"; } }

		protected override string m_APP_SERVINSPDETAILPAGESEL	{ get { return "Welririx.AssetManagement.Storm.STVServiceDetailPageSelectApplet"; } }
			
		protected override string m_APP_SERVINSPCREATEDETAIL	{ get { return "Welririx.AssetManagement.Storm.STVCreateServiceTypeDetailApplet"; } }
			
		
		protected override Result SetDefaultValues()
		{
			Result rslt = base.SetDefaultValues();

			// Add any additional component holders to allow main applet to set properties of
			// when save is called
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionDetail", "ServiceInspDetail");
			
			return rslt;
		}
	}
}
