/*
 * Points the inherited service-type-detail creation applet at the Storm inspection-type-detail
 * component and at the STPServiceDetailPopApplet pop-up. It registers the Storm inspection-detail
 * component under "ServiceInspDetail", the key STPServiceDetailPopApplet also uses.
 */
namespace Welririx.AssetManagement.Storm
{
  using Core;
  using Core.Business;
  using Welririx.Core.Data;

  public class STPCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
  {
    protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeDetail"; } }
    protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.Storm.STPServiceDetailPopApplet"; } }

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
