/*
 * Lookup applet for storm node assets that adds almost nothing of its own. It hands the asset name
 * and the lookup control path to AssetLookupBaseApplet, and the base class does the defaults, the
 * initial load and the search itself.
 */
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Utilities;
using Welririx.Schema;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement.ArchiveXML;
using Welririx.AssetManagement.Structures;

namespace Welririx.AssetManagement.Storm
{
    public class LookupStormNode : AssetLookupBaseApplet
    {
        #region Constant Declarations

        public const string m_ASSET = "StormNode";
        #endregion

        #region Protected Methods
        protected override string AssetMoniker
        {
            get { return "Welririx.AssetManagement.Storm.StormNode"; }
        }
        #endregion

        #region Public Methods

        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }

        public override Result InitView()
        {
            return base.InitView(PagePath + "/StormNode/StormNodeLookup.ascx");
        }

        protected override Result InitialLoad()
        {
            Result res = Result.Success;
            
            res += base.InitialLoad();
            return res;
        }

        public override Result PerformSearch()
        {
            // Queues a switch to the List tab of the search tab pane before the base search runs,
            // so the results tab is shown; the pane is named by its rendered client ID string.
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }

        #endregion
    }
}
