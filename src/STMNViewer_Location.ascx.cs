/*
 * Code-behind declaring the controls of a Storm Main viewer location section. These are area,
 * sub-area, district, location, map number, parcel, X/Y/Z coordinates, a group box and an address
 * control. It has no logic, and OnInit only attaches an empty Load handler before running the base
 * initialization.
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
using Welririx.Common.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    public class STMNViewer_Location : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
        protected Welririx.UI.Web.Controls.EditBox EBParcel;
        /// <summary>
        /// Three coordinate boxes, one per axis.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        /// <summary>
        /// Same AddressControl type and field name as in STMNViewer_Associated.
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
