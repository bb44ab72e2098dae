/*
 * Code-behind for the Create Service Inspection page. It declares the server controls that the
 * page markup lays out: inspection type, asset picker, schedule and completion dates, crew fields,
 * length and width with unit-of-measure drop-downs, sample grid columns, comments, attachments and
 * navigation buttons. On load it sets only the header title, so no inspection data is read or
 * saved in this class.
 */
using System;
using System.Web;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.Security;
using Welririx.Utility;
using Welririx.Data.PropertyModel;
using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.Internal.Utility.String;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STMNCreateServiceInspection.
    /// </summary>
    public class STMNCreateServiceInspection : Page
    {
        /// <summary>
        /// These protected fields are matched by control ID to the controls declared in the page
        /// markup, so a field renamed here without changing the markup stays null at run time.
        /// </summary>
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


        /// <summary>
        /// Runs on every request, postbacks included, because InitializeComponent attaches it to
        /// Load; it sets only the title text.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
            HeaderTitle = "Create Service Inspection";
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit so that Page_Load is already attached to the
        /// Load event when the rest of the page lifecycle proceeds.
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
