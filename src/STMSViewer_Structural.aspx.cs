/*
 * Code-behind for the structural tab of a storm miscellaneous viewer. It declares controls for
 * physical attributes such as type, material, condition, dimensions and usage, together with
 * unit-of-measure pickers and an address control. It holds no logic, and its Page_Load is empty.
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
    public class STMSViewer_Structural : System.Web.UI.UserControl
    {
        #region Magic Web Designer managed controls

        protected Welririx.UI.Web.Controls.EditBox EBUnitType;
        protected Welririx.UI.Web.Controls.EditBox EBColor;
        protected Welririx.UI.Web.Controls.EditBox EBSurface;
        protected Welririx.UI.Web.Controls.EditBox EBCondition;
        protected Welririx.UI.Web.Controls.EditBox EBMaterial;
        protected Welririx.UI.Web.Controls.EditBox EBModelNumber;
        protected Welririx.UI.Web.Controls.EditBox EBSerialNumber;
        protected Welririx.UI.Web.Controls.EditBox EBLength;
        protected Welririx.UI.Web.Controls.EditBox EBWidth;
        protected Welririx.UI.Web.Controls.EditBox EBHeight;
        protected Welririx.UI.Web.Controls.EditBox EBDiameter;
        protected Welririx.UI.Web.Controls.EditBox EBWeight;
        protected Welririx.UI.Web.Controls.EditBox EBDepth;
        protected Welririx.UI.Web.Controls.EditBox EBElevation;
        protected Welririx.UI.Web.Controls.EditBox EBAverageMonthlyUsage;
        protected Welririx.UI.Web.Controls.EditBox EBTotalUsage;
        protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
        /// <summary>
        /// These seven dropdown IDs are the names the storm miscellaneous applets pass to
        /// LoadUOMDropDownBox: ddbWeightUOM gets the WEIGHT list and the other six get the LENGTH
        /// list. Each ID must stay in step with those calls.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbHeightUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbDiamUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWeightUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbDepthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbElevUOM;
        /// <summary>
        /// The units for average monthly usage and total usage are plain edit boxes, and no
        /// LoadUOMDropDownBox call names them, so no unit list is loaded into either.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebAmuUOM;
        protected Welririx.UI.Web.Controls.EditBox ebTotUsgUOM;
        protected Welririx.Property.AddressControl uccAddress;
        #endregion

        private void Page_Load(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// Wires Page_Load through InitializeComponent before the base OnInit runs, the same order
        /// as the other storm viewer controls.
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
