/*
 * Sets the inherited instruction applet's moniker to the storm-valve service inspection type.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	public class STVOpenInstructionApplet : AssetOpenInstructionApplet
	{
		protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Storm.STVServiceInspectionType"; } }
	}
}
