/*
 * Points the shared detail page-select applet at storm-node inspection details through a moniker
 * and a binding name.
 */
namespace Welririx.AssetManagement.Storm {
  using System.Web;
  using System.Web.Security;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Web.UI.WebControls.WebParts;
  using System.Web.UI.HtmlControls;
  using Welririx.UI.Web.Controls;

  /// <summary>
  /// Summary description for STNDServiceDetailPageSelectApplet.
  /// </summary>

  public class STNDServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet {
    protected override string m_MONIKER {
      get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionDetail"; }
    }
    /// <summary>
    /// The binding name is the moniker's last segment. Both pop-up applets name this class as their
    /// page-select applet.
    /// </summary>
    protected override string m_BIND {
      get { return "STNDServiceInspectionDetail"; }
    }
  }
}
