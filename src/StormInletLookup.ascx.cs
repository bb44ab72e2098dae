/*
 * Code-behind for the storm inlet lookup control. It declares the search fields, status drop-down,
 * address container, search range, result grid with its map coordinator and layout, and attaches
 * an empty Page_Load. The class is abstract, so ASP.NET uses it as the base of the class built
 * from the markup, and the fields are bound to controls with the same IDs there.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.Core.Queries;
using Welririx.UI.Web.Controls;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.Core.Search;



using System;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for StormInletLookup.
	/// </summary>
	public abstract class StormInletLookup : System.Web.UI.UserControl
	{
		/// <summary>
		/// Each field name has to match a control ID in the markup for ASP.NET to assign it; a
		/// mismatch leaves the field null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
		protected Welririx.UI.Web.Controls.Label Label1;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBInletID;
		protected Welririx.UI.Web.Controls.EditBox EBInletType;
		protected Welririx.UI.Web.Controls.EditBox ebDescription;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		/// <summary>
		/// Attached to Load in InitializeComponent; it has an empty body.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit so the Load handler is attached before the
		/// base control finishes its Init work.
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
        #pragma warning disable 1591 // disable the xml comment warning 

		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);

		}

        #pragma warning restore 1591 // enable the xml comment warning 
        #endregion
	}
}
