/*
 * Code-behind for the page that creates a storm channel asset. It holds references to the location
 * fields (area, sub-area, district, location, map number, parcel and X, Y, Z coordinates), the
 * address control, the description, the two channel asset pickers and the EBParLineNo box. The
 * class adds no behaviour of its own: OnInit only hooks an empty Load handler, so everything else
 * comes from the base Page class and the markup.
 */
namespace Welririx.AssetManagement.Storm {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.Foundation;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
    

    public class CreateStormChannelAsset : Welririx.UI.Web.Controls.Page {
    
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;

        /// <summary>
        /// EBZCoordinate, EBYCoordinate and EBXCoordinate are filled from the markup controls with
        /// the same IDs, like every protected field here.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;

        protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;

        protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;

        protected Welririx.UI.Web.Controls.EditBox EBParcel;

        protected Welririx.UI.Web.Controls.EditBox EBMapNumber;

        protected Welririx.UI.Web.Controls.EditBox EBLocation;

        protected Welririx.UI.Web.Controls.EditBox EBDistrict;

        protected Welririx.UI.Web.Controls.EditBox EBSubArea;

        protected Welririx.UI.Web.Controls.EditBox EBArea;

        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;

        protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;

        protected Welririx.Property.AddressControl uccAddress;

        /// <summary>
        /// ACChannelFrom and ACChannelTo are separate asset pickers for the two ends of the
        /// channel.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACChannelFrom;

        protected Welririx.UI.Web.Controls.AssetControl ACChannelTo;

        protected Welririx.UI.Web.Controls.EditBox EBParLineNo;

        protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;

        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
    
        private void Page_Load(object sender, System.EventArgs e) {
        }

        override protected void OnInit(EventArgs e) {
            //
            // CODEGEN: This call is required by the ASP.NET Windows Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs first, so the Load subscription exists before the base
            // class finishes its own initialization.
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
