namespace Welririx.AssetManagement.Storm {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    

    /// <summary>
    /// Schedules tab of the update service inspection screen, holding one grid per schedule kind;
    /// field names must match the markup IDs.
    /// </summary>
    public class STBFUpdateServiceInsp_Schedules : System.Web.UI.UserControl {
    
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;

        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;

        protected Welririx.UI.Web.Controls.Grid gEmpSchedule;

        protected Welririx.UI.Web.Controls.Grid gSTBFSchedule;

        protected Welririx.UI.Web.Controls.Grid gPeqSchedule;

        protected Welririx.UI.Web.Controls.Grid gEqSchedule;

        protected Welririx.UI.Web.Controls.Grid gVehSchedule;

        protected Welririx.UI.Web.Controls.Grid gFeqSchedule;

        protected Welririx.UI.Web.Controls.TabPage tpInfo;
    
        private void Page_Load(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// The handler is attached before base.OnInit so Page_Load runs on this control.
        /// </summary>
        override protected void OnInit(EventArgs e) {
            //
            // CODEGEN: This call is required by the ASP.NET Windows Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
