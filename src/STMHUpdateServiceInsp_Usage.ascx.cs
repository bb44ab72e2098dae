using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Xsl;

using Welririx.Common;
using Welririx.Core;
using Welririx.Core.WDL;

using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.State;
using Welririx.Security.Authentication;
using Welririx.AssetManagement.Server.NetComponents;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for STMHUpdateServiceInsp_Usage.
	/// </summary>
	public class STMHUpdateServiceInsp_Usage : System.Web.UI.UserControl 
	{
		/// <summary>
		/// Grid columns and the grid are declared here so the markup controls bind to them by
		/// matching ID; renaming one without the markup leaves the field null.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.Grid gResourceUsage;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

		/// <summary>
		/// Empty handler; this control only hosts markup and has no load logic.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit so the Load handler is wired before the base
		/// class raises any init-time events.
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
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}
