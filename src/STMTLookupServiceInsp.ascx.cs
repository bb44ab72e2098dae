using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;
using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Validation;
using Welririx.UI.Web;
using Welririx.Security;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Code-behind for the lookup user control. The fields bind by ID to controls in the markup;
    /// the search and grid behaviour comes from the applet that loads this control.
    /// </summary>
    public class STMTLookupServiceInsp : System.Web.UI.UserControl
    {
        protected EditBox inspTypeEditBox;
        protected GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.AssetControl acAsset;
        /// <summary>
        /// Scheduled and completed date range filters for the search.
        /// </summary>
        protected SearchRange srSchedDate;
        protected SearchRange srCompDate;
        protected Grid gLookupInsp;
        protected NavigationBar NavigationBar1;
        protected EditBox ebInspNum;
        protected SearchGridLayout SearchGridLayout1;

        private void Page_Load(object sender, System.EventArgs e)
        {

        }

        #region Web Form Designer generated code
        /// <summary>
        /// The Load handler is wired before base.OnInit runs, so Page_Load is attached in time for
        /// the Load phase.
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
