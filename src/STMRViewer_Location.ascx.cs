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

	/// <summary>
	/// Viewer panel for the register's location; the fields bind by id to controls in the markup.
	/// </summary>
	public class STMRViewer_Location : System.Web.UI.UserControl
	{
		#region Declarations

		//Declaring UI Variables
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
		/// Address control from the Property module, unlike the edit boxes from the UI controls
		/// library.
		/// </summary>
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.EditBox EBPosition;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;

		#endregion

		#region Page Load

		/// <summary>
		/// Empty on purpose; location values are filled outside this control.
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
			// InitializeComponent must run before base.OnInit so the Load handler is in place.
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
