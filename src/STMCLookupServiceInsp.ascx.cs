using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.Core.Meta;
using Welririx.Core.Utility;
using Welririx.Core.Security;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for STMCLookupServiceInsp.
	/// </summary>
	public partial class STMCLookupServiceInsp : System.Web.UI.UserControl
	{

		/// <summary>
		/// The handler is empty; the control's data is filled by the applets, not here.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region OnInit and InitializeComponent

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
            // InitializeComponent runs first so that Page_Load is attached before the base
            // initialization.
            base.OnInit(e);
        }

        /// <summary>
        /// InitializeComponent method
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
		#endregion

	}
}
