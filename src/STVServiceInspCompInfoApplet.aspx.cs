using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// Summary description for ServiceInspCompInfo.
	/// </summary>
	public class STVServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
	{
		#region Private Attributes

		/// <summary>
		/// Component info is looked up against valve inspection types.
		/// </summary>
		protected override string m_MON_SERVTYPES				{ get { return "Welririx.AssetManagement.Storm.STVServiceInspectionType"; } }
		#endregion ... Private Attributes

		/// <summary>
		/// Registers the valve inspection type as "InspType" so the base can fill it on save.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result rslt = base.SetDefaultValues();

			// Add any additional component holders to allow main applet to set properties of
			// when save is called
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionType", "InspType");
			return rslt;
		}
	}

}
