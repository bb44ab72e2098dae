/*
 * Code-behind for the storm manhole inspection update control, whose .ascx path
 * STMHUpdateServiceInspApplet returns as PageUrl. It only declares protected fields, which ASP.NET
 * binds to markup controls with the same IDs. Page_Load is empty, so this class adds no behavior
 * for these controls.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;
using Welririx.Core.NonBusiness;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Net;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STMHUpdateServiceInsp
    /// </summary>
    public class STMHUpdateServiceInsp : System.Web.UI.UserControl 
    {
        /// <summary>
        /// Each field name must equal a control ID in STMHUpdateServiceInsp.ascx, or the field
        /// stays null after the control is built.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebInspKey;
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.AssetControl ACAsset;
        /// <summary>
        /// Length and width each pair an edit box with a units drop-down.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.Button infoButton;

        /// <summary>
        /// GridIndexes, the date and crew boxes, ebPlanKey, AttachmentsCtl1, HTMLComments1,
        /// CommentGroupBox and gdSafetyMessage reuse names declared in the separate Info, Attach,
        /// Comments and Safety tab controls, so a rename may need matching edits there.
        /// </summary>
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;

        
        /// <summary>
        /// Page_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// OnInit
        /// </summary>
        /// <param name="e"></param>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // The Load handler is wired before the base OnInit call, and Load fires later, so the
            // empty Page_Load still runs.
            base.OnInit(e);
        }
		
        /// <summary>
        ///		InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
