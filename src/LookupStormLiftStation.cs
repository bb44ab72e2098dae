/*
 * Sets up the shared asset lookup applet for storm lift stations. It supplies the asset name used
 * for the base defaults, the component moniker and the path of the lookup user control. Before
 * running the base search, it queues a client command that switches the search tab pane to its
 * List tab.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Parameter;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.BusinessProcess;
using Welririx.AssetManagement.DBAccess;
using Welririx.AssetManagement.Local.BusinessProcess;
using Welririx.AssetManagement.Local.StandardResource;
using Welririx.Common.DBAccess.LookupManager;
using Welririx.AssetManagement.Storm.StandardResource;

namespace Welririx.AssetManagement.Storm
{
  public class LookupStormLiftStation : Welririx.AssetManagement.AssetLookupBaseApplet
  {
    public const string m_ASSET = "StormLiftStation";

    protected override string AssetMoniker
    {
      get { return "Welririx.AssetManagement.Storm.StormLiftStation"; }
    }

    protected override Result SetDefaultValues()
    {
      return base.SetDefaultValues(m_ASSET);
    }

    public override Result InitView()
    {
      return base.InitView(PagePath + "/StormLiftStation/StormLiftStationLookup.ascx");
    }
    protected override Result InitialLoad()
    {
      Result result = Result.Success;
      result += base.InitialLoad();
      return result;
    }

    public override Result PerformSearch()
    {
      // Set active the correct tab of list.
      string strSimpleSearchTab =
        "_ctl0_gdSearchTabPane";

      // The command is queued before the base search runs, so the List tab is shown along with the
      // results. The tab pane is addressed by the generated client ID given above.
      this.Page.AddCommand(new
        CmdSetCurrentTab(strSimpleSearchTab, "List"));

      return base.PerformSearch();
    }
  }
}
