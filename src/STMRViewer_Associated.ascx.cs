/*
 * Code-behind for the STMRViewer_Associated user control. It declares read-only style edit boxes
 * for manufacture, purchase, install, service status, ownership, model, serial and expiry details,
 * plus a safety message grid. ASP.NET fills these from matching markup IDs. Page_Load is empty, so
 * no values are set in this class.
 */
namespace Welririx.AssetManagement.Storm
{
	using System;
	
	using Welririx;
	using Welririx.Core;
	using Welririx.Core.Security;
	using Welririx.UI.Framework;
	using Welririx.UI.Web.Controls;
	using Welririx.AssetManagement;
	using Welririx.AssetManagement.Designer;
	using Welririx.AssetManagement.Components;
	using Welririx.UI.UserFields;
	using Welririx.Activity;

	public class STMRViewer_Associated : System.Web.UI.UserControl
	{
		#region Declarations

		//Declaring UI Variables
		protected Welririx.UI.Web.Controls.EditBox EBManufactured;
		/// <summary>
		/// The date fields come in the order manufactured, purchased, installed. The expiry pair
		/// comes later as EBExpireDate and EBExpiredBy.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBPurchased;
		protected Welririx.UI.Web.Controls.EditBox EBInstalled;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		/// <summary>
		/// ebManufacturer and ebDials use a lowercase prefix, unlike the other EB fields, and the
		/// markup IDs must match that exact case.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
		protected Welririx.UI.Web.Controls.EditBox EBModelNo;
		protected Welririx.UI.Web.Controls.EditBox EBSerialNo;
		protected Welririx.UI.Web.Controls.EditBox ebDials;
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		/// <summary>
		/// gdSafetyMessage has the same name as the grid on the update inspection control.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;

		#endregion

		#region Page Load

		/// <summary>
		/// Nothing runs on load. Any data shown must be bound from outside this class.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region Designer Generated Code

		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent is called before base.OnInit, so Page_Load is subscribed before
			// initialisation finishes.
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
