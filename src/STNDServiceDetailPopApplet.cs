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
  /// Summary description for STNDServiceDetailPopApplet.
  /// </summary>

  public class STNDServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet {
    /// <summary>
    /// Detail moniker shared with the create-detail applet and the page select applet.
    /// </summary>
    protected override string m_MON_SERVINSPDETAIL {
      get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionDetail"; }
    }
    /// <summary>
    /// Page select applet and create applet below form the popup's two actions; both must be storm
    /// classes.
    /// </summary>
    protected override string m_APP_SERVINSPDETAILPAGESEL {
      get { return "Welririx.AssetManagement.Storm.STNDServiceDetailPageSelectApplet"; }
    }
    protected override string m_APP_SERVINSPCREATEDETAIL {
      get { return "Welririx.AssetManagement.Storm.STNDCreateServiceTypeDetailApplet"; }
    }

    /// <summary>
    /// Registers the detail bound as ServiceInspDetail after the base defaults.
    /// </summary>
    protected override Result SetDefaultValues() {
      Result r = base.SetDefaultValues();

      // If any of the following one applet has changed, we need to implement them in the constructor.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionDetail", "ServiceInspDetail");

      return r;
    }
  }
}
