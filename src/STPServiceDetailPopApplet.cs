/*
 * Storm pump detail pop-up. It names the Storm inspection-detail component,
 * STPServiceDetailPageSelectApplet for page selection and STPCreateServiceTypeDetailApplet for
 * creating details. After the base defaults it registers the detail component under
 * "ServiceInspDetail" and returns only the base result.
 */
namespace Welririx.AssetManagement.Storm
{
  using Core;
  using Core.Business;
  using Welririx.Core.Data;

  public class STPServiceDetailPopApplet : AssetServiceDetailPopApplet
  {
    protected override string m_MON_SERVINSPDETAIL { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionDetail"; } }
    protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.Storm.STPServiceDetailPageSelectApplet"; } }
    protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.Storm.STPCreateServiceTypeDetailApplet"; } }

    #region Enable Applet Configuration - Called once per applet instance
    protected override Result SetDefaultValues()
    {
      Result result = base.SetDefaultValues();

      CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionDetail", "ServiceInspDetail");

      return result;
    }
    #endregion
  }
}
