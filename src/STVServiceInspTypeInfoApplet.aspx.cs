/*
 * Storm-valve inspection-type info applet: it supplies the parent access-group key, the
 * access-group path and the type moniker, and after the base defaults it registers a single type
 * holder and a type collection holder.
 */
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm 
{
	public class STVServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
	{
		#region Private Attributes
		/// <summary>
		/// The key comes from the AccessGroups enum; the path below uses the same text as the
		/// create and update applets.
		/// </summary>
		protected override int m_InspTypeParentAccessGroupKey { get { return (int)AccessGroups.STVINSPECTIONS; } }
		protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Storm/Valve/Inspections/"; } }
		protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Storm.STVServiceInspectionType"; } }
		#endregion

		protected override Result SetDefaultValues()
		{
			Result rslt = base.SetDefaultValues();

			// Add any additional component holders to allow main applet to set properties of
			// when save is called
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionType", "InspType");
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionTypeCollection", "InspTypes");
			
			return rslt;
		}
	}
}
