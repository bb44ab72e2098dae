/*
 * Code-behind for the Schedules tab that SwapRule_Schedules loads. It declares one grid per
 * resource schedule, two grid columns and a tab page, and it has no logic beyond wiring an empty
 * Load handler in OnInit.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Modules.ModuleHelpers;
using Welririx.Security;
using Welririx.AssetManagement.Storm;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm
{
    public class STMNUpdateServiceInsp_Schedules : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        /// <summary>
        /// Each grid field binds to the markup element with the same ID; if that element is
        /// missing, the field stays null.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
        protected Welririx.UI.Web.Controls.Grid gSTMNSchedule;
        protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
        protected Welririx.UI.Web.Controls.Grid gEqSchedule;
        protected Welririx.UI.Web.Controls.Grid gVehSchedule;
        protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
        protected Welririx.UI.Web.Controls.TabPage tpInfo;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Same order as the other controls: subscribe to Load, then run the base initialization.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
