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
  /// Summary description for STNDServiceTypeDetailPageApplet.
  /// </summary>

  public class STNDServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet {
    /// <summary>
    /// Applet opened to create a detail; must name the storm create-detail applet class.
    /// </summary>
    protected override string m_APP_CREATESERVDETAIL { get { return "Welririx.AssetManagement.Storm.STNDCreateServiceTypeDetailApplet"; } }

    /// <summary>
    /// Registers detail links as a collection bound as DetailLinks once the base defaults are in
    /// place.
    /// </summary>
    protected override Result SetDefaultValues() {
      Result r = base.SetDefaultValues();

      // If any of the following one applet has changed, we need to implement them in the constructor.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionTypeDetailCollection", "DetailLinks");

      return r;
    }
  }
}
