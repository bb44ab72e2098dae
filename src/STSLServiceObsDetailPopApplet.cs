/*
 * Configures the inherited observation detail popup for storm service lines by naming the
 * observation moniker and the page-select and create-detail applets. It adds no CompList entries
 * and no logic of its own, leaving the rest to the base class.
 */
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.Core.Business;


namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// STSLServiceInspectionObservation Applet
	/// 
	/// STSLServiceInspectionObservation Applet
	/// 
	/// Custom Asset:  Storm Service Line
	/// </summary>
	public class STSLServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		#region Member Variables
		#endregion

		#region Custom MONIKER

		protected override string m_MON_SERVINSPOBS
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STSLServiceInspectionObservation";
			}
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get { return "Welririx.AssetManagement.Storm.STSLServiceDetailPageSelectApplet"; }
		}

		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get { return "Welririx.AssetManagement.Storm.STSLCreateServiceTypeDetailApplet"; }
		}		


		#endregion

	}
}
