using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for LookupStormMain.
    /// </summary>
    public class LookupStormMain : AssetLookupBaseApplet
    {
        public const string m_ASSET = "StormMain";

        protected override string AssetMoniker
        {
            get { return "Welririx.AssetManagement.Storm.StormMain"; }
        }

        // Set default values for the applet
        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues((Object)m_ASSET);
        }

        // Initialize the view
        public override Result InitView()
        {
            return base.InitView(PagePath + "/StormMain/StormMainLookup.ascx");
        }

        // This rule is invoked when the applet is loaded.
        protected override Result InitialLoad()
        {
            Result result = Welririx.Core.Result.Success;

            result += base.InitialLoad();

            return result;
        }

        /// <summary>
        /// Switches the search tab pane to its List tab before searching, so the results are
        /// visible. The pane id is the client-side name of the rendered control and must change if
        /// the control hierarchy changes.
        /// </summary>
        public override Result PerformSearch()
        {
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));

            return base.PerformSearch();
        }
    }
}
