/*
 * Code-behind for the Info tab control that SwapRule_Information loads. It declares fields for the
 * index grid, the plan key, the schedule group with its date, crew and completion fields, and the
 * tab page, each matched to a markup ID. Page_Load is wired in OnInit and is empty, so the control
 * carries no logic of its own.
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
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm
{
    public class STMNUpdateServiceInsp_Info : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        /// <summary>
        /// These edit boxes repeat names also declared in STMNUpdateServiceInsp, which holds the
        /// same schedule and crew fields.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;
        /// <summary>
        /// The tab page that hosts this content.
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPage tpInfo;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Handler wiring comes before base.OnInit, so the Load event is already subscribed when
        /// initialization continues.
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
