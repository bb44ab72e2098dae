/*
 * Backs the page for creating a storm service line asset. It declares fields for the controls in
 * the page markup: unit ID, description, address, area, sub-area, district, location, map number,
 * parcel, and X, Y and Z coordinates. During Init it wires a Load handler that does nothing, so
 * this class moves no data itself.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement.Security;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Storm
{
    public class CreateStormServiceLineAsset : Welririx.UI.Web.Controls.Page
    {
        /// <summary>
        /// ASP.NET assigns each protected field whose name matches a server control ID in the
        /// markup, so renaming a field without renaming its control leaves the field null.
        /// </summary>
        protected Welririx.UI.Web.Controls.NavigationBar NBCreateAsset;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        /// <summary>
        /// The three coordinate boxes are separate fields, and nothing in this class reads or
        /// checks their values.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBParcel;
        protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        // Page initialization
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        override protected void OnInit(EventArgs e)
        {
            // The Load subscription is made before base.OnInit runs, so the handler is in place
            // for the rest of the page lifecycle.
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
