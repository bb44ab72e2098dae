/*
 * Storm pump inspection-type info applet. It supplies the STP parent access-group key from
 * InspectionTypeAccessGroup, the access-group path shared with the create and update inspection
 * applets, and the Storm inspection-type moniker. After the base defaults it registers the single
 * type under "InspType" and the type collection under "InspTypes".
 */
namespace Welririx.AssetManagement.Storm
{
  using Core;
  using Core.Business;
  using Welririx.Core.Data;

  public class STPServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
  {
    protected override int m_InspTypeParentAccessGroupKey { get { return (int)InspectionTypeAccessGroup.STPInspParentAccessGroup; } }
    protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Storm/Pump/Inspections/"; } }

    protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionType"; } }

	#region Enable Applet Configuration - Called once per applet instance
    protected override Result SetDefaultValues()
	{
		Result result = base.SetDefaultValues();

	    CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionType", "InspType");
	    CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionTypeCollection", "InspTypes");

      return result;
    }
		#endregion
  }
}
