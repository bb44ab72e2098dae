/*
 * Configures the inherited detail popup applet for storm inspection details by giving the detail
 * moniker and the page-select and create-detail applets it refers to. SetDefaultValues then
 * registers the detail component under ServiceInspDetail after the base defaults.
 */
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.Core.Business;


namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// STSLServiceInspectionDetail Applet
	/// 
	/// STSLServiceInspectionDetail Applet
	/// 
	/// Custom Asset:  Storm Service Line
	/// </summary>
	public class STSLServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		#region Member Variables

		#endregion

		#region Custom MONIKER

		protected override string m_MON_SERVINSPDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STSLServiceInspectionDetail";
			}
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get { return "Welririx.AssetManagement.Storm.STSLServiceDetailPageSelectApplet"; }
		}

		/// <summary>
		/// Names STSLCreateServiceTypeDetailApplet, the same applet STSLServiceObsDetailPopApplet
		/// returns for creating details.
		/// </summary>
		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get { return "Welririx.AssetManagement.Storm.STSLCreateServiceTypeDetailApplet"; }
		}
		#endregion

		#region Business Logic

		protected override Result SetDefaultValues()
		{
			Result myResult = base.SetDefaultValues();
			this.CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionDetail", "ServiceInspDetail");
			return myResult;
		}
		#endregion
	}
}
