/*
 * Declares a web page class that holds typed references to its edit boxes, group areas, check box,
 * text template, label, address control and navigation bar, and wires its load handler during
 * initialization. The override of OnInit calls InitializeComponent before base.OnInit, so the Load
 * subscription is in place before the base page's own initialization runs.
 */
#region

using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Property;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

#endregion

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Inherits from Welririx.UI.Web.Controls.Page, whose OnInit runs after the handler wiring
    /// below.
    /// </summary>
    public class InstallStormMeter : Welririx.UI.Web.Controls.Page
    {
        protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
        protected Welririx.UI.Web.Controls.EditBox ebAssetId;
        protected Welririx.UI.Web.Controls.GroupArea gaAssetInformation;
        protected Welririx.UI.Web.Controls.EditBox ebServiceStatus;
        protected Welririx.UI.Web.Controls.EditBox ebAddressKey;
        protected Welririx.UI.Web.Controls.GroupArea gaAssetInventory;
        protected Welririx.UI.Web.Controls.EditBox ebReadBy;
        protected Welririx.UI.Web.Controls.EditBox ebReaderCode;
        protected Welririx.UI.Web.Controls.EditBox ebReading;
        protected Welririx.UI.Web.Controls.EditBox ebReason;
        protected Welririx.UI.Web.Controls.EditBox ebReadingSource;
        protected Welririx.UI.Web.Controls.EditBox ebFieldNotes;
        protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
        protected Welririx.UI.Web.Controls.CheckBox chkZeroReading;
        protected Welririx.UI.Web.Controls.GroupArea gaUsageReading;
        protected Welririx.UI.Web.Controls.GroupArea gaContainer;
        protected Welririx.UI.Web.Controls.EditBox ebPosition;
        protected Welririx.UI.Web.Controls.Label lblAddress;
        protected Welririx.Property.AddressControl AddressControl;
        protected NavigationBar nbInstallMeter;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Keeps the designer order: handlers attach first, then the base page initializes and
        /// raises its Init work.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Passing the same event arguments on lets the base page's initialization run
            // unchanged.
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
