/*
 * Code-behind for a web page that edits a meter reader code: its code, description, effective and
 * expiry dates, an exception flag, and text and background colours. The class only declares the
 * page's controls as protected fields and wires an empty Load handler, so its behaviour comes from
 * the base Page class and the page markup.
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
	public class ManageStormMeterReaderCode : Welririx.UI.Web.Controls.Page {

		#region Private Variables

		/// <summary>
		/// ASP.NET assigns each protected field from the markup control whose ID matches its name.
		/// If a field is renamed without renaming the control, the field stays null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebCode;
		protected Welririx.UI.Web.Controls.EditBox ebDescription;
		protected Welririx.UI.Web.Controls.EditBox ebExpireDate;
		protected Welririx.UI.Web.Controls.Label lblText;
		protected Welririx.UI.Web.Controls.Label lblBackGroundColor;
		protected Welririx.UI.Web.Controls.CheckBox chkException;
		protected Welririx.UI.Web.Controls.ColorSelector clsTextColor;
		protected Welririx.UI.Web.Controls.ColorSelector clsBackGroundColor;
		protected Welririx.UI.Web.Controls.NavigationBar nbMeterReaderCode;
		protected Welririx.UI.Web.Controls.EditBox ebEffectiveDate;
		protected Welririx.UI.Web.Controls.GroupArea gaMeterReaderCode;

		#endregion
	
		private void Page_Load(object sender, System.EventArgs e) {
		}
      #region Web Form Designer generated code
      /// <summary>
      /// InitializeComponent runs before base.OnInit, so the Load handler is attached during
      /// initialisation, before the page reaches its load stage.
      /// </summary>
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
