/*
 * Storm pump type-detail page applet. It names STPCreateServiceTypeDetailApplet for creating
 * details. After the inherited defaults it registers the Storm inspection-type detail collection
 * under "DetailLinks" and returns only the base result.
 */
namespace Welririx.AssetManagement.Storm
{
  using Core;
  using Core.Business;
  using Welririx.Core.Data;

  public class STPServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
  {
    protected override string m_APP_CREATESERVDETAIL { get { return "Welririx.AssetManagement.Storm.STPCreateServiceTypeDetailApplet"; } }

	#region Enable Applet Configuration - Called once per applet instance
    protected override Result SetDefaultValues()
	{
		Result result = base.SetDefaultValues();

	    CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionTypeDetailCollection", "DetailLinks");

      return result;
    }
		#endregion
  }
}
