using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;
using Welririx.Core.NonBusiness;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Net;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STMHUpdateServiceInsp_Comments
    /// </summary>
    public class STMHUpdateServiceInsp_Comments : System.Web.UI.UserControl 
    {
        /// <summary>
        /// The fields are bound by the Web Forms runtime to the controls of the same ID in the
        /// .ascx markup, so an ID change must be made in both places.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        /// <summary>
        /// HTMLComments1 and CommentGroupBox have the same IDs as on the main update control.
        /// </summary>
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
        protected Welririx.UI.Web.Controls.TabPage tpInfo;
        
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
            // InitializeComponent runs before base.OnInit so the Load handler is attached before
            // the base class starts the control's lifecycle.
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
