/*
 * Supplies storm-node values to the inherited component-type search. Each override returns a fixed
 * string that the base class reads in place of its own: a component moniker, a binding name or a
 * field path.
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
  /// Summary description for STNDCompTypeSearchApplet.
  /// </summary>

  public class STNDCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet {
    // Applet specific stuff
    protected override string m_MONIKER { get { return "Welririx.AssetManagement.Storm.STNDComponentType"; } }
    /// <summary>
    /// The binding name is the last segment of the moniker above.
    /// </summary>
    protected override string m_BIND    { get { return "STNDComponentType"; } }

    protected override string m_MON_ASSETLINK    { get { return "Welririx.AssetManagement.Storm.STNDLinkComponent"; } }
    protected override string m_MON_INSPTYPECOMP { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeComp"; } }
    /// <summary>
    /// Unlike the other overrides, this is a dotted field path, not a class moniker.
    /// </summary>
    protected override string m_COMPTYPE         { get { return "ComponentType.Code"; } }
  }
}
