/*
 * Searches storm-node observation severities for the parent inspection type, narrowing to one
 * observation code when one is set. PerformSearch gathers the where-operatives and passes them to
 * the base search.
 */
namespace Welririx.AssetManagement.Storm {
  using System;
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
  /// Summary description for STNDServiceObsSeveritySearchApplet.
  /// </summary>

  public class STNDServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet {
    // Applet specific stuff
    protected override string m_MONIKER { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeObSeverity"; } }
    protected override string m_BIND    { get { return "STNDServiceInspectionTypeObSeverity"; } }

    public override Result PerformSearch() {
      Result                r = Result.Success;
      DBOperativeCollection ops = new DBOperativeCollection();

      // The path walks from the severity to its observation definition and then to the inspection
      // type, which is compared with m_ParentKey.
      ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STNDServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
      // Null, empty or whitespace-only codes add no filter, so all severities of the type match.
      // For example, "  " trims to "" and is skipped.
      if (m_ObsCode != null && m_ObsCode.Trim() != "") {
        // The filter uses the code as stored, not the trimmed value.
        ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STNDServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
      }
      r += base.PerformSearchAddingWhereOps(ops);
      return r;
    }
  }
}
