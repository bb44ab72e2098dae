/*
 * Code-behind for the page that creates a service inspection for a storm storage basin. ASP.NET
 * binds each protected field to the markup control with the same ID. The only behaviour here is
 * setting the header title when the page loads, and OnInit attaches that handler before the base
 * initialization runs.
 */
using System;
using System.Web;
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Collections;
using Welririx.Core.Metaobject;
using Welririx.Messaging;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STSBCreateServiceInspection.
	/// </summary>
	public class STSBCreateServiceInspection : Welririx.UI.Web.Controls.Page
	{
        /// <summary>
        /// These field names must stay equal to the control IDs in the page markup, because ASP.NET
        /// assigns controls to fields by matching name. A field that no longer matches is left
        /// null.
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

        private void Page_Load(object sender, System.EventArgs e)
        {
            // The title is set on every load, postbacks included, since nothing here checks
            // IsPostBack.
            this.HeaderTitle = "Create Service Inspection";
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs first, so the Load handler is attached before base.OnInit
            // and before the Load event is raised.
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
