/*
 * Code-behind for the page titled "Performance Indicators". It declares a grid of associated
 * assets, two buttons, edit boxes for an indicator with low and high values and a unit, the
 * rbaCreateWO radio array and an activity box. Its only behaviour is in InitializeComponent, which
 * sets the header title and hooks an empty Load handler during OnInit.
 */
namespace Welririx.AssetManagement.Storm {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Welririx.Core;
using Welririx.Foundation;
using Welririx.UI.Web;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.UI.Web.Controls;
    
    public class DrainConnectionsSetup : Welririx.UI.Web.Controls.Page {
    
        /// <summary>
        /// gAssocAssets lists the assets associated with the connection being set up.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gAssocAssets;

        protected Welririx.UI.Web.Controls.Button button1;

        protected Welririx.UI.Web.Controls.Button button2;

        protected Welririx.UI.Web.Controls.EditBox ebIndicator;

        /// <summary>
        /// ebLowValue and ebHighValue hold the two bounds of the indicator, read together with the
        /// unit in ebUOM.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebLowValue;

        protected Welririx.UI.Web.Controls.EditBox ebHighValue;

        protected Welririx.UI.Web.Controls.EditBox ebUOM;

        protected Welririx.UI.Web.Controls.GroupBox gbPerfInds;

        protected Welririx.UI.Web.Controls.RadioButtonArray rbaCreateWO;

        protected Welririx.UI.Web.Controls.Label Label1;

        protected Welririx.UI.Web.Controls.EditBox ebActivity;

        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
    
        private void Page_Load(object sender, System.EventArgs e) {
        }

        override protected void OnInit(EventArgs e) {
            //
            // CODEGEN: This call is required by the ASP.NET Windows Form Designer.
            //
            InitializeComponent();
            // The header title is set inside InitializeComponent, so it is already assigned before
            // base.OnInit runs.
            base.OnInit(e);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.HeaderTitle = "Performance Indicators";
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
