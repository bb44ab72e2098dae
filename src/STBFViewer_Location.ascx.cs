namespace Welririx.AssetManagement.Storm {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    

    /// <summary>
    /// Location tab of the backflow viewer; StormBackflowInfoViewerApplet loads this control both
    /// in InitialLoad and in Rule_swpLocation.
    /// </summary>
    public class STBFViewer_Location : System.Web.UI.UserControl {
    
        protected Welririx.UI.Web.Controls.EditBox EBArea;

        protected Welririx.UI.Web.Controls.EditBox EBSubArea;

        protected Welririx.UI.Web.Controls.EditBox EBDistrict;

        protected Welririx.UI.Web.Controls.EditBox EBLocation;

        protected Welririx.UI.Web.Controls.EditBox EBMapNumber;

        protected Welririx.UI.Web.Controls.EditBox EBParcel;

        protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;

        protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;

        protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;

        protected Welririx.Property.AddressControl uccAddress;

        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
    
        private void Page_Load(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// The Load handler must be attached before base.OnInit runs.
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
