/*
 * Server-side class for a web form that holds a storm miscellaneous asset's unit ID, description,
 * area, sub-area, district, location, map and parcel numbers, X/Y/Z coordinates and address. It
 * adds no behaviour of its own. The load handler is empty, and OnInit only attaches that handler
 * before running the base initialisation.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.Core.Business;

using Welririx.Property;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Storm
{
	public class CreateStormMiscellaneousAsset : Welririx.UI.Web.Controls.Page {
        /// <summary>
        /// ASP.NET fills protected fields from markup controls whose IDs match the field names. If
        /// one is renamed without the other, the field stays null.
        /// </summary>
        protected NavigationBar NBCreateAsset;
        protected NavigationBar NavigationBar1;
        protected EditBox EBZCoordinate;
        protected EditBox EBYCoordinate;
        protected EditBox EBXCoordinate;
        protected EditBox EBParcel;
        protected EditBox EBMapNumber;
        protected EditBox EBLocation;
        protected EditBox EBDistrict;
        protected EditBox EBSubArea;
        protected EditBox EBArea;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected EditBox EBAssetDescription;
        protected EditBox EBUnitID;
        protected AddressControl uccAddress;
        protected UCCBindOverride uccBindOverride1;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        private void Page_Load(object sender, System.EventArgs e) {
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e) {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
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
        #endregion

	}
}
