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
    public class STLSUpdateServiceInsp_Schedules : System.Web.UI.UserControl {

        /// <summary>
        ///	Container for the GridColumn control named gcSafetyMessageKey
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;

        /// <summary>
        ///	Container for the GridColumn control named gcSortOrder
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;

        /// <summary>
        ///	Container for the Grid control named gEmpSchedule
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gEmpSchedule;

        /// <summary>
        ///	Container for the Grid control named gSTLSSchedule
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gSTLSSchedule;

        /// <summary>
        ///	Container for the Grid control named gPeqSchedule
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gPeqSchedule;

        /// <summary>
        ///	Container for the Grid control named gEqSchedule
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gEqSchedule;

        /// <summary>
        ///	Container for the Grid control named gVehSchedule
        /// </summary>

        protected Welririx.UI.Web.Controls.Grid gVehSchedule;

        /// <summary>
        ///	Container for the Grid control named gFeqSchedule
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gFeqSchedule;

        /// <summary>
        ///	Container for the TabPage control named tpInfo
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPage tpInfo;

        /// <summary>
        /// Empty; the schedule grids are filled by the applet when the Schedules tab is loaded.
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
            // Keeps the handler wiring ahead of the base initialisation.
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
