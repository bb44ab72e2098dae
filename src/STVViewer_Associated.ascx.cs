/*
 * Declares an ASP.NET user control whose code-behind exposes edit boxes, asset controls, a grid
 * and an address control as typed fields, with no logic of its own. The only call chain runs from
 * OnInit to InitializeComponent, which hooks the empty Page_Load to Load, and then to base.OnInit.
 * Since Page_Load does nothing, every value these controls show is set outside this class.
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
	///		Summary description for STVViewer_Associated_Ctrl.
	/// </summary>
	public class STVViewer_Associated : System.Web.UI.UserControl
	{
		#region controls


        /// <summary>
        /// ASP.NET assigns these protected fields from the markup controls whose IDs equal the
        /// field names. The field type must also be compatible with the control's type, or page
        /// parsing fails.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBManufactured;
        protected Welririx.UI.Web.Controls.EditBox EBPurchased;
        protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
        protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
        protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        protected Welririx.UI.Web.Controls.EditBox EBOwnership;
        protected Welririx.UI.Web.Controls.EditBox EBObstruction;
        protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
        /// <summary>
        /// These asset controls are typed fields only; this class sets nothing on them, so any
        /// selection they display comes from outside.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACStormMain;
        protected Welririx.UI.Web.Controls.AssetControl ACSite;
        protected Welririx.UI.Web.Controls.AssetControl ACComplex;
        protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;

        protected Welririx.UI.Web.Controls.AssetControl ACIntersection;

        /// <summary>
        /// gdSafetyMessage gets no data source or DataBind call here.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        /// <summary>
        /// uccAddress is typed as Welririx.Property.AddressControl, unlike the
        /// Welririx.UI.Web.Controls fields, so its markup tag must resolve to that type.
        /// </summary>
        protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.AssetControl ACServiceLine;
		protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;

			
		#endregion
	
		#region Event handlers
		
		
		
		#endregion
		
		/// <summary>
		/// Reached only through the handler added in InitializeComponent; its body is empty.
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
