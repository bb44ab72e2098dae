/*
 * Code-behind for the storm-valve update-inspection user control, which STVUpdateServiceInspApplet
 * loads through its PageUrl. It declares the inspection key, type, asset, dimension, schedule,
 * crew, index grid, attachment, comment and safety controls that the markup holds. Page_Load is
 * wired in OnInit but is empty.
 */
using System;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	///	STVUpdateServiceInsp.ascx
	/// </summary>
	public class STVUpdateServiceInsp : System.Web.UI.UserControl
	{
		#region Declared Controls
		// Controls must not be declared as private

		protected EditBox      ebInspKey;
		protected EditBox inspTypeEditBox;
		protected AssetControl ACAsset;
		protected EditBox assetLengthEditBox;
		protected DropDownBox ddbLengthUOM;
		protected EditBox assetWidthEditBox;
		protected DropDownBox ddbWidthUOM;
		protected Button infoButton;
		protected GroupBox GroupBox1;
		protected EditBox scheduledDateEditBox;
		protected EditBox crewEditBox;
		protected EditBox startDateEditBox;
		protected EditBox completedDateEditBox;
		protected EditBox expireDateEditBox;
		protected EditBox crewLeaderEditBox;
		protected EditBox completedByEditBox;
		protected GroupBox GroupBox2;
		protected Grid GridIndexes;
		protected AttachmentsCtl AttachmentsCtl1;
		protected HTMLComments HTMLComments1;
		protected EditBox ebUsageReading;
		protected Grid gdSafetyMessage;
		protected EditBox ebPlanKey;
		protected GroupBox CommentGroupBox;
		#endregion Declared Controls

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		protected override void OnInit(EventArgs e)
		{
			// Field names must match the IDs in the markup or the fields stay null; the Load
			// handler is attached before base.OnInit runs.
			InitializeComponent();
			base.OnInit(e);
		}
		

		private void InitializeComponent()
		{
			Load += new EventHandler(this.Page_Load);
		}
	}
}
