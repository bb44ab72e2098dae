/*
 * Code-behind for the user control that lays out the service inspection lookup. It holds
 * inspection type and number boxes, an asset picker, scheduled and completed date ranges and a
 * results grid inside a search grid layout, and adds no logic beyond attaching an empty Page_Load.
 */
namespace Welririx.AssetManagement.Storm
{
    using System;
    using Welririx.UI.Web.Controls;
	
    /// <summary>
    /// This is a UserControl rather than the framework Page because STBFLookupServiceInspApplet
    /// loads it as its .ascx view.
    /// </summary>
    public class STBFLookupServiceInsp : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.AssetControl acAsset;
        protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
        protected Welririx.UI.Web.Controls.SearchRange srCompDate;
        protected Welririx.UI.Web.Controls.Grid gLookupInsp;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.EditBox ebInspNum;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        private void Page_Load(object Sender, System.EventArgs e)
        {
        }
        
        override protected void OnInit(System.EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
