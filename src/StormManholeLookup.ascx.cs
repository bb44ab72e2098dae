/*
 * Declares the controls of a storm manhole search control as protected fields: criteria boxes for
 * type, ID, area, sub-area, district, location, map number, service status and description, plus a
 * status dropdown, a SearchRange, the gdSearch result grid with three column fields and a
 * GridMapCoordinatorControl. The class is abstract, so it is never created directly; the class
 * ASP.NET generates from the .ascx derives from it and binds the fields by control ID. Its only
 * behaviour is wiring an empty Page_Load in OnInit.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;

using Welririx.Core;
using Welririx.Common;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.State;
using Welririx.ServerEntities.Server;


namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    ///		Summary description for StormManholeLookup.
    /// </summary>
    public abstract class StormManholeLookup : System.Web.UI.UserControl
    {
        #region Page Controls
        
        /// <summary>
        /// gdSearch is the result grid; the three GridColumn fields are declared beside it.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSearch;
        protected Welririx.UI.Web.Controls.Label Label1;
        protected Welririx.UI.Web.Controls.GridColumn gridColumn7;
        protected Welririx.UI.Web.Controls.GridColumn gridColumn8;
        protected Welririx.UI.Web.Controls.GridColumn gridColumn9;
        protected Welririx.UI.Web.Controls.EditBox EBType;
        protected Welririx.UI.Web.Controls.EditBox EBID;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBMapNo;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
        
        /// <summary>
        /// These fields cover the description filter, the address display, navigation and the
        /// grid's layout and map coordination.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebDescription;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

        #endregion

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        override protected void OnInit(System.EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent attaches Page_Load before base.OnInit runs.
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
