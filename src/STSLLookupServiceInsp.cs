/*
 * Backs the service inspection lookup control for storm service lines. It declares fields for the
 * search inputs in its markup: inspection type, inspection number, asset, and scheduled and
 * completed date ranges. It also declares the results grid and its search grid layout. The Load
 * handler is empty, so no searching or binding happens in this class.
 */
using System;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Query;
using Welririx.AssetManagement.Controls;

namespace Welririx.AssetManagement.Storm
{
    public class STSLLookupServiceInsp : System.Web.UI.UserControl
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
        // Page initialization
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Wires Load before calling base.OnInit; the wired handler does nothing.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            //Init is necessary. InitializeComponent causes registration 
            //of page events for the rendering of child controls.
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);
        }
    }
}
