/*
 * Configures the shared create-service-inspection applet for storm nodes. Its overrides supply the
 * page path and file name, the display and type labels, and the access-group path for inspection
 * types. They also give the monikers for inspections, index history, indexes, observations and
 * sample units, and the class names of the applets it opens. SetDefaultValues runs the base
 * defaults first and then registers storm-node monikers in CompList under short keys.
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
  /// Summary description for STNDCreateServiceInspApplet.
  /// </summary>
  public class STNDCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet {

    #region Overridables
    /// <summary>
    /// This is built from PagePath on each read, so it follows whatever PagePath holds. The bare
    /// file name is returned separately by the next override and must match it.
    /// </summary>
    protected override string m_PAGE_CREATESERVINSP { get { return this.PagePath + "/StormNode/STNDCreateServiceInspection.aspx"; } }
    protected override string m_PAGE_CREATESERVINSPNAME { get { return "STNDCreateServiceInspection.aspx"; } }
    protected override string m_ASSETNAME { get { return "Storm Node"; } }
    /// <summary>
    /// This is a lower-case type code, kept separate from the display name above.
    /// </summary>
    protected override string m_ASSETTYPE { get { return "stormnode"; } }
    /// <summary>
    /// The trailing slash is part of the path. The update and type-info applets return the same
    /// path for storm nodes.
    /// </summary>
    protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Storm/Node/Inspections/"; } }


    protected override string m_MON_SERVINSPTYPE    { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionType"; } }
    protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeDetail"; } }
    protected override string m_MON_SERVINSP        { get { return "Welririx.AssetManagement.Storm.STNDServiceInspection"; } }
    protected override string m_MON_INDXHIST        { get { return "Welririx.AssetManagement.Storm.STNDIndexHistory"; } }
    protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeIndex"; } }
    
    // Observations classes
    protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeObservation"; } }
    protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeObSeverity"; } }  
    protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionObservation"; } }
    protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Storm.STNDInspectionSampleUnit"; } }
    
    // Existing applets
    protected override string m_APP_INFOVIEWER { get { return "Welririx.AssetManagement.Storm.STNDUpdateServiceInspApplet"; } }
    /// <summary>
    /// These name storm-node applet classes declared in this namespace, so renaming any of those
    /// classes means changing these strings too.
    /// </summary>
    protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Storm.STNDOpenInstructionApplet"; } }
    protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Storm.STNDServiceObsSeveritySearchApplet"; } }
    protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Storm.STNDServiceObsSearchApplet"; } }
    protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.Storm.STNDCompTypeSearchApplet"; } }

    protected override Result SetDefaultValues() {
      // The base defaults run first. Their Result is what the method returns, since the Add calls
      // below yield no Result.
      Result r = base.SetDefaultValues();

      // If any of the following one applet has changed, we need to implement them in the constructor.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspection", "ServiceInsp");
      // A collection moniker, registered alongside the single index history moniker returned by
      // m_MON_INDXHIST.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDIndexHistoryCollection", "IndexHistories");
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionType", "ServiceInspType");

      // Both the observation collection and the single observation are registered, under different
      // keys.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionObservationCollection", "ServiceInspObservations");
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionObservation", "ServiceInspObservation");



      // Only the base result reaches the caller.
      return r;
    }
    #endregion

  }
}
