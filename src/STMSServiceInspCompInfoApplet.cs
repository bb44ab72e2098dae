/*
 * Gives the inherited component info applet the Storm inspection type moniker and, after the base
 * defaults run, registers that same moniker in CompList as InspType, written out rather than read
 * from m_MON_SERVTYPES.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSServiceInspCompInfoApplet Class
	public class STMSServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		#region Private/Protected data

		protected override string m_MON_SERVTYPES	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionType";}}

		#endregion

		#region STMSServiceInspCompInfoApplet SetDefaultValues
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspectionType", "InspType");
		
			return result;
		}
		#endregion
	}
	#endregion
}
