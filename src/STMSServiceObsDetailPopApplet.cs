/*
 * Fills in the observation detail popup with the Storm observation moniker and the page select and
 * create-detail applets; it adds nothing to CompList and inherits all behavior.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSServiceObsDetailPopApplet Class
	public class STMSServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		#region Private/Protected data
		protected override string m_MON_SERVINSPOBS	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionObservation";}}
		protected override string m_APP_SERVINSPDETAILPAGESEL	{get{return "Welririx.AssetManagement.Storm.STMSServiceDetailPageSelectApplet";}}
		protected override string m_APP_SERVINSPCREATEDETAIL {get {return "Welririx.AssetManagement.Storm.STMSCreateServiceTypeDetailApplet";}}
		#endregion
	}
	#endregion
}
