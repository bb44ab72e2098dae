/*
 * Code-behind for the associated-assets tab of the storm manhole info viewer, which
 * Rule_swpAssociated in StormManholeInfoViewerApplet loads into its tab. It only declares controls
 * and wires an empty Page_Load.
 */
using System;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Xsl;

using Welririx.Common;
using Welririx.Core;
using Welririx.Core.WDL;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.State;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    ///		Summary description for STMHViewer_Associated.
    /// </summary>
    public class STMHViewer_Associated : System.Web.UI.UserControl
    {

        /// <summary>
        /// Lifecycle and ownership fields of the manhole: install and expiry details, service
        /// status, ownership and as-built.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
        protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
        protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        protected Welririx.UI.Web.Controls.EditBox EBOwnership;
        protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
        /// <summary>
        /// Five AssetControl fields, one for each kind of related asset the tab shows.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACSite;
        protected Welririx.UI.Web.Controls.AssetControl ACComplex;
        protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
        protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
        protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
        /// <summary>
        /// Filled after the tab loads, by the LoadSafetyMessageCollection call that
        /// Rule_swpAssociated makes right after FillTab.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.Property.AddressControl uccAddress;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        override protected void OnInit(System.EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent attaches Page_Load before base.OnInit runs.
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
        #endregion
    }
}
