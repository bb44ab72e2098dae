using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Business.DAC;
using Welririx.Core.Collections;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Threads;
using Welririx.UI.Web;
using Welririx.UI.Web.Application;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Storm {
    /// <summary>
    ///	Code-behind class for the STLSUpdateServiceInsp control.
    ///	Contains containers for holding information pertaining to updating a STLSServiceInspection Inspection.
    /// </summary>
    public class STLSUpdateServiceInsp : System.Web.UI.UserControl {

        /// <summary>
        ///	Container for the EditBox control named ebInspKey
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebInspKey;

        /// <summary>
        ///	Container for the EditBox control named inspTypeEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;

        /// <summary>
        ///	Container for the AssetControl control named ACAsset
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACAsset;

        /// <summary>
        ///	Container for the EditBox control named assetLengthEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;

        /// <summary>
        ///	Container for the DropDownBox control named ddbLengthUOM
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;

        /// <summary>
        ///	Container for the EditBox control named assetWidthEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;

        /// <summary>
        ///	Container for the DropDownBox control named ddbWidthUOM
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;

        /// <summary>
        ///	Container for the Button control named infoButton
        /// </summary>
        protected Welririx.UI.Web.Controls.Button infoButton;

        /// <summary>
        ///	Container for the GroupBox control named GroupBox1
        /// </summary>
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

        /// <summary>
        ///	Container for the EditBox control named scheduledDateEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;

        /// <summary>
        ///	Container for the EditBox control named crewEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;

        /// <summary>
        ///	Container for the EditBox control named startDateEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;

        /// <summary>
        ///	Container for the EditBox control named completedDateEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;

        /// <summary>
        ///	Container for the EditBox control named expireDateEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;

        /// <summary>
        ///	Container for the EditBox control named crewLeaderEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;

        /// <summary>
        ///	Container for the EditBox control named completedByEditBox
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;

        /// <summary>
        ///	Container for the GroupBox control named GroupBox2
        /// </summary>
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;

        /// <summary>
        ///	Container for the Grid control named GridIndexes
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid GridIndexes;

        /// <summary>
        ///	Container for the AttachmentsCtl control named AttachmentsCtl1
        /// </summary>
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;

        /// <summary>
        /// Container for the HTMLComments control named HTMLComments1
        /// </summary>
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        
        /// <summary>
        ///	Container for the Grid control named gdSafetyMessage
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        
        /// <summary>
        ///	Container for the EditBox control named ebPlanKey
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;

        /// <summary>
        ///	Container for the GroupBox control named CommentGroupBox
        /// </summary>
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;

        /// <summary>
        /// No load logic; all data binding is driven by the applet named in the applet classes.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {}

        /// <summary>
        /// OnInit Method:</para>
        /// <para>Description: Override the OnInit method to execute any configurations</para>
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e) {
            //
            // Required designer variable.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit so the Load handler is wired before the
            // framework raises Load.
            base.OnInit(e);
        }

        /// <summary>
        ///	Required method for Designer support - do not modify
        ///	the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
