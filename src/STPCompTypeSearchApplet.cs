/*
 * Configures the inherited component-type search for Storm pump assets by supplying component
 * monikers, a bind name and the "ComponentType.Code" field path. STPCreateServiceInspApplet and
 * STPCreateServiceInspObsApplet name this class as their component-type search applet.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
  using Welririx.AssetManagement;
  using Welririx.Core.Data;
  using Welririx.Core.Business;

  public class STPCompTypeSearchApplet : AssetCompTypeSearchApplet
  {
    protected override string m_MONIKER { get { return "Welririx.AssetManagement.Storm.STPComponentType"; } }
    protected override string m_BIND { get { return "STPComponentType"; } }
    protected override string m_MON_ASSETLINK { get { return "Welririx.AssetManagement.Storm.STPLinkComponent"; } }
    protected override string m_MON_INSPTYPECOMP { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeComp"; } }
    protected override string m_COMPTYPE { get { return "ComponentType.Code"; } }
  }
}
