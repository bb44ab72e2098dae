/*
 * Configures the storm storage basin search applet. The asset name and moniker feed the base
 * lookup, and InitView loads the basin lookup user control from under PagePath. PerformSearch
 * moves the page to the result list before the base search runs. InitialLoad adds nothing of its
 * own and returns the base result folded into a starting Success.
 */
using Welririx.Messaging;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Events;
using Welririx.Collections;
using Welririx.Messaging.Security;
using Welririx.Messaging.Security.DataStructures;
using Welririx.Core.Collections;
using Welririx.Utilities.Calendar;
using Welririx.AssetManagementModel;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for LookupStormStorageBasin.
	/// </summary>
    public class LookupStormStorageBasin : AssetLookupBaseApplet
    {
        public const string m_ASSET = "StormStorageBasin";

        protected override string AssetMoniker
        {
            get{ return "Welririx.AssetManagement.Storm.StormStorageBasin"; }
        }

        protected override Result SetDefaultValues()
        {
            // Passes the same "StormStorageBasin" name that m_ASSET exposes, so the base defaults
            // are keyed to this asset.
            return base.SetDefaultValues(m_ASSET);
        }

        public override Result InitView()
        {
            return base.InitView(this.PagePath + "/StormStorageBasin/StormStorageBasinLookup.ascx");
        }

        protected override Result InitialLoad()
        {
            Result result = Result.Success;

            result += base.InitialLoad();
            
            return result;
        }

        public override Result PerformSearch()
        {
            // Queued before the base search so that the search tab pane shows its "List" tab. The
            // pane is addressed by this literal ID, so the string must match the pane's ID on the
            // page.
            this.Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }
    }
}
