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
  /// Summary description for STNDServInspTypeDetailApplet.
  /// </summary>

  public class STNDServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet {
    /// <summary>
    /// Adds the storm inspection type after the base defaults, bound as InspType for the detail
    /// page.
    /// </summary>
    protected override Result SetDefaultValues() {
      Result r = base.SetDefaultValues();

      // If any of the following one applet has changed, we need to implement them in the constructor.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionType", "InspType");

      return r;
    }
  }
}
