using System;
using System.Web;
using System.Web.UI.HtmlControls;
using Welririx.UI;
using Welririx.UI.Web.Controls;
using Welririx.Core.Validation;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for StormMainLookup.
	/// </summary>
	public abstract class StormMainLookup : System.Web.UI.UserControl
	{

        protected EditBox EBLocation;
		protected EditBox EBSubArea;
		protected EditBox EBMapNo;
		protected SearchRange SearchRange1;
		protected Label Label1;
		protected EditBox EBDistrict;
		protected EditBox EBArea;
		protected Grid gdSearch;
		protected EditBox EBServiceStatus;
		protected EditBox EBMainType;
		protected EditBox EBInletID;
		protected EditBox EBInletType;
		protected GridColumn gridColumn13;
		protected EditBox ebDescription;
		protected UserControlContainer UserControlContainer2;
		protected Label lblAddress;
		protected NavigationBar NavigationBar1;
		protected SearchGridLayout SearchGridLayout1;
		protected GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected AssetControl ACMainTo;
        protected AssetControl ACMainFrom;
		
		
        protected DropDownBox ddbStatus;
        protected EditBox EBParLineNo;
        protected GroupBox GroupBox1;
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// InitializeComponent must run before base.OnInit so the Load handler is attached before
        /// the page life cycle reaches Load.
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
