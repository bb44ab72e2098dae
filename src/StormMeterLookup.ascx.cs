/*
 * Abstract code-behind for a storm meter search user control. It declares the search criteria
 * boxes for meter, pump, location hierarchy, service status and description, plus a status
 * drop-down. It also declares the result grid with its layout and map coordinator, and it attaches
 * an empty load handler in OnInit.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Utilities;
using Welririx.Property;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// The class is abstract, so it cannot be created directly. A derived class, such as the one
    /// ASP.NET builds from markup that inherits it, supplies the instance, and ASP.NET fills these
    /// fields by matching control IDs.
    /// </summary>
    public abstract class StormMeterLookup : System.Web.UI.UserControl
    {
        protected EditBox EBLocation;
        protected EditBox EBSubArea;
        protected EditBox EBMapNo;
        protected SearchRange SearchRange1;
        protected Label Label1;
        protected EditBox EBDistrict;
        protected EditBox EBArea;
        protected EditBox EBMeterID;
        protected EditBox EBMeterType;
        protected Grid gdSearch;
        protected EditBox EBServiceStatus;
        protected EditBox ebDescription;
        protected UserControlContainer UserControlContainer2;
        protected Label lblAddress;   
        protected NavigationBar NavigationBar1;
        protected SearchGridLayout SearchGridLayout1;
        protected EditBox EBPumpID;
        protected EditBox EBPumpType;
        protected GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected DropDownBox ddbStatus;
        protected GroupBox GroupBox1;

		private void Page_Load(object sender, System.EventArgs e)
		{}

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
        { this.Load += new System.EventHandler(this.Page_Load); }
    }
}
