/*
 * Code-behind for the location tab that the storm miscellaneous info viewer loads into the tab
 * page whose Method is Rule_swpLocation; it declares the area, district, map, parcel, coordinate
 * and address controls and has no logic of its own.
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
    public class STMSViewer_Location : System.Web.UI.UserControl
    {
        #region Magic Web Designer managed controls

        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
        protected Welririx.UI.Web.Controls.EditBox EBParcel;
        /// <summary>
        /// X, Y and Z coordinates are separate edit boxes; any parsing or range check of their text
        /// is done outside this class.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.Property.AddressControl uccAddress;

        #endregion

        private void Page_Load(object sender, System.EventArgs e)
		{
		}
        /// <summary>
        /// Attaches Page_Load before base.OnInit, so the handler is in place for the Load event.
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
