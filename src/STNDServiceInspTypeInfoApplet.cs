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
  /// Summary description for STNDServiceInspTypeInfoApplet.
  /// </summary>

  public class STNDServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet {
    /// <summary>
    /// Parent access group key under which new storm node inspection types are filed, with the path
    /// below.
    /// </summary>
    protected override int m_InspTypeParentAccessGroupKey { get { return 3970; } }
    /// <summary>
    /// Trailing slash kept; the path is used as a prefix for the access groups of the types.
    /// </summary>
    protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Storm/Node/Inspections/"; } }

    protected override string m_MON_SERVINSPTYPE  { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionType"; } }

    /// <summary>
    /// Registers both the single type and its collection, bound as InspType and InspTypes.
    /// </summary>
    protected override Result SetDefaultValues() {
      Result r = base.SetDefaultValues();

      // If any of the following one applet has changed, we need to implement them in the constructor.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionType", "InspType");
      // The collection moniker is the single moniker plus Collection; both must be renamed
      // together.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionTypeCollection", "InspTypes");

      return r;
    }
  }
}
