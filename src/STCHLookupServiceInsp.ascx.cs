/*
 * User control for the storm channel service inspection lookup, loaded by
 * STCHLookupServiceInspApplet through its PageUrl. Its fields are the markup controls for the
 * search criteria, the result grid and navigation, bound by control ID. The load handler has no
 * code.
 */
namespace Welririx.AssetManagement.Storm {
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Welririx.UI.Web.Controls;
    
    
    /// <summary>
    ///Lookup the Storm Channel Service Inspections page for stormchannel.
    /// </summary>
    public class STCHLookupServiceInsp : System.Web.UI.UserControl {

        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.AssetControl acAsset;
        protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
        protected Welririx.UI.Web.Controls.SearchRange srCompDate;
        protected Welririx.UI.Web.Controls.Grid gLookupInsp;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.EditBox ebInspNum;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        
        /// <summary>
        ///Page_Load event handler.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// InitializeComponent attaches the empty Load handler before the base Init runs.
        /// </summary>
        override protected void OnInit(EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
