/*
 * Code-behind for the storm meter service inspection update control. It declares protected fields
 * for the control's parts: inspection and type boxes, asset size with unit dropdowns, scheduling
 * and crew boxes, index and safety message grids, attachments and comments. It wires an empty Load
 * handler and holds no logic of its own.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;
using Welririx.Core.SiteManager;
using Welririx.UI.Web;
using Welririx.Wams;
using Welririx.Wams.Engine.Containers;
using Welririx.Security;
using Welririx.Exceptions;
using Welririx.Security.Exceptions;
using Welririx.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    public class STMTUpdateServiceInsp : System.Web.UI.UserControl
    {
        /// <summary>
        /// Fields are bound to markup controls with the same IDs when the control is parsed. A
        /// missing ID leaves its field null.
        /// </summary>
        protected EditBox ebInspKey;
        protected EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.AssetControl ACAsset;
        protected EditBox assetLengthEditBox;
        protected DropDownBox ddbLengthUOM;
        protected EditBox assetWidthEditBox;
        protected DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.Button infoButton;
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
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected EditBox ebUsageReading;
        protected Grid gdSafetyMessage;
        protected EditBox ebPlanKey;
        protected GroupBox CommentGroupBox;
        
        private void Page_Load(object sender, System.EventArgs e)
        {

        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit, so the Load handler is attached before Load
        /// is raised.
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
