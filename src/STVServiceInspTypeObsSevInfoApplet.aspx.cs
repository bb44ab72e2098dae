using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// Severity info applet bound to the valve severity moniker.
	/// </summary>
	public class STVServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBSEV { get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeObSeverity"; } }
		
		/// <summary>
		/// Adds the severity collection holder as "ObsSeverity" after the base defaults.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result rslt = base.SetDefaultValues();

			// Add any additional component holders to allow main applet to set properties of
			// when save is called
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionTypeObSeverityCollection", "ObsSeverity");
			
			return rslt;
		}
	}
}
