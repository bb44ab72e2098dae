using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// Detail page applet for valve inspection types; the create-detail applet it opens is the
	/// valve version.
	/// </summary>
	public class STVServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
	{
		protected override string m_APP_CREATESERVDETAIL { get { return "Welririx.AssetManagement.Storm.STVCreateServiceTypeDetailApplet"; } }
	
		/// <summary>
		/// Registers the detail link collection as "DetailLinks" for the base applet's save.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result rslt = base.SetDefaultValues();

			// Add any additional component holders to allow main applet to set properties of
			// when save is called
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionTypeDetailCollection", "DetailLinks");
			
			return rslt;
		}
	}
}
