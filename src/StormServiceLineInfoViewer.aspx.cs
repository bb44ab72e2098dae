/*
 * Backs the storm service line info viewer page by declaring the unit ID, description, address,
 * tap address and tab pane controls, and gives the page a fixed ID before wiring its empty Load
 * handler.
 */
using System;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    public class StormServiceLineInfoViewer : Welririx.UI.Web.Controls.InfoViewerPage
    {
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
        /// <summary>
        /// StormServiceLineInfoViewerApplet finds this pane with FindControl("TPViewer"); under
        /// another ID its tabs would get no applet ID or content.
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPane TPViewer;
        protected Welririx.Property.AddressControl acTapAddress;
        // Page initialization
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Sets the page ID and then wires Load; OnInit runs both before base.OnInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.ID = "StormServiceLineInfoViewer";
            this.Load += new System.EventHandler(Page_Load);
        }
    }
}
