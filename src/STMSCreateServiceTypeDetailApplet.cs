/*
 * Gives the inherited type detail creation applet its Storm detail moniker and popup applet, and
 * registers the Storm inspection detail component in CompList once the base defaults are set.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSCreateServiceTypeDetailApplet Class
	///<summary>
	///	class STMSCreateServiceTypeDetailApplet
	///	<para>
	///		Defines business behavior.
	///	</para>
	///</summary>
	public class STMSCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		protected override string m_MON_SERVINSPTYPEDETAIL{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeDetail";}}
		/// <summary>
		/// Names STMSServiceDetailPopApplet, which in turn names this class as its create-detail
		/// applet.
		/// </summary>
		protected override string m_APP_SERVDETAILPOP {get {return "Welririx.AssetManagement.Storm.STMSServiceDetailPopApplet";}}
		
		protected override Result SetDefaultValues()
		{
			 Result result = base.SetDefaultValues();
			 
			 CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspectionDetail", "ServiceInspDetail");
			
			 return result;
		}
	}
	#endregion
}
