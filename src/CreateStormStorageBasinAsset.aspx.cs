using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Metaobject;
using Welririx.Core.Collections;
using Welririx.UI.Web;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Messaging;
using Welririx.Messaging.Security.DataStructures;
using Welririx.Property;
using Welririx.AssetManagement.Application;
using Welririx.Utilities;
using Welririx.UI.Web.Events;
using Welririx.AssetManagementModel;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for CreateStormStorageBasinAsset.
    /// </summary>
    public class CreateStormStorageBasinAsset : Welririx.UI.Web.Controls.Page
    {
        /// <summary>
        /// The fields below are bound by name to the controls declared in the page markup, so
        /// renaming one breaks the binding.
        /// </summary>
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
		// Put user code to initialize the page here
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent wires Page_Load before base.OnInit continues the page lifecycle.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // The call to the base class must stay, otherwise the page's own initialisation never
            // runs.
            base.OnInit(e);
        }
		
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
