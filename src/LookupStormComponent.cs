/*
 * Configures the shared asset lookup applet for StormMeterComponent assets by handing the base
 * class the asset name, the component moniker and the lookup view path. PerformSearch first queues
 * a command that switches the search tab pane to its List tab and then runs the base search.
 */
using Welririx.Core;
using Welririx.Core.Collections;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Security.SSO.Client;
using Welririx.Common;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for StormComponentLookup
	/// </summary>
	public class LookupStormComponent : AssetLookupBaseApplet
	{
		//******************************
		//Defines
		//******************************
		public const string m_ASSET = "StormMeterComponent";
		protected override string AssetMoniker {get{return("Welririx.AssetManagement.Storm.StormMeterComponent");}}

		//******************************
		//Rules
		//******************************

		protected override Result SetDefaultValues()
		{
			return base.SetDefaultValues ( m_ASSET);
		}
	
		public override Result InitView()
		{
			// The lookup view is resolved relative to PagePath.
			return base.InitView( PagePath + "/StormComponent/StormComponentLookup.ascx");
		}

		protected override Result InitialLoad()
		{	
			Result res = Result.Success;

			// call parent's method
			res += base.InitialLoad();
		
			return res;
		}

		public override Result PerformSearch()
		{
			// call super functionality
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
			// The tab-switch command is added to the page before the base search runs, so the
			// results tab is selected in the same response.
			return base.PerformSearch();
		}
	}
}
