/*
 * Code-behind for the create service inspection page. It declares the controls the markup
 * provides: inspection type, schedule and completion dates, crew fields, asset length and width
 * with unit-of-measure drop-downs, a sample unit grid, comments, attachments and the asset
 * control. It also sets the header title when the page loads. Handler wiring follows the designer
 * pattern, with Load attached inside OnInit.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	public class STINCreateServiceInspection : Welririx.UI.Web.Controls.Page
	{
        protected EditBox inspType;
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
        /// <summary>
        /// Grid columns for the sample unit rows: key, unit number, description, and the length,
        /// width and area measures.
        /// </summary>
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
        protected EditBox ebPlanKey;
        protected GroupBox InspTypeGroupBox;
        protected EditBox ebServiceRequest;

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Set on every load, postbacks included, since Page_Load has no IsPostBack check.
            HeaderTitle = "Create Service Inspection";

        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Load is attached before base.OnInit runs, so Page_Load fires later in the same
            // request.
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
