/*
 * Configures the generic asset lookup for storm channels. It supplies the asset moniker and asset
 * name to the base class and points the view at the storm channel lookup control. Before each
 * search runs, it switches the search tab pane to its list tab.
 */
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security.Authorisation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core.Shared;
using Welririx.AssetManagement;
using Welririx.Search;

namespace Welririx.AssetManagement.Storm
{
    public class LookupStormChannel : AssetLookupBaseApplet
    {
        #region Constants and Variable declarations
        public const string m_ASSET = "StormChannel";
        #endregion
        protected override string AssetMoniker
        {
            get { return "Welririx.AssetManagement.Storm.StormChannel"; }
        }

        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }

        public override Result InitView()
        {
            return base.InitView
               (PagePath + "/StormChannel/StormChannelLookup.ascx");
        }


        protected override Result InitialLoad()
        {

            Result myResult = Result.Success;
            // Adds nothing of its own; the base result is combined into a Success result and
            // returned.
            myResult += base.InitialLoad();
            return myResult;
        }

        public override Result PerformSearch()
        {

            // Queues a command that selects the "List" tab of the pane with the given client ID.
            // It is queued before the base search runs, and the first argument must match the
            // pane's rendered client ID.
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));

            return base.PerformSearch();

        }


    }
}
