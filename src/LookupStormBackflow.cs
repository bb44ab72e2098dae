/*
 * Lookup applet for storm backflow preventer assets, built on AssetLookupBaseApplet. It supplies
 * the asset name, moniker and lookup view path, and otherwise uses the base behaviour, except that
 * it switches the search tab pane to its List tab before each search.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement.Storm;
using Welririx.Core;
using Welririx.Core.API;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Diagnostics;
using Welririx.UI.Validation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Security;
using Welririx.Security.Data;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for LookupStormBackflow.
	/// </summary>
	public class LookupStormBackflow : Welririx.AssetManagement.AssetLookupBaseApplet
	{
		/// <summary>
		/// Passed to the base SetDefaultValues as the asset name.
		/// </summary>
		public const string m_ASSET = "StormBackflowPreventer";

		protected override string AssetMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Storm.StormBackflowPreventer";
			}
		}

		protected override Result SetDefaultValues()
		{
			return base.SetDefaultValues( m_ASSET );
		}

		public override Result InitView()
		{
			// The path is built from the base PagePath, so the lookup control must live in the
			// StormBackflow subfolder under it.
			return base.InitView( base.PagePath + "/StormBackflow/StormBackflowLookup.ascx" );
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			result += base.InitialLoad();
			return result;
		}

		public override Result PerformSearch()
		{
			// The tab command is queued before the base search runs. The hard-coded id is a
			// rendered client id, so it depends on where the pane sits among the page's naming
			// containers.
			this.Page.AddCommand( new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List" ) );
			return base.PerformSearch();
		}
	}
}
