/*
 * Supplies the observation detail pop-up with storm-node classes: the inspection-observation
 * moniker, plus the page-select and create-detail applets it opens.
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
  /// Summary description for STNDServiceObsDetailPopApplet.
  /// </summary>

  public class STNDServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet {
    /// <summary>
    /// This is the observation recorded on an inspection, not the type-level observation.
    /// </summary>
    protected override string m_MON_SERVINSPOBS { 
      get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionObservation"; }
    }
    /// <summary>
    /// These are the same two applets the service detail pop-up names, so both pop-ups open the
    /// same detail screens.
    /// </summary>
    protected override string m_APP_SERVINSPDETAILPAGESEL { 
      get { return "Welririx.AssetManagement.Storm.STNDServiceDetailPageSelectApplet"; }
    }
    protected override string m_APP_SERVINSPCREATEDETAIL { 
      get { return "Welririx.AssetManagement.Storm.STNDCreateServiceTypeDetailApplet"; }
    }
  }
}
