/*
 * User control for the associated-items tab of the backflow info viewer. It shows installation and
 * expiry dates, expired by, service status, ownership, as-built and responsibility, plus asset
 * pickers linking the storm main, site, complex, usage area, street segment and service line.
 * StormBackflowInfoViewerApplet.Rule_swpAssociated loads this control into its tab and then loads
 * the safety message collection for gdSafetyMessage.
 */
namespace Welririx.AssetManagement.Storm {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    

    public class STBFViewer_Associated : System.Web.UI.UserControl {
    
        protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;

        protected Welririx.UI.Web.Controls.EditBox EBExpireDate;

        /// <summary>
        /// EBExpiredBy goes with EBExpireDate and records who expired the asset.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;

        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;

        protected Welririx.UI.Web.Controls.EditBox EBOwnership;

        protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;

        protected Welririx.UI.Web.Controls.EditBox EBResponsibility;

        /// <summary>
        /// Each AssetControl field links to one related asset of a different kind.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACStormMain;

        protected Welririx.UI.Web.Controls.AssetControl ACSite;

        protected Welririx.UI.Web.Controls.AssetControl ACComplex;

        protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;

        protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;

        /// <summary>
        /// gdSafetyMessage is filled by the safety message load that Rule_swpAssociated runs after
        /// loading this control.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;

        protected Welririx.UI.Web.Controls.AssetControl ACServiceLine;
    
        private void Page_Load(object sender, System.EventArgs e) {
        }

        override protected void OnInit(EventArgs e) {
            //
            // CODEGEN: This call is required by the ASP.NET Windows Form Designer.
            //
            InitializeComponent();
            // Runs after the Load handler has been attached.
            base.OnInit(e);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
