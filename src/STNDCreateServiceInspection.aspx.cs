/*
 * Code-behind page for creating a service inspection. It declares the inspection type,
 * description, schedule dates, crew, asset measurements with unit pickers, a sample grid,
 * comments, attachments, plan and service request fields, and the navigation buttons. Its only
 * behavior is setting the page header title on load. The Load handler is wired in
 * InitializeComponent, which OnInit calls before base.OnInit.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.Message;

namespace Welririx.AssetManagement.Storm
{
    public class STNDCreateServiceInspection : Welririx.UI.Web.Controls.Page
    {
        protected Welririx.UI.Web.Controls.EditBox inspType;
        protected Welririx.UI.Web.Controls.EditBox description;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.Button saveButton;
        protected Welririx.UI.Web.Controls.Button button2;
        protected Welririx.UI.Web.Controls.Button closeButton;
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.Button previous1Button;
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
        /// <summary>
        /// Grid columns for the sample rows, one for each field: key, unit number, description,
        /// length, width and area. Like every field here, each is bound by ID to a markup column.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gridSampleKey;
        protected Welririx.UI.Web.Controls.GridColumn gridUnitNumber;
        protected Welririx.UI.Web.Controls.GridColumn gridDesc;
        protected Welririx.UI.Web.Controls.GridColumn gridLength;
        protected Welririx.UI.Web.Controls.GridColumn gridWidth;
        protected Welririx.UI.Web.Controls.GridColumn gridArea;
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        /// <summary>
        /// The asset control, unit dropdowns, attachments control and plan key box are bound by ID,
        /// so renaming any of them must be done in the markup as well.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACAsset;
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
        protected Welririx.UI.Web.Controls.GroupBox InspTypeGroupBox;
		protected Welririx.UI.Web.Controls.EditBox ebServiceRequest;

        private void Page_Load(object sender, System.EventArgs e)
		{
			// Set on every request, postbacks included, because there is no IsPostBack check;
			// HeaderTitle comes from the Welririx Page base class.
			base.HeaderTitle = "Create Service Inspection";
		}

        /// <summary>
        /// InitializeComponent must run before base.OnInit so Page_Load is attached in time for the
        /// Load event that sets the header.
        /// </summary>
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
    }
}
