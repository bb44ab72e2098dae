/*
 * Code-behind for the associated-assets tab of a storm miscellaneous viewer, whose markup path
 * Rule_swpAssociated loads. It only declares the controls the markup defines, such as install and
 * expiry edit boxes, asset pickers, a safety message grid and an address control. Its Page_Load is
 * empty, so no values are filled in here.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Property;
using Welririx.Message;

namespace Welririx.AssetManagement.Storm
{
    public class STMSViewer_Associated : System.Web.UI.UserControl
    {
        /// <summary>
        /// ASP.NET binds each protected field to the markup control with the same ID, so a field
        /// renamed without its control stays null.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
        protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
        protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        protected Welririx.UI.Web.Controls.EditBox EBOwnership;
        protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
        protected Welririx.UI.Web.Controls.AssetControl ACStormMain;
        protected Welririx.UI.Web.Controls.AssetControl ACSite;
        protected Welririx.UI.Web.Controls.AssetControl ACComplex;
        protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
        protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
        protected Welririx.UI.Web.Controls.AssetControl ACServiceLine;
        protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.Property.AddressControl uccAddress;

        private void Page_Load(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// InitializeComponent runs before base.OnInit so the Load handler is attached before the
        /// control reaches its Load stage.
        /// </summary>
        protected override void OnInit(EventArgs e)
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
    }
}
