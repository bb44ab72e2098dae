/*
 * Supplies the Storm inspection-type moniker to the inherited component-info applet. After the
 * base defaults it registers that same component in CompList under "InspType" and returns only the
 * base result.
 */
namespace Welririx.AssetManagement.Storm
{
  using Core;
  using Core.Business;
  using Welririx.Core.Data;

  public class STPServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
  {
    protected override string m_MON_SERVTYPES { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionType"; } }

    #region Enable Applet Configuration - Called once per applet instance
    protected override Result SetDefaultValues()
    {
      Result result = base.SetDefaultValues();

      CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionType", "InspType");

      return result;
    }
    #endregion
  }
}
