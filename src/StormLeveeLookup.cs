/*
 * Code-behind for the storm levee search user control. ASP.NET assigns each protected field the
 * markup control with the same ID. These cover the search fields for levee ID, type, description,
 * area, sub-area, district, location, map number, status and service status, plus an address
 * label, the results grid with its map coordinator, and the layout and navigation controls. The
 * class holds no search logic; it only wires an empty Page_Load during OnInit.
 */
using System;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Parameter;
using Welririx.Core.GIS;
using Welririx.AssetManagement;

using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.BusinessProcess;
using Welririx.AssetManagement.DBAccess;
using Welririx.AssetManagement.Local.BusinessProcess;
using Welririx.AssetManagement.Local.DBAccess;
using Welririx.AssetManagement.Local.StandardResource;
using Welririx.Common.DBAccess.LookupManager;
using Welririx.AssetManagement.Storm.StandardResource;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// The class is abstract, so it is never created directly; it can only serve as the base of a
    /// derived class, such as the class generated from the control's markup.
    /// </summary>
    public abstract class StormLeveeLookup : System.Web.UI.UserControl
    {
        protected EditBox EBLocation;
        protected EditBox EBSubArea;
        protected EditBox EBMapNo;
        protected SearchRange SearchRange1;
        protected Label Label1;
        protected EditBox EBDistrict;
        protected Grid gdSearch;
        protected EditBox EBServiceStatus;
        protected UserControlContainer UserControlContainer2;
        protected Label lblAddress;
        protected EditBox ebDescription;
        protected NavigationBar NavigationBar1;
        protected SearchGridLayout SearchGridLayout1;
        protected EditBox EBLeveeID;
        protected EditBox EBLeveeType;
        protected GroupBox GBStormLeveeLookup;
        protected GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected DropDownBox ddbStatus;
        protected EditBox EBArea;

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Put user code to initialize the page here
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent subscribes Page_Load before base.OnInit raises the Init event.
        /// </summary>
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
            this.Load += new System.EventHandler(this.Page_Load);

        }

        #endregion
    }
}
