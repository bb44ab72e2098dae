/*
 * Code-behind for a page that declares input controls for a new storm inlet asset: area, sub-area,
 * district, location, map number, parcel, X/Y/Z coordinates, unit ID, description, an address
 * control and a bind override control. It has no logic of its own. ASP.NET matches the protected
 * fields to the markup's controls, and the only wiring attaches the empty Page_Load handler during
 * OnInit.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Security;
using Welririx.UI.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	public class CreateStormInletAsset : Welririx.UI.Web.Controls.Page
	{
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

        protected GroupBox GroupBox2;
        protected EditBox EBAssetDescription;
        protected EditBox EBUnitID;
        protected Welririx.Property.AddressControl uccAddress;
        protected UCCBindOverride uccBindOverride1;
        protected GroupBox GroupBox1;


        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit, so the Load handler is already attached
            // when the life cycle later raises Load on each request.
            base.OnInit(e);           
        }
		
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
	}
}
