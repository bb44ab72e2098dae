/*
 * Backs the storm service line lookup control whose .ascx path LookupStormServiceLine opens. It
 * declares fields for the search inputs: location, sub-area, map number, district, area, service
 * line type and ID, service status, description and a status drop-down. Alongside them are an
 * address label and container, a search range, the gdSearch results grid with two of its columns,
 * a search grid layout and a map coordinator. The class is abstract, so the class generated from
 * the control markup derives from it, and its Load handler does nothing.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Query;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Config;
using Welririx.AssetManagement.Security;
using Welririx.AssetManagement.Controls;

namespace Welririx.AssetManagement.Storm
{
    public abstract class StormServiceLineLookup : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBMapNo;
        protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
        protected Welririx.UI.Web.Controls.Label Label1;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBServiceLineType;
        protected Welririx.UI.Web.Controls.EditBox EBServiceLineID;
        /// <summary>
        /// The gdSearch name matches the prefix of the tab pane ID that LookupStormServiceLine
        /// switches to its List tab after a search.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSearch;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        protected Welririx.UI.Web.Controls.EditBox ebDescription;
        protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
        protected Welririx.UI.Web.Controls.Label lblAddress;
        /// <summary>
        /// Two of the grid's columns are exposed as fields here; the storm register lookup exposes
        /// no grid columns.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gridColumn1;
        protected Welririx.UI.Web.Controls.GridColumn gridColumn2;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
        /// <summary>
        /// The status drop-down is declared alongside the EBServiceStatus edit box, and nothing in
        /// this class reads either one.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        // Page initialization
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        override protected void OnInit(EventArgs e)
        {
            // Wires Load before base initialization; the wired handler is empty.
            InitializeComponent();
            //Init is necessary. InitializeComponent causes registration 
            //of page events for the rendering of child controls.
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);
        }
    }
}
