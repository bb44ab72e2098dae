/*
 * Storm pump observation-detail pop-up. It names the Storm inspection-observation component and
 * reuses STPServiceDetailPageSelectApplet and STPCreateServiceTypeDetailApplet, the same pair
 * STPServiceDetailPopApplet names.
 */
namespace Welririx.AssetManagement.Storm
{
  using Core;
  using Core.Business;
  using Welririx.Core.Data;

  public class STPServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
  {
    protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionObservation"; } }
    protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.Storm.STPServiceDetailPageSelectApplet"; } }
    protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.Storm.STPCreateServiceTypeDetailApplet"; } }
  }
}
