/*
 * Declares an ASP.NET user control that exposes six grids, two grid columns and a tab page to
 * code, and computes nothing. OnInit runs InitializeComponent to attach Page_Load to Load before
 * it calls the base OnInit. Page_Load is empty, so the grids hold only what their markup or
 * outside code supplies.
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
	///		Summary description for STVUpdateServiceInsp_Schedules.
	/// </summary>
	public class STVUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		#region "controls"
		
        /// <summary>
        /// Each field is bound by matching its name to a control ID in the .ascx markup. The names
        /// must stay in step with those IDs, or the reference is left null.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        /// <summary>
        /// None of the six grids gets a data source or a DataBind call from this class.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
        protected Welririx.UI.Web.Controls.Grid gSTVSchedule;
        protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
        protected Welririx.UI.Web.Controls.Grid gEqSchedule;
        protected Welririx.UI.Web.Controls.Grid gVehSchedule;
        protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
        #endregion
		
		protected Welririx.UI.Web.Controls.TabPage tpInfo;
			
		private void Page_Load(object sender, System.EventArgs e)
		{
        }
		
		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent(); 
			// Calling base.OnInit keeps the UserControl's own Init behaviour, which includes
			// raising Init to any subscribed handlers; leaving it out would skip that.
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
