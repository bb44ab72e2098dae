/*
 * Declares an ASP.NET user control whose code-behind gives typed access to edit boxes, a group box
 * and an address control, and runs no logic. OnInit calls InitializeComponent to subscribe
 * Page_Load to Load and then calls base.OnInit. Page_Load is empty, so all displayed values
 * originate outside this class.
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
	///		Summary description for STVViewer_Location_Ctrl.
	/// </summary>
	public class STVViewer_Location : System.Web.UI.UserControl
	{
		#region controls
		

		/// <summary>
		/// Fields are matched to markup controls by ID. This class never writes their text, so the
		/// EBXCoordinate, EBYCoordinate and EBZCoordinate boxes hold no values computed here.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		/// <summary>
		/// GroupBox2 sits among the edit boxes in this list, but declaration order here has no
		/// effect on layout; the markup decides that.
		/// </summary>
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.EditBox EBPosition;
		
		protected Welririx.Property.AddressControl uccAddress;

		#endregion

        #region Event handlers

		/// <summary>
		/// Subscribed to Load in InitializeComponent, so it runs on every request, first visit or
		/// postback alike, and does nothing.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
			

		}

		#endregion

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent(); 
			// Invoked after the Load subscription so the base UserControl still raises Init to its
			// handlers.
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
