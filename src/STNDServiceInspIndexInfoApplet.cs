namespace Welririx.AssetManagement.Storm {
  using System.Web;
  using System.Web.Security;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Web.UI.WebControls.WebParts;
  using System.Web.UI.HtmlControls;
  using Welririx.Core;
  using Welririx.UI.Web.Controls;

  /// <summary>
  /// Summary description for STNDServiceInspIndexInfoApplet.
  /// </summary>

  public class STNDServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet {
    /// <summary>
    /// Same storm node asset type code used by the inspection type applet; keep them equal.
    /// </summary>
    protected override int m_AssetType { get { return (int)AssetType.StormNode; } }
    protected override string m_MON_SERVINSPNDX { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeIndex"; } }

    /// <summary>
    /// Registers the index collection, bound as InspIndexes, after the base defaults.
    /// </summary>
    protected override Result SetDefaultValues() {
      Result r = base.SetDefaultValues();

      // If any of the following one applet has changed, we need to implement them in the constructor.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionTypeIndexCollection", "InspIndexes");

      return r;
    }

  }
}
