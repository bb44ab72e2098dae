/*
 * Declares an ASP.NET user control whose code-behind holds typed references to a grid, two grid
 * columns, eight edit boxes, a group box and a tab page, and does no other work. OnInit calls
 * InitializeComponent, which hooks Page_Load to the Load event, and then hands off to the base
 * class. Page_Load has an empty body, so this class neither reads nor sets any of its fields.
 */
using System;
using System.ComponentModel;
using Welririx.Common;
using Welririx.Security.Policy;
using Welririx.LoggingFacility.BusinessObjects;
using Welririx.UI.WCF.Utilities;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core.ApplicationServices;
using Welririx.Core.BusinessComponents;
using Welririx.Core.BusinessObjects;
using Welririx.Process.BusinessObjects;
using Welririx.Price.BusinessObjects;
using Welririx.Controller.BusinessObjects;
using Welririx.StormAssets.BusinessObjects;
using Welririx.StormInspections.BusinessObjects;
using Welririx.StreetAssessments.BusinessObjects;
using Welririx.StormEnvironmental.BusinessObjects;
using Welririx.SafetyMessages.BusinessObjects;
using Welririx.Property.BusinessObjects;
using Welririx.Inspections.BusinessObjects;
using Welririx.Employee.BusinessObjects;
using Welririx.Equipment.BusinessObjects;
using Welririx.CustomForm.Framework.BusinessObjects;
using Welririx.CustomTable.Framework.BusinessObjects;
using Microsoft.VisualBasic;

using Welririx.UI.Web.Controls;

using System.Data.SqlClient;

using Welririx.Framework.Adapter.Core;
using Welririx.Hwc.Utility;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for UpdateServiceInspections_Info_Ctrl.
	/// </summary>
	public class STVUpdateServiceInsp_Info : System.Web.UI.UserControl
	{
		#region "controls"
		
        /// <summary>
        /// ASP.NET fills each protected field below from the markup control whose ID matches the
        /// field name. A field renamed here without renaming its ID in the .ascx stays null at run
        /// time.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        #endregion
        /// <summary>
        /// This class puts no values into these edit boxes; any text they show comes from the
        /// markup or from code outside the control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		
		protected Welririx.UI.Web.Controls.TabPage tpInfo;
			
		/// <summary>
		/// Runs once per request during the Load phase because InitializeComponent subscribed it.
		/// With an empty body, it leaves every control as the framework built it.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
       }
		
		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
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
