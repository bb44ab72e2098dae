/*
 * Configures the inspection type info applet for Storm: a fixed parent access group key, the
 * access group path and the inspection type moniker, with the single type and its collection
 * registered in CompList after the base defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSServiceInspTypeInfoApplet Class
	public class STMSServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		/// <summary>
		/// A fixed integer returned unchanged; nothing here ties it to the path below, so changing
		/// one leaves the other as it is.
		/// </summary>
		protected override int m_InspTypeParentAccessGroupKey { get { return 3967; } }
		protected override string m_InspTypeAccessGroupPath	{ get { return "Asset Management/Storm/Miscellaneous/Inspections/"; } }		
		protected override string m_MON_SERVINSPTYPE	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionType";}}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add(m_MON_SERVINSPTYPE, "InspType");
			CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspectionTypeCollection", "InspTypes");
		
			return result;
		}
	}
	#endregion STMSServiceInspTypeInfoApplet Class
}
