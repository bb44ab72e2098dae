/*
 * Limits the inherited observation search to storm-node type observations of the parent inspection
 * type. PerformSearch builds a single where-operative on the inspection-type field and hands it to
 * the base search.
 */
namespace Welririx.AssetManagement.Storm {
  using System.Web;
  using System.Web.Security;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Web.UI.WebControls.WebParts;
  using System.Web.UI.HtmlControls;
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.UI.Web.Controls;

  /// <summary>
  /// Summary description for STNDServiceObsSearchApplet.
  /// </summary>

  public class STNDServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet {
    // Applet specific stuff
    protected override string m_MONIKER { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeObservation"; } }
    protected override string m_BIND    { get { return "STNDServiceInspectionTypeObservation"; } }

    public override Result PerformSearch() {
      Result                r = Result.Success;
      DBOperativeCollection ops = new DBOperativeCollection();

      // The inherited m_ParentKey is matched against the inspection type, reached through the
      // observation's InspectionType link.
      ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STNDServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
      // The base result is added to Success, so the method returns whatever the base search
      // reports.
      r += base.PerformSearchAddingWhereOps(ops);
      return r;
    }
  }
}
