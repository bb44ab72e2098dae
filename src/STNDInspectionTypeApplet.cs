/*
 * Adapts the shared inspection-type applet to storm nodes. It supplies the asset-type number and
 * the monikers for inspection types and their observations, severities and indexes. It also names
 * the info and detail applets the base opens for each of these. SetDefaultValues runs the base
 * defaults, then registers four storm-node monikers in CompList with short keys.
 */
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
  /// Summary description for STNDInspectionTypeApplet.
  /// </summary>

  public class STNDInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet {
    #region Overridables

    /// <summary>
    /// The base receives the enum value as a plain int, cast from AssetType.StormNode.
    /// </summary>
    protected override int m_AssetType { get { return (int)AssetType.StormNode; } }

    protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeObservation"; } }
    protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeObSeverity"; } }
    protected override string m_MON_SERVINSPTYPE    { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionType"; } }
    protected override string m_MON_SERVINSPTYPENDX { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeIndex"; } }

    protected override string m_APP_SERVINSPINFO     { get { return "Welririx.AssetManagement.Storm.STNDServiceInspTypeInfoApplet"; } }
    /// <summary>
    /// This slot names the type-detail applet class; the separate type-info applet is the one named
    /// just above.
    /// </summary>
    protected override string m_APP_SERVINSPTYPEINFO { get { return "Welririx.AssetManagement.Storm.STNDServInspTypeDetailApplet"; } }
    protected override string m_APP_SERVINSPTYPENDXINFO { get { return "Welririx.AssetManagement.Storm.STNDServiceInspIndexInfoApplet"; } }

    /// <summary>
    /// The detail-page applet named here in turn names STNDCreateServiceTypeDetailApplet as its
    /// create-detail applet.
    /// </summary>
    protected override string m_APP_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Storm.STNDServiceTypeDetailPageApplet"; } }

    protected override string m_APP_SERVINSPTYPEOBSINFO    { get { return "Welririx.AssetManagement.Storm.STNDServiceInspTypeObsInfoApplet"; } }
    protected override string m_APP_SERVINSPTYPEOBSDETAIL  { get { return "Welririx.AssetManagement.Storm.STNDServiceInspTypeObsDetailApplet"; } }
    protected override string m_APP_SERVINSPTYPESEVINFO    { get { return "Welririx.AssetManagement.Storm.STNDServiceInspTypeObsSevInfoApplet"; } }
    /// <summary>
    /// The component info applet uses the storm-node inspection type as its own type moniker.
    /// </summary>
    protected override string m_APP_SERVINSPTYPECOMPINFO   { get { return "Welririx.AssetManagement.Storm.STNDServiceInspCompInfoApplet"; } }

    protected override Result SetDefaultValues() {
      Result r = base.SetDefaultValues();

      // If any of the following one applet has changed, we need to implement them in the constructor.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionTypeObservation" , "ServInspTypeObs");
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionTypeObSeverity"  , "ServInspTypeSev");
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionType"            , "ServiceInspType");
      // No property in this class returns the type-component moniker. The component-type search
      // applet returns it as its inspection-type-component moniker.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionTypeComp"        , "ServInspTypeComp");

      // Returns the base result unchanged.
      return r;
    }
    #endregion
  }
}
