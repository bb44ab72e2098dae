/*
 * Lookup applet for storm meter register assets. It overrides AssetLookupBaseApplet members to
 * supply the asset moniker, the default-values key and the lookup view path. Before each search,
 * it switches the result pane to its List tab.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	public class LookupStormRegister : AssetLookupBaseApplet
	{
        /// <summary>
        /// Key handed to the base SetDefaultValues.
        /// </summary>
        public const string m_ASSET  = "StormMeterRegister";
        protected override string AssetMoniker { get { return "Welririx.AssetManagement.Storm.StormMeterRegister"; } }
        protected override Result SetDefaultValues() { return base.SetDefaultValues(m_ASSET); }
        /// <summary>
        /// The view path is relative to PagePath.
        /// </summary>
        public override Result InitView() { return base.InitView(PagePath + "/StormRegister/StormRegisterLookup.ascx"); }
		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			
			// Combines the base load result into this one through Result's + operator.
			result += base.InitialLoad();

			return result;
		}

	    public override Result PerformSearch()
		{
			// The tab switch is queued before the base search runs.
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List") );
			return base.PerformSearch();
		}
	}
}
