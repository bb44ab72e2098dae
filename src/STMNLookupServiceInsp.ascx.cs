using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.Data.PropertyModel;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    ///		Summary description for STMNLookupServiceInsp.
    /// </summary>
    public class STMNLookupServiceInsp : System.Web.UI.UserControl
    {
        /// <summary>
        /// Controls of the service inspection lookup control, bound by ID to the markup, covering
        /// inspection type, asset, schedule and completion date ranges and the result grid.
        /// </summary>
        protected EditBox inspTypeEditBox;
        protected GroupBox GroupBox1;
        protected AssetControl acAsset;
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
        /// The Load handler is wired before base.OnInit.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
