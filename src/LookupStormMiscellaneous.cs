/*
 * Lookup applet for storm miscellaneous assets. It hands its asset type name and moniker to
 * AssetLookupBaseApplet and loads the lookup user control as its view. Before each search it
 * queues a command that brings the results list into view.
 */
using Welririx.Core;
using Welririx.Core.Utilities.LOB;
using Welririx.Core.Utilities.Services;
using Welririx.Core.Business;

using Welririx.Framework.Integration;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	public class LookupStormMiscellaneous : AssetLookupBaseApplet
	{
		public const string m_ASSET = "StormMiscellaneous";

        protected override string AssetMoniker
        {
            get
            {
                return "Welririx.AssetManagement.Storm.StormMiscellaneous";
            }
        }

        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }

        public override Result InitView()
        {
            return base.InitView(PagePath + "/StormMiscellaneous/StormMiscellaneousLookup.ascx");
        }

        protected override Result InitialLoad()
        {
            Result res = Result.Success;

            res += base.InitialLoad();

            return res;
        }

        public override Result PerformSearch()
        {
            // This is queued before the base search runs, so the grid tab pane shows its "List"
            // tab when the results come back.
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }
	}
}
