/*
 * Supplies the Storm inspection-detail moniker and bind name to the inherited page-select applet.
 * Both detail pop-up applets in this document name this class.
 */
namespace Welririx.AssetManagement.Storm
{
  using Core;
  using Core.Business;
  using Welririx.Core.Data;

  public class STPServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
  {
    protected override string m_MONIKER { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionDetail"; } }
    protected override string m_BIND { get { return "STPServiceInspectionDetail"; } }
  }
}
