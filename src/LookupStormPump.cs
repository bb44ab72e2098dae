using System.Collections.Generic;
using System.Web.Security ;
using System.Web.UI ;
using System.Web.UI.WebControls ;
using System.Web.UI.WebControls.WebParts ;
using System.Web.UI.HtmlControls ;

using Welririx.Core;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Code-behind class for the Asset Lookup ALA.
	/// </summary>
	public class LookupStormPump : Welririx.AssetManagement.AssetLookupBaseApplet
	{
	    /// <summary>
	    /// Asset type key handed to the base class when default values are set; it is kept apart
	    /// from the fully qualified moniker below.
	    /// </summary>
	    public const string m_ASSET = "StormPump";
	    #region Abstract Method Implementations
	    protected override string AssetMoniker{
		get {
			return "Welririx.AssetManagement.Storm.StormPump";
		}
	    }

	    protected override Result SetDefaultValues(){
		return base.SetDefaultValues(m_ASSET);
	    }

	    public override Result InitView(){
	        return base.InitView(this.PagePath + "/StormPump/StormPumpLookup.ascx");
	    }

	    /// <summary>
	    /// Performs the necessary data binding on page load event.
	    /// </summary>
	    protected override Result InitialLoad(){
		Result result = Result.Success;
		result += base.InitialLoad();
		return result;
	    }
	    /// <summary>
	    /// Code triggered when refreshing/updating the search results
	    /// </summary>
		public override Result PerformSearch() {
			// Switches the client to the List tab before the base search runs, so the results list
			// shows after every search or refresh. The pane id is the client-side id of the tab
			// control and must match it.
			this.Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
			return base.PerformSearch();
		}
	    #endregion
	}
}
