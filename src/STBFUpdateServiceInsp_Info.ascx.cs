/*
 * Declares the controls of the info tab page tpInfo for the inspection update form. These are the
 * index grid with its safety message key and sort order columns, the plan key, and the schedule
 * and crew fields. The field names repeat those in STBFUpdateServiceInsp, and the only behaviour
 * is the empty Load handler hooked in OnInit.
 */
namespace Welririx.AssetManagement.Storm {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    

    public class STBFUpdateServiceInsp_Info : System.Web.UI.UserControl {
    
        protected Welririx.UI.Web.Controls.Grid GridIndexes;

        /// <summary>
        /// gcSafetyMessageKey and gcSortOrder are column references inside GridIndexes, so code can
        /// reach those columns directly.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;

        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;

        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;

        /// <summary>
        /// The completed-by, crew leader and date boxes record who handled the inspection and when.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;

        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;

        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;

        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;

        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;

        protected Welririx.UI.Web.Controls.EditBox crewEditBox;

        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;

        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;

        /// <summary>
        /// tpInfo is the tab page that hosts all of these controls.
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPage tpInfo;
    
        private void Page_Load(object sender, System.EventArgs e) {
        }

        override protected void OnInit(EventArgs e) {
            //
            // CODEGEN: This call is required by the ASP.NET Windows Form Designer.
            //
            InitializeComponent();
            // base.OnInit runs after the Load handler has been attached.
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
