using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Code for Create Service Inspection Page of MVT.
	/// </summary>
	public partial class STMCCreateServiceInspection : Welririx.UI.Web.Controls.Page
	{
		#region Page Event Handlers

		/// <summary>
		///		Event Handler for the Page's "Load" event
		/// </summary>
		private void Page_Load(object sender, EventArgs e)
		{
			// Page_Load runs on every request, postbacks included, so the header title is set
			// again each time rather than only on first load.
			this.HeaderTitle   = "Create Service Inspection";
		}

        /// <summary>
        /// OnInit method
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit so that the Load handler is attached
            // before any base initialization that could raise page events.
            base.OnInit(e);
        }

        /// <summary>
        /// InitializeComponent method
        /// </summary>
        private void InitializeComponent()
        {
        	this.Load += new EventHandler(this.Page_Load);
        }
		#endregion
	}
}
