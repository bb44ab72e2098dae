/*
 * Storm inlet lookup applet that gives the base asset lookup the inlet asset name, component
 * moniker and lookup control path. On every search it first switches the result tab to the list,
 * then lets the base search run.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.EntityLogger;
using Welririx.Security;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Controls.CommandProcessor;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    public class LookupStormInlet : AssetLookupBaseApplet
    {
        /// <summary>
        /// Passed to the base SetDefaultValues as the asset name. AssetMoniker below holds the full
        /// component moniker.
        /// </summary>
        public const string m_ASSET = "StormInlet";
        protected override string AssetMoniker
        {
            get { return "Welririx.AssetManagement.Storm.StormInlet"; }
        }



        protected override Result SetDefaultValues()
        {
            return (base.SetDefaultValues(m_ASSET));
        }

        public override Result InitView()
        {
            return (base.InitView(PagePath + "/StormInlet/StormInletLookup.ascx"));
        }

        protected override Result InitialLoad()
        {
            Result result = Result.Success;
            result += base.InitialLoad();
            return result;
        }



        public override Result PerformSearch()
        {

                // Adds a command that selects the List tab of the pane with client ID
                // _ctl0_gdSearchTabPane. It is added before the base search runs.
                Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }

    }
}
