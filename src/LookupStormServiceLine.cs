/*
 * Configures the shared asset lookup applet for storm service lines. It supplies the asset name
 * used for defaults, the component moniker and the lookup view control path. Before running the
 * base search, it queues a command that switches the search tab pane to its List tab.
 */
using Welririx.Core;
using System.Collections.Generic;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Controls.Pagelets;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Lookup applet for Storm Service Line assets.
    /// </summary>
    public class LookupStormServiceLine : Welririx.AssetManagement.AssetLookupBaseApplet
    {
        /// <summary>
        /// Passed to base.SetDefaultValues; the same text serves as the asset name in the other
        /// storm service line applets.
        /// </summary>
        public const string m_ASSET = "StormServiceLine";

        protected override string AssetMoniker
        {
            get { return "Welririx.AssetManagement.Storm.StormServiceLine"; }
        }

        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }

        public override Result InitView()
        {
            return base.InitView(PagePath + "/StormServiceLine/StormServiceLineLookup.ascx");
        }

        protected override Result InitialLoad()
        {
            Result theResult = Result.Success;

            // The base result is folded with += into theResult, which starts as Success.
            theResult += base.InitialLoad();

            return theResult;
        }

        public override Result PerformSearch()
        {
            // The command is added before base.PerformSearch is called. Its first argument is the
            // search tab pane's ID and its second is the tab to show.
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));

            return base.PerformSearch();
        }
    }
}
