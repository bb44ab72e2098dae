/*
 * Code-behind for the storm manhole inspection lookup user control, whose .ascx path
 * STMHLookupServiceInspApplet returns as its PageUrl. The protected fields are bound to markup
 * controls with the same IDs. Page_Load is empty, so the control carries no logic of its own.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.Net;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STMHLookupServiceInsp
    /// </summary>
    public class STMHLookupServiceInsp : System.Web.UI.UserControl 
    {
        /// <summary>
        /// Each field name must equal a control ID in the .ascx markup. ASP.NET assigns these
        /// fields by ID when the control is built, so renaming only one side leaves the field null.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.AssetControl acAsset;
        protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
        protected Welririx.UI.Web.Controls.SearchRange srCompDate;
        protected Welririx.UI.Web.Controls.Grid gLookupInsp;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.EditBox ebInspNum;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        
        /// <summary>
        /// Page_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// OnInit
        /// </summary>
        /// <param name="e"></param>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // The Load handler is wired before the base OnInit runs. Load fires later in the page
            // lifecycle, so the empty Page_Load still gets called.
            base.OnInit(e);
        }
		
        /// <summary>
        ///		InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
