/*
 * Code-behind for the storm-valve create-service-inspection page: it declares the controls that
 * the markup places on the page and sets the header title on load. OnInit wires Page_Load to the
 * Load event before it calls the base OnInit, so the handler is in place when the page loads.
 */
using System;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm 
{
	public class STVCreateServiceInspection : UI.Web.Controls.Page 
	{
		#region Declared Controls
		// Controls must not be declared as private
		protected EditBox inspType;
		/// <summary>
		/// Field names must match the control IDs in the markup, or the page framework leaves these
		/// fields null.
		/// </summary>
		protected EditBox description;
		protected NavigationBar NavigationBar1;
		protected Button saveButton;
		protected Button button2;
		protected Button closeButton;
		protected EditBox inspTypeEditBox;
		protected Button previous1Button;
		protected EditBox assetLengthEditBox;
		protected EditBox assetWidthEditBox;
		protected EditBox completedDateEditBox;
		protected EditBox completedByEditBox;
		protected EditBox crewEditBox;
		protected EditBox crewLeaderEditBox;
		protected EditBox expireDateEditBox;
		protected EditBox scheduledDateEditBox;
		protected EditBox startDateEditBox;
		protected GroupBox scheduleGroupBox;
		protected Button infoButton;
		protected GridColumn gridSampleKey;
		protected GridColumn gridUnitNumber;
		protected GridColumn gridDesc;
		protected GridColumn gridLength;
		protected GridColumn gridWidth;
		protected GridColumn gridArea;
		protected GroupBox CommentGroupBox;
		protected HTMLComments HTMLComments1;
		protected AssetControl ACAsset;
		protected DropDownBox ddbLengthUOM;
		protected DropDownBox ddbWidthUOM;
		protected AttachmentsCtl AttachmentsCtl1;
		protected EditBox ebUsageReading;
		protected EditBox ebPlanKey;
		protected GroupBox InspTypeGroupBox;
		protected EditBox ebServiceRequest;
		#endregion Declared Controls
	
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Set on every load, postbacks included, because no IsPostBack check guards it.
			HeaderTitle = "Create Service Inspection";
		}

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{
			Load += new EventHandler(this.Page_Load);
		}
	}
}
