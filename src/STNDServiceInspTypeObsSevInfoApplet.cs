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
  /// Summary description for STNDServiceInspTypeObsSevInfoApplet.
  /// </summary>

  public class STNDServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet {
    /// <summary>
    /// Severity moniker; the collection added below is this name plus Collection.
    /// </summary>
    protected override string m_MON_SERVINSPTYPEOBSEV { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeObSeverity"; } }

    /// <summary>
    /// Registers the severity collection bound as ObsSeverity for the severity list.
    /// </summary>
    protected override Result SetDefaultValues() {
      Result r = base.SetDefaultValues();

      // If any of the following one applet has changed, we need to implement them in the constructor.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionTypeObSeverityCollection", "ObsSeverity");

      return r;
    }
  }
}
