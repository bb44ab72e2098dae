using System;
using Welririx.Core;
using Welririx.Core.Collections;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Commands;
using Welririx.AssetManagement;
using Welririx.Messaging.Security.DataStructures;
using Welririx.Messaging;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for StormStorageBasinLookup.
    /// </summary>
    public abstract class StormStorageBasinLookup : System.Web.UI.UserControl
    {
        /// <summary>
        /// The fields below are bound by name to the controls in the lookup markup.
        /// </summary>
        protected EditBox EBLocation;
        protected EditBox EBSubArea;
        protected EditBox EBMapNo;
        protected SearchRange SearchRange1;
        protected Welririx.UI.Web.Controls.Label Label1;
        protected EditBox EBDistrict;
        protected EditBox EBArea;
        protected EditBox EBStorageBasinID;
        protected EditBox EBStorageBasinType;
        protected Grid gdSearch;
        protected EditBox EBServiceStatus;
        protected EditBox ebDescription;
        protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
        protected Welririx.UI.Web.Controls.Label lblAddress;
        protected NavigationBar NavigationBar1;
        protected SearchGridLayout SearchGridLayout1;
        protected GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected DropDownBox ddbStatus;
        protected GroupBox GroupBox1;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// The handler is wired before base.OnInit so that Page_Load runs during Load.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            // Do not modify it using the code editor.
            //
            InitializeComponent();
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
