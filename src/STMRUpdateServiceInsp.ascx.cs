/*
 * Code-behind for STMRUpdateServiceInsp.ascx, the page named by
 * STMRUpdateServiceInspApplet.PageUrl. The class holds protected fields for the edit boxes,
 * drop-downs, grids, group boxes, asset, attachment and comment controls in the markup. ASP.NET
 * fills these fields when control IDs match the field names. Page_Load is wired up but does
 * nothing, so any behaviour comes from the applet.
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
	using Welririx.Address;
	using Welririx.Resource;

	public class STMRUpdateServiceInsp : System.Web.UI.UserControl
	{
		#region Declarations

		//Declaring UI Variables
		protected Welririx.UI.Web.Controls.EditBox ebInspKey;
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		/// <summary>
		/// ACAsset is the only AssetControl here. Every other field is a general Welririx web
		/// control.
		/// </summary>
		protected Welririx.UI.Web.Controls.AssetControl ACAsset;
		protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
		/// <summary>
		/// Each unit drop-down pairs with the edit box above it: length, and then width.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.Button infoButton;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewEditBox;
		protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		/// <summary>
		/// GridIndexes also appears on the Info tab control, and gdSafetyMessage also appears on
		/// the Associated viewer.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid GridIndexes;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
		protected Welririx.UI.Web.Controls.EditBox ebUsageReading;
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;

		#endregion

		#region Page Load

		/// <summary>
		/// Empty on purpose. Nothing runs on load unless code is added here.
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
			// InitializeComponent runs before base.OnInit, so the Load handler is attached before
			// the control's initialisation goes on.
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
