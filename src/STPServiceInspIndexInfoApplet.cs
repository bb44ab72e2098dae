/*
 * Storm pump version of the inspection index info applet. It reports AssetType.STPPump and names
 * the Storm inspection-type index component. After the inherited defaults it registers the index
 * collection moniker under "InspIndexes" and returns the base result.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
  public class STPServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
  {
    protected override int m_AssetType { get { return (int)AssetType.STPPump; } }
    protected override string m_MON_SERVINSPNDX { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeIndex"; } }

	#region Enable Applet Configuration - Called once per applet instance
    protected override Result SetDefaultValues()
	{
		Result result = base.SetDefaultValues();

	    CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionTypeIndexCollection", "InspIndexes");

      return result;
    }
		#endregion
  }
}
