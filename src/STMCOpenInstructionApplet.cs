/*
 * Points the shared open-instruction applet at the storm meter component inspection-type moniker,
 * which is the class the create and update inspection applets name for their info button.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Meta;
using Welririx.Core.Security;
using Welririx.Core.Utility;


namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STMCOpenInstructionApplet.
	/// </summary>
	public class STMCOpenInstructionApplet : AssetOpenInstructionApplet
	{
		protected override string m_MON_SERVINSP
		{
			get{ return "Welririx.AssetManagement.Storm.STMCServiceInspectionType"; }
		}
	}
}
