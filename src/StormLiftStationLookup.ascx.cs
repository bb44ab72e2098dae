using System;
using System.Web;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for StormLiftStationLookup.
	/// </summary>
	public abstract class StormLiftStationLookup : System.Web.UI.UserControl
	{
        /// <summary>
        /// Fields are bound by ID to the controls declared in the lookup markup, so renaming a
        /// field breaks that binding.
        /// </summary>
        protected Grid gdSearch;
        protected EditBox EBServiceStatus;
        protected EditBox EBMapNo;
        protected EditBox EBLocation;
        protected EditBox EBDistrict;
        protected SearchRange SearchRange1;
        protected Label Label1;
        protected EditBox EBSubArea;
        protected EditBox EBArea;
        protected EditBox EBLiftStationType;
        protected EditBox EBLiftStationID;
        protected EditBox EBDescription;
        protected GridColumn gridColumn1;
        protected UserControlContainer UserControlContainer2;
        protected Label lblAddress;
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
        /// InitializeComponent must run before base.OnInit so the Load handler is wired before the
        /// page lifecycle raises Load.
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
