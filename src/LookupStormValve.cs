/*
 * Adapts the shared asset lookup base for storm valve assets. It supplies the asset key for
 * default values, the asset moniker and the lookup control path. Before each search, it adds a
 * page command that selects the List tab.
 */
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.DataBinding;
using Welririx.UI.Web.Data;
using Welririx.UI.Web.Resources;
using Welririx.UI.Web.Rule;
using Welririx.UI.Web.Validation;
using Welririx.UI.Web.Utility;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Data;
using Welririx.AssetManagement.Data.Moniker;

namespace Welririx.AssetManagement.Storm
{
	public class LookupStormValve : AssetLookupBaseApplet
	{		
		public const string m_ASSET = "StormValve";
		
		protected override string AssetMoniker { get { return "Welririx.AssetManagement.Storm.StormValve"; } }
		protected override Result SetDefaultValues ()	{ return base.SetDefaultValues (m_ASSET); }
		public override Result InitView() { return base.InitView (PagePath + "/StormValve/StormValveLookup.ascx"); }
	
		protected override Result InitialLoad ()
		{
			Result r = Result.Success;
            r += base.InitialLoad();
			return r;
		}
		
		public override Result PerformSearch ()
		{
			// The command is added before delegating to the base search, so the request that runs
			// the search also selects the List tab.
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));		
			
			return base.PerformSearch();			
		}

		
	}
}
