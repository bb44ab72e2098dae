/*
 * Storm-node version of the type-observation info applet. It names the observation moniker and the
 * detail pop-up applet, and after the base defaults it registers the observation collection and
 * the single observation in CompList.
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
  /// Summary description for STNDServiceInspTypeObsInfoApplet.
  /// </summary>

  public class STNDServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet {
    #region Overridables
    protected override string m_MON_SERVINSPTYPEOBS       { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeObservation"; } }
    /// <summary>
    /// The pop-up named here supplies storm-node observation, page-select and create-detail
    /// classes.
    /// </summary>
    protected override string m_APP_SERVDETAILPOP         { get { return "Welririx.AssetManagement.Storm.STNDServiceObsDetailPopApplet"; } }

    protected override Result SetDefaultValues() {
      Result r = base.SetDefaultValues();

      // If any of the following one applet has changed, we need to implement them in the constructor.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
      // The keys are the inherited m_CL_ members rather than literals, so the base decides what
      // they are.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionTypeObservation", m_CL_OBSERVATION);


      // Base result returned as is.
      return r;
    }
    #endregion
  }
}
