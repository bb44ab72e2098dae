using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Business.DAC;
using Welririx.Core.Collections;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Threads;
using Welririx.UI.Web;
using Welririx.UI.Web.Application;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Storm {
    /// <summary>
    ///	Code-behind class for the STLSUpdateServiceInsp control.
    ///	Contains containers for holding information pertaining to updating a STLSServiceInspection Inspection.
    /// </summary>
    public class STLSUpdateServiceInsp_Info : System.Web.UI.UserControl {

        /// <summary>
        ///	Container for the Grid control named GridIndexes
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid GridIndexes;

        /// <summary>
        ///	Container for the GridColumn control named gcSafetyMessageKey
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;

        /// <summary>
        ///	Container for the GridColumn control named gcSortOrder
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;

        /// <summary>
        ///	Container for the EditBox control named ebPlanKey
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;

        /// <summary>
        ///	Container for the EditBox control named completedByEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;

        /// <summary>
        ///	Container for the EditBox control named crewLeaderEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;

        /// <summary>
        ///	Container for the EditBox control named expireDateEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;

        /// <summary>
        ///	Container for the EditBox control named completedDateEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;

        /// <summary>
        ///	Container for the EditBox control named startDateEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;

        /// <summary>
        ///	Container for the EditBox control named crewEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;

        /// <summary>
        ///	Container for the EditBox control named scheduledDateEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;

        /// <summary>
        ///	Container for the GroupBox control named scheduleGroupBox
        /// </summary>
        protected Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;

        /// <summary>
        ///	Container for the TabPage control named tpInfo
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPage tpInfo;

        /// <summary>
        /// Empty by design; the applet fills these fields when the Information tab is swapped in.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {}

        /// <summary>
        /// OnInit Method:</para>
        /// <para>Description: Override the OnInit method to execute any configurations</para>
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e) {
            //
            // Required designer variable.
            //
            InitializeComponent();
            // Designer wiring must come before base.OnInit so Page_Load is attached in time.
            base.OnInit(e);
        }

        /// <summary>
        ///	Required method for Designer support - do not modify
        ///	the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
