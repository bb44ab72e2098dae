/*
 * Supplies the storm channel inspection type moniker to the generic applet that opens inspection
 * instructions; it has no logic of its own.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
	public class STCHOpenInstructionApplet : AssetOpenInstructionApplet
	{
		#region Constants and Variable declarations

        protected override string m_MON_SERVINSP
		{
			get { return "Welririx.AssetManagement.Storm.STCHServiceInspectionType"; }
		}



		#endregion
	}
}
