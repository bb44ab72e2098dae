/*
 * Code-behind for a web page that maintains a storm meter type. The page covers the code,
 * description, effective and expiry dates, configuration and unit-of-measure drop-downs, and a
 * register area hosted in a user control container. The class holds only control fields and an
 * empty Load handler wired from OnInit, so its behaviour comes from the base Page class and the
 * markup.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Administration;
using Welririx.Core.Configuration;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.ExceptionManagement;
using Welririx.Core.Logging;
using Welririx.Core.Searching;
using Welririx.Core.Searching.SearchTree;
using Welririx.Core.UserAndGroup.AccessControl;
using Welririx.Core.UserAndGroup.Permissions;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Storm 
{
	public class ManageStormMeterType : Welririx.UI.Web.Controls.Page {

		#region Private Variables

		/// <summary>
		/// ASP.NET fills these fields from markup controls with the same IDs. A field whose ID has
		/// no matching control stays null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebCode;
		protected Welririx.UI.Web.Controls.EditBox ebDescription;
		protected Welririx.UI.Web.Controls.EditBox ebEffectiveDate;
		protected Welririx.UI.Web.Controls.EditBox ebExpireDate;
		protected Welririx.UI.Web.Controls.DropDownBox ddConfiguration;
		protected Welririx.UI.Web.Controls.DropDownBox ddUnitOfMeasure;
		protected Welririx.UI.Web.Controls.GroupArea gaGeneralRegister;
		/// <summary>
		/// uccRegister hosts a user control for the register section, so that section's inner
		/// controls are not declared as fields here.
		/// </summary>
		protected Welririx.UI.Web.Controls.UserControlContainer uccRegister;
		/// <summary>
		/// This class defines no handlers for button1 to button3, so whatever they do is set
		/// outside it.
		/// </summary>
		protected Welririx.UI.Web.Controls.Button button1;
		protected Welririx.UI.Web.Controls.Button button2;
		protected Welririx.UI.Web.Controls.GroupArea gaStormMeterType;
		protected Welririx.UI.Web.Controls.NavigationBar nbStormMeterType;
		protected Welririx.UI.Web.Controls.Button button3;

		#endregion
	
		private void Page_Load(object sender, System.EventArgs e) {
		}
      #region Web Form Designer generated code
      override protected void OnInit(EventArgs e) {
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
      private void InitializeComponent() {    
         this.Load += new System.EventHandler(this.Page_Load);

      }
      #endregion
   }
}
