using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	using System;
	using System.ComponentModel;
	using System.Web.UI.WebControls;
	using Welririx.UI.Web.Controls;
	using Welririx.Core;

	/// <summary>
	///		Summary description for ExchangeChildComponents.
	/// </summary>
	public class ExchangeChildComponents : System.Web.UI.UserControl
	{
		/// <summary>
		/// Control has no fields or logic of its own here.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Wire Load before base.OnInit so the handler is attached.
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
