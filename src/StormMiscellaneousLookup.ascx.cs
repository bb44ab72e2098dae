/*
 * Code-behind for the storm miscellaneous lookup control. It declares the search criteria boxes, a
 * status dropdown, a search range, an address container, the search grid with its layout and map
 * coordinator, and a navigation bar. It has no behavior beyond wiring an empty Page_Load.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.UI.Web.Controls;
using Welririx.Foundation;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Structures;
using Welririx.Message;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Declared abstract, so it cannot be created directly; ASP.NET compiles a class from the
    /// markup that derives from this one.
    /// </summary>
    public abstract class StormMiscellaneousLookup : System.Web.UI.UserControl
    {
        #region Magic Web Designer managed controls

        protected Welririx.UI.Web.Controls.EditBox EBMiscID;
        protected Welririx.UI.Web.Controls.EditBox EBMiscType;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBMapNo;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBSpecialInstructions;
        protected Welririx.UI.Web.Controls.EditBox EBOwnership;
        protected Welririx.UI.Web.Controls.Label Label1;
        protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
        protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
        protected Welririx.UI.Web.Controls.Label lblAddress;
        protected Welririx.UI.Web.Controls.EditBox EBDescription;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        /// <summary>
        /// gdSearch, SearchGridLayout1 and GridMapCoordinatorControl1 are bound to markup controls
        /// by ID like every other field, so a rename must be made in both places.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSearch;
        protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        #endregion
        private void Page_Load(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// Page_Load is attached in InitializeComponent before base.OnInit, matching the other
        /// storm viewer controls.
        /// </summary>
        protected override void OnInit(EventArgs e)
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
    }
}
