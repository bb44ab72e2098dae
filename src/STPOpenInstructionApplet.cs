/*
 * Points the inherited instruction-opening applet at the Storm pump service-inspection-type
 * component.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.DB;

namespace Welririx.AssetManagement.Storm
{
  public class STPOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
  {
    protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionType"; } }
  }
}
