/*
 * Code-behind for the levee service-inspection update control and two of its tab pages, the
 * information tab and the schedules tab. Each class holds only protected control fields, which
 * ASP.NET binds to controls with the same IDs in the matching markup. During OnInit each class
 * attaches an empty Page_Load. None of them fills its controls itself. The update applet names
 * these .ascx files in PageUrl and in its tab swap rules.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.UI.Mvp;
using Welririx.Core.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.Core.Messages;
using Welririx.Core.Results;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for STLVUpdateServiceInsp.
	/// </summary>
	public class STLVUpdateServiceInsp : System.Web.UI.UserControl 
	{
        #region  Events
        #endregion

        #region  Properties
        #endregion
        #region  Collection Properties
        #endregion

        #region  Custom Methods
        #endregion

        #region Page_Load
        /// <summary>
        /// Page_Load is empty. If it is removed, the subscription in InitializeComponent must go
        /// with it.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region OnInit
        override protected void OnInit(System.EventArgs e)
        {
            // The Load handler is attached before base.OnInit raises Init, so it is in place well
            // before Load fires.
            InitializeComponent();
            base.OnInit(e);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion 

		/// <summary>
		/// Each field name must match a control ID in the markup. If a field is renamed without
		/// changing the markup, it stays null.
		/// </summary>
		protected EditBox ebInspKey;
		protected EditBox inspTypeEditBox;
		protected AssetControl ACAsset;
		protected EditBox assetLengthEditBox;
		/// <summary>
		/// Unit-of-measure drop-down paired with the length box above. ddbWidthUOM plays the same
		/// role for width.
		/// </summary>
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
		/// <summary>
		/// Grid for the inspection's indexes.
		/// </summary>
		protected Grid GridIndexes;
		protected AttachmentsCtl AttachmentsCtl1;
		protected HTMLComments HTMLComments1;
		protected Grid gdSafetyMessage;
		protected EditBox ebPlanKey;
		protected GroupBox CommentGroupBox;

	}

	#region STLVUpdateServiceInsp_Tab Definitions
	/// <summary>
	///		Summary description for STLVUpdateServiceInsp_Info.
	/// </summary>
	public class STLVUpdateServiceInsp_Info : System.Web.UI.UserControl
	{
		/// <summary>
		/// This tab redeclares several fields of the parent control. Each class gets its own
		/// control instances from its own markup.
		/// </summary>
		protected Grid GridIndexes;
		protected GridColumn gcSafetyMessageKey;
		protected GridColumn gcSortOrder;
		protected EditBox ebPlanKey;
		protected EditBox completedByEditBox;
		protected EditBox crewLeaderEditBox;
		protected EditBox expireDateEditBox;
		protected EditBox completedDateEditBox;
		protected EditBox startDateEditBox;
		protected EditBox crewEditBox;
		protected EditBox scheduledDateEditBox;
		protected GroupBox scheduleGroupBox;
		/// <summary>
		/// Tab page control for this tab.
		/// </summary>
		protected TabPage tpInfo;

        #region  Tab Page Events
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        override protected void OnInit(System.EventArgs e)
        {
            // The same pattern as the parent control: attach Load, then run the base Init.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion  Tab Page Events
	}

	/// <summary>
	///		Summary description for STLVUpdateServiceInsp_Schedules.
	/// </summary>
	public class STLVUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		/// <summary>
		/// The schedules tab also names its tab page field tpInfo and repeats the sort-order and
		/// key columns of the info tab.
		/// </summary>
		protected GridColumn gcSafetyMessageKey;
		protected GridColumn gcSortOrder;
		/// <summary>
		/// There is one grid per kind of schedule. Each one binds by ID to the schedules markup.
		/// </summary>
		protected Grid gEmpSchedule;
		protected Grid gSTLVSchedule;
		protected Grid gPeqSchedule;
		protected Grid gEqSchedule;
		protected Grid gVehSchedule;
		protected Grid gFeqSchedule;
		protected TabPage tpInfo;

        #region  Tab Page Events
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        override protected void OnInit(System.EventArgs e)
        {
            // The Load wiring must come before base.OnInit, as in the other classes.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion  Tab Page Events
	}
	#endregion STLVUpdateServiceInsp_Tab Definitions
}
