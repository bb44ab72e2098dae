using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// Valve version of the applet that creates a type detail and opens the valve detail popup.
	/// </summary>
	public class STVCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
	{
		protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeDetail"; } }
		
		protected override string m_APP_SERVDETAILPOP {	get { return "Welririx.AssetManagement.Storm.STVServiceDetailPopApplet"; } }
			
			

		/// <summary>
		/// The moniker is the inspection detail, not the type detail moniker returned by
		/// m_MON_SERVINSPTYPEDETAIL.
		/// </summary>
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
