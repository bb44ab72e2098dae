/*
 * Declares an ASP.NET user control whose code-behind exposes edit boxes, drop-down boxes and an
 * address control as typed fields, with no behaviour beyond event wiring. OnInit calls
 * InitializeComponent, which attaches Page_Load to Load, and then calls base.OnInit. Page_Load is
 * empty, so neither lists nor values are filled in by this class.
 */
using System;
using System.ComponentModel;
using Welririx.Controller.BusinessObjects;
using Welririx.Core.ApplicationServices;
using Welririx.Core.BusinessComponents;
using Welririx.Core.BusinessObjects;
using Welririx.CustomForm.Framework.BusinessObjects;
using Welririx.CustomTable.Framework.BusinessObjects;
using Welririx.Employee.BusinessObjects;
using Welririx.Equipment.BusinessObjects;
using Welririx.Inspections.BusinessObjects;
using Welririx.LoggingFacility.BusinessObjects;
using Welririx.Price.BusinessObjects;
using Welririx.Process.BusinessObjects;
using Welririx.Property.BusinessObjects;
using Welririx.SafetyMessages.BusinessObjects;
using Welririx.StormAssets.BusinessObjects;
using Welririx.StormEnvironmental.BusinessObjects;
using Welririx.StormInspections.BusinessObjects;
using Welririx.StreetAssessments.BusinessObjects;
using Welririx.UI.Web.Controls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.WCF.Utilities;
using Welririx.Common;

using System.Data.SqlClient;

using Welririx.Framework.Adapter.Core;
using Welririx.Hwc.Utility;

using log4net;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for STVViewer_Struct_Ctrl.
	/// </summary>
	public class STVViewer_Structural : System.Web.UI.UserControl
	{
		#region controls
		
		
        /// <summary>
        /// ASP.NET binds each protected field to the markup control whose ID equals the field name,
        /// so renaming either side alone leaves the field null.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBUnitType;
        protected Welririx.UI.Web.Controls.EditBox EBModelNumber;
        protected Welririx.UI.Web.Controls.EditBox EBSerialNumber;
        protected Welririx.UI.Web.Controls.EditBox EBInvertElevation;
        protected Welririx.UI.Web.Controls.EditBox EBRimElevation;
        protected Welririx.UI.Web.Controls.EditBox EBStatus;
        /// <summary>
        /// Dropdownbox1 must match its markup ID exactly, since binding is by field name.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox Dropdownbox1;
        protected Welririx.UI.Web.Controls.EditBox EBNumberOfTurnsToOpen;
        protected Welririx.UI.Web.Controls.EditBox EBSize;
        protected Welririx.UI.Web.Controls.EditBox EBOperatorDepth;
        /// <summary>
        /// The drop-down fields ddbIElevUOM, ddbRElevUOM, ddbSizeUOM, ddbDepthUOM, ddbExpLifeUOM
        /// and ddbMtbfUOM get no items or selection from this class, so their lists come from the
        /// markup or outside code.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbIElevUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbRElevUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbSizeUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbDepthUOM;
        protected Welririx.UI.Web.Controls.EditBox EBExpectedLife;
        protected Welririx.UI.Web.Controls.DropDownBox ddbExpLifeUOM;
        protected Welririx.UI.Web.Controls.EditBox EBTotalUsage;
        /// <summary>
        /// ebTotalUsgUOM is typed as an EditBox, unlike the DropDownBox fields ending in UOM, so
        /// its markup control must be an EditBox as well.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebTotalUsgUOM;
        protected Welririx.UI.Web.Controls.EditBox EBMTBF;
        protected Welririx.UI.Web.Controls.DropDownBox ddbMtbfUOM;
        protected Welririx.Property.AddressControl uccAddress;
		#endregion
	
		#region Event handlers
		
		#endregion
		
		/// <summary>
		/// Runs during Load through the handler wired in InitializeComponent; the body is empty, so
		/// it changes no control.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		#region Web Form Designer generated code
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
		#endregion
	}
}
