/*
 * Code-behind for the storm meter service inspection creation page, the page that
 * STMTCreateServiceInspApplet points to. It declares protected fields for the page's controls:
 * edit boxes for type, asset size, dates, crew, usage and plan, unit-of-measure dropdowns,
 * sample-unit grid columns, comments and attachments. On load it only sets the header title;
 * everything else comes from the Welririx Page base class.
 */
using System;
using System.ComponentModel;
using Welririx.UI.Web.Controls;
using Welririx.Core.Data;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	public class STMTCreateServiceInspection : Welririx.UI.Web.Controls.Page
	{
        /// <summary>
        /// In the Web Forms code-behind model, these fields are filled from markup controls whose
        /// IDs match the field names. A field with no matching ID stays null.
        /// </summary>
        protected EditBox    inspType;
        protected EditBox    description;
        protected NavigationBar NavigationBar1;
        protected Button     saveButton;
        protected Button     button2;
        protected Button     closeButton;
        protected EditBox inspTypeEditBox;
        protected Button previous1Button;
        protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
        protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        protected Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;
        protected Welririx.UI.Web.Controls.Button infoButton;
        protected Welririx.UI.Web.Controls.GridColumn gridSampleKey;
        protected Welririx.UI.Web.Controls.GridColumn gridUnitNumber;
        protected Welririx.UI.Web.Controls.GridColumn gridDesc;
        protected Welririx.UI.Web.Controls.GridColumn gridLength;
        protected Welririx.UI.Web.Controls.GridColumn gridWidth;
        protected Welririx.UI.Web.Controls.GridColumn gridArea;
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected AssetControl ACAsset;
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        protected Welririx.UI.Web.Controls.EditBox ebUsageReading;
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
        protected Welririx.UI.Web.Controls.GroupBox InspTypeGroupBox;
        protected Welririx.UI.Web.Controls.EditBox ebServiceRequest;
		
		private void Page_Load(object sender, System.EventArgs e)
		{
            // There is no IsPostBack check, so the title is set on every load, postbacks included.
            this.HeaderTitle = "Create Service Inspection";
        }

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit, so the Load handler is attached before the
		/// Load event is raised.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
        
	}
}
