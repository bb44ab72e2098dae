/*
 * Supplies the storm levee specifics to the shared asset lookup applet: the component moniker, the
 * key used for default values, the lookup control path under PagePath, and a search step that
 * switches to the result list before the base search runs.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Queries;
using Welririx.UI.Web.Controls;
using Welririx.Property;
using Welririx.AssetManagement;
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for LookupStormLevee.
	/// </summary>
	public class LookupStormLevee : AssetLookupBaseApplet
	{
		public const string m_ASSET = "StormLevee"; // instance name

        protected override string AssetMoniker
        {
            get { return "Welririx.AssetManagement.Storm.StormLevee"; }
        }
	
        protected override Result SetDefaultValues()
		{
			return base.SetDefaultValues(m_ASSET);
		}

        public override Result InitView()
		{
			return base.InitView(PagePath + "/StormLevee/StormLeveeLookup.ascx");
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			result += base.InitialLoad();
			return result;
		}

        public override Result PerformSearch()
        {
            // Queues a client command that selects the List tab of the search tab pane, so the
            // results grid filled by the base search is the tab on show.
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            
            return base.PerformSearch();
        }
	}
}
