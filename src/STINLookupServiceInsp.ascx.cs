using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Search;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Code-behind for the inspection lookup control. The schedule date and completion date ranges
	/// and the inspection number are its search fields.
	/// </summary>
	public class STINLookupServiceInsp : System.Web.UI.UserControl
	{
        protected EditBox inspTypeEditBox;
        protected GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.AssetControl acAsset;
        protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
        protected SearchRange srCompDate;
        protected Grid gLookupInsp;
        protected NavigationBar NavigationBar1;
        protected EditBox ebInspNum;
        protected SearchGridLayout SearchGridLayout1;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary> 
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		protected override void OnInit(System.EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Page_Load is hooked before base.OnInit runs.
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
