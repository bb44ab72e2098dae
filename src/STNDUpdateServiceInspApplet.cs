/*
 * Storm-node version of the update-inspection applet. Its overrides name the user control, the
 * access-group path, the index and detail monikers, and the create-observation and instruction
 * applets. SetDefaultValues adds three monikers to CompList after the base defaults. Each
 * SwapRule_ method loads one tab's user control by calling FillTab with VContext.SourceID, the
 * first key as a string, and a path under PagePath/StormNode.
 */
namespace Welririx.AssetManagement.Storm {
  using System.Web;
  using System.Web.Security;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Web.UI.WebControls.WebParts;
  using System.Web.UI.HtmlControls;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.UI.Web.Controls;

  /// <summary>
  /// Summary description for STNDUpdateServiceInspApplet.
  /// </summary>

  public class STNDUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet {
    /// <summary>
    /// PageUrl includes PagePath, while the name-only override below must name the same file.
    /// </summary>
    protected override string PageUrl { get { return this.PagePath + "/StormNode/STNDUpdateServiceInsp.ascx"; } }
    protected override string m_PAGE_UPDATESERVINSPNAME { get { return "STNDUpdateServiceInsp.ascx"; } }

    protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Storm/Node/Inspections/"; } }
    protected override string m_MON_INDXHIST              { get { return "Welririx.AssetManagement.Storm.STNDIndexHistory"; } }
    protected override string m_MON_SERVINSPTYPEINDX        { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeIndex"; } }
    protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeDetail"; } }
  
    /// <summary>
    /// This opens the storm-node create-observation applet declared in this namespace.
    /// </summary>
    protected override string m_APP_CREATEOBS { get { return "Welririx.AssetManagement.Storm.STNDCreateServiceInspObsApplet"; } }
    protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Storm.STNDOpenInstructionApplet"; } }

    protected override Result SetDefaultValues() {
      // The base defaults run first; their result is returned, and the Add calls leave it
      // unchanged.
      Result r = base.SetDefaultValues();

      // If any of the following one applet has changed, we need to implement them in the constructor.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspection", "ServiceInsp");
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDIndexHistoryCollection", "IndexHistories");
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionType", "ServiceInspType");

      return r;
    }


    /// <summary>
    /// RULE METHODS - DO NOT REMOVE
    /// </summary>
    /// 
    #region STNDUpdateServiceInspRules

    public Result SwapRule_Information(params object[] keys) {
      Result r = Result.Success;

      // keys[0] must exist and be a string. An empty keys array throws IndexOutOfRangeException
      // and a non-string throws InvalidCastException. The initial Success is replaced by FillTab's
      // result.
      r = FillTab(VContext.SourceID, (string)keys[0],
                  PagePath + "/StormNode/STNDUpdateServiceInsp_Info.ascx");
      return r;
    }
    public Result SwapRule_Safety(params object[] keys) {
      Result r = Result.Success;

      r = FillTab(VContext.SourceID, (string)keys[0],
                  PagePath + "/StormNode/STNDUpdateServiceInsp_Safety.ascx");
      return r;
    }
    public Result SwapRule_Attachments(params object[] keys) {
      Result r = Result.Success;

      r = FillTab(VContext.SourceID, (string)keys[0],
                  PagePath + "/StormNode/STNDUpdateServiceInsp_Attach.ascx");
      return r;
    }
    public Result SwapRule_Comments(params object[] keys) {
      Result r = Result.Success;

      r = FillTab(VContext.SourceID, (string)keys[0],
                  PagePath + "/StormNode/STNDUpdateServiceInsp_Comments.ascx");
      return r;
    }
    public Result SwapRule_Usage(params object[] keys) {
      Result r = Result.Success;

      // FillTab's result decides whether the grid refresh runs.
      r = FillTab(VContext.SourceID, (string)keys[0],
                  PagePath + "/StormNode/STNDUpdateServiceInsp_Usage.ascx");
      // The resource-usage grid is refreshed only after the tab loaded, and the refresh result is
      // added to FillTab's.
      if (r.IsSuccess) {
        r += RefreshResourceUsageGrid();
      }
      return r;
    }

    public Result SwapRule_Schedules(params object[] keys) {
      Result r = Result.Success;

      // Same pattern as the other swap rules, here loading the schedules control.
      r = FillTab(VContext.SourceID, (string)keys[0],
                  PagePath + "/StormNode/STNDUpdateServiceInsp_Schedules.ascx");
      return r;
    }


    #endregion
  }
}
