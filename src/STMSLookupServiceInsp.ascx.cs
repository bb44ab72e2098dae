using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Common;
using Welririx.Common.Definition;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Persistence;

using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	#region Class
	/// <summary>
	/// Code behind for the lookup control; the fields are bound by ID to controls declared in its
	/// markup.
	/// </summary>
	public class STMSLookupServiceInsp :  System.Web.UI.UserControl
	{
		#region Declares
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.AssetControl acAsset;
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
		protected Welririx.UI.Web.Controls.SearchRange srCompDate;
		protected Welririx.UI.Web.Controls.Grid gLookupInsp;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox ebInspNum;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		#endregion

		#region Page_Load
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region OnInit
		/// <summary>
		/// InitializeComponent must run before base.OnInit so Page_Load is already wired when the
		/// load phase begins.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
	#endregion
}
