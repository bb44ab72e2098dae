/*
 * Declares the controls of a storm backflow search user control. These are criteria boxes for
 * type, ID, location, area, sub-area, district, map number, service status and description, plus a
 * status drop-down, a search range, an address label and container, a navigation bar, and the
 * result grid with its layout and map coordinator. Being abstract, the class is only created
 * through a derived type, such as the class ASP.NET generates from the markup. Its only behaviour
 * is the empty Load handler hooked in OnInit.
 */
namespace Welririx.AssetManagement.Storm {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Welririx.Core;
using Welririx.Foundation;
using Welririx.UI.Web;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.UI.Web.Controls;
    

    public abstract class StormBackflowLookup : System.Web.UI.UserControl {
    
        protected Welririx.UI.Web.Controls.EditBox EBBackflowType;

        protected Welririx.UI.Web.Controls.EditBox EBBackflowID;

        protected Welririx.UI.Web.Controls.EditBox EBLocation;

        protected Welririx.UI.Web.Controls.EditBox EBSubArea;

        protected Welririx.UI.Web.Controls.EditBox EBMapNo;
        
        /// <summary>
        /// SearchRange1 sits with the criteria boxes in the lookup group.
        /// </summary>
        protected Welririx.UI.Web.Controls.SearchRange SearchRange1;

        protected Welririx.UI.Web.Controls.Label Label1;

        protected Welririx.UI.Web.Controls.EditBox EBDistrict;

        protected Welririx.UI.Web.Controls.EditBox EBArea;

        protected Welririx.UI.Web.Controls.GroupBox GBStormBackflowLookup;

        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;

        protected Welririx.UI.Web.Controls.EditBox ebDescription;

        /// <summary>
        /// UserControlContainer2 sits beside lblAddress in the criteria area.
        /// </summary>
        protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;

        protected Welririx.UI.Web.Controls.Label lblAddress;

        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;

        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;

        protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;

        /// <summary>
        /// ddbStatus offers the status choices next to the EBServiceStatus box.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;

        /// <summary>
        /// gdSearch is the results grid, placed alongside SearchGridLayout1 and
        /// GridMapCoordinatorControl1.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSearch;
    
        private void Page_Load(object sender, System.EventArgs e) {
        }

        override protected void OnInit(EventArgs e) {
            //
            // CODEGEN: This call is required by the ASP.NET Windows Form Designer.
            //
            InitializeComponent();
            // The Load subscription is made before the base class initializes.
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
