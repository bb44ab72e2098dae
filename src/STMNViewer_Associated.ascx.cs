/*
 * Code-behind declaring the controls of a Storm Main viewer section for associated data. These are
 * date, status, ownership, as-built and expired-by boxes, asset links to site, complex, usage area
 * and street segment, a safety grid and an address control. It contains no logic, and the Load
 * handler attached in OnInit is empty.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Modules.ModuleHelpers;
using Welririx.Property;
using Welririx.AssetManagement.Storm;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm
{
    public class STMNViewer_Associated : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
        protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        protected Welririx.UI.Web.Controls.EditBox EBOwnership;
        protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
        /// <summary>
        /// AssetControl fields, one per related asset, bound by ID like the edit boxes.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACSite;
        protected Welririx.UI.Web.Controls.AssetControl ACComplex;
        protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
        protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
        protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        /// <summary>
        /// Comes from the Property namespace, unlike the other controls, which come from
        /// Welririx.UI.Web.Controls.
        /// </summary>
        protected Welririx.Property.AddressControl uccAddress;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
