/*
 * Configures the detail popup for Storm: it names the inspection detail moniker and the two
 * applets it can open, and registers the detail component in CompList after the base defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSServiceDetailPopApplet Class
	public class STMSServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		#region Private/Protected data
		protected override string m_MON_SERVINSPDETAIL	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionDetail";}}
		protected override string m_APP_SERVINSPDETAILPAGESEL	{get{return "Welririx.AssetManagement.Storm.STMSServiceDetailPageSelectApplet";}}
		/// <summary>
		/// The same create-detail and page-select applets are named by the observation detail
		/// popup, so both popups lead to the same Storm classes.
		/// </summary>
		protected override string m_APP_SERVINSPCREATEDETAIL {get {return "Welririx.AssetManagement.Storm.STMSCreateServiceTypeDetailApplet";}}
		#endregion
			
		protected override Result SetDefaultValues()
		{
			 Result result = base.SetDefaultValues();
			 
			 CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspectionDetail", "ServiceInspDetail");
			
			 return result;
		}
	}
	#endregion STMSServiceDetailPopApplet Class
}
