using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Collections;
using Welririx.Core.Metaobject;
using Welririx.Messaging;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.Property;
using Welririx.Settlements;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for StormStorageBasinInfoViewer.
	/// </summary>
	public class StormStorageBasinInfoViewer : InfoViewerPage
	{
        /// <summary>
        /// The fields below are bound by name to the controls declared in the viewer markup.
        /// </summary>
        protected NavigationBar NavigationBar1;
        protected AddressControl uccAddress;
        protected EditBox EBAssetDescription;
        protected EditBox EBUnitID;
        protected GroupBox GroupBox1;
        protected UCCBindOverride uccBindOverride1;
        protected TabPane TPViewer;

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
            base.OnInit(e);
        }
		
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ID = "StormStorageBasinInfoViewer";
        }
        #endregion
    }
}
