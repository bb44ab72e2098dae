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
  /// Summary description for STNDCreateServiceTypeDetailApplet.
  /// </summary>

  public class STNDCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet {
    /// <summary>
    /// Detail type moniker; same class as the create and update inspection applets use.
    /// </summary>
    protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeDetail"; } }

    /// <summary>
    /// Popup applet shown for a detail; the popup in turn points back to this create applet.
    /// </summary>
    protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.Storm.STNDServiceDetailPopApplet"; } }

    /// <summary>
    /// Registers the inspection detail bound as ServiceInspDetail, the same name the detail popup
    /// uses.
    /// </summary>
    protected override Result SetDefaultValues() {
      Result r = base.SetDefaultValues();

      // If any of the following one applet has changed, we need to implement them in the constructor.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionDetail", "ServiceInspDetail");


      return r;
    }
  }
}
