/*
 * Backs a storm register lookup control by declaring fields for its markup controls. These include
 * location, sub-area, map number, district and area boxes, component, pump and meter ID and type
 * boxes, service status, description and a status drop-down. They also cover an address label and
 * container, a search range, the gdSearch results grid with its layout, and a map coordinator. The
 * class is abstract, so it cannot be created directly; the class generated from the control markup
 * derives from it, and its Load handler does nothing.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Welririx.AssetManagement.Storm
{
    public abstract class StormRegisterLookup : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBMapNo;
        protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
        protected Welririx.UI.Web.Controls.Label Label1;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBComponentID;
        protected Welririx.UI.Web.Controls.EditBox EBComponentType;
        protected Welririx.UI.Web.Controls.Grid gdSearch;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        protected Welririx.UI.Web.Controls.EditBox ebDescription;
        protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
        protected Welririx.UI.Web.Controls.Label lblAddress;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        protected Welririx.UI.Web.Controls.EditBox EBPumpID;
        protected Welririx.UI.Web.Controls.EditBox EBPumpType;
        protected Welririx.UI.Web.Controls.EditBox EBMeterID;
        protected Welririx.UI.Web.Controls.EditBox EBMeterType;
        /// <summary>
        /// Nothing in this class links the map coordinator to the grid.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Registers the empty Load handler before base initialization.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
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
