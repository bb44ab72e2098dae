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
  /// Summary description for STNDServiceInspCompInfoApplet.
  /// </summary>

  public class STNDServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet {
    /// <summary>
    /// Component types are looked up through the storm inspection type class.
    /// </summary>
    protected override string m_MON_SERVTYPES { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionType"; } }

    /// <summary>
    /// Registers the inspection type bound as InspType, as the other type applets do.
    /// </summary>
    protected override Result SetDefaultValues() {
      Result r = base.SetDefaultValues();

      // If any of the following one applet has changed, we need to implement them in the constructor.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionType", "InspType");

      return r;
    }

  }
}
