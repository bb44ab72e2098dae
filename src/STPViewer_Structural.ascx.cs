/*
 * User control for the structural tab of an asset viewer. It declares references to unit type,
 * model and serial numbers, discharge, flow, trim, rpm, total dynamic, usage totals, expected life
 * and MTBF boxes, plus their unit-of-measure controls. ASP.NET binds each protected field to the
 * markup control with the same ID. The only handler wired is an empty Load handler.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	public class STPViewer_Structural : System.Web.UI.UserControl
	{
		/// <summary>
		/// Value boxes; their units sit in the separate UOM fields below.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox EBModelNo;
		protected Welririx.UI.Web.Controls.EditBox EBSerialNo;
		protected Welririx.UI.Web.Controls.EditBox EBMotorSerialNo;
		protected Welririx.UI.Web.Controls.EditBox EBDischarge;
		protected Welririx.UI.Web.Controls.EditBox EBFlow;
		protected Welririx.UI.Web.Controls.EditBox EBTrim;
		protected Welririx.UI.Web.Controls.EditBox EBRpms;
		protected Welririx.UI.Web.Controls.EditBox EBTotalDynamic;
		protected Welririx.UI.Web.Controls.EditBox EBAveMonthlyUsage;
		protected Welririx.UI.Web.Controls.EditBox EBTotalUsage;
		
		/// <summary>
		/// Some units are drop-downs (size, expected life, MTBF), while flow and the usage units
		/// are edit boxes.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox	ddbSizeUOM;
		/// <summary>
		/// Unit for EBFlow; ebAmuUOM and ebTotUsgUOM pair with the average-monthly and total usage
		/// boxes.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebFlowUOM;
		protected Welririx.UI.Web.Controls.EditBox ebAmuUOM;
		protected Welririx.UI.Web.Controls.EditBox ebTotUsgUOM;
		protected Welririx.UI.Web.Controls.EditBox EBExpectedLife;
		protected Welririx.UI.Web.Controls.DropDownBox	ddbExpLifeUOM;
		protected Welririx.UI.Web.Controls.EditBox EBMTBF;
		protected Welririx.UI.Web.Controls.DropDownBox	ddbMtbfUOM;
        protected Welririx.Property.AddressControl uccAddress;

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs first so the Load handler exists before base Init processing.
		/// </summary>
		override protected void OnInit(EventArgs e)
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
		#endregion

		#region Event Handlers

		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		#endregion
	}

}
