/*
 * Code-behind for a web page that removes a storm meter asset. Its control fields cover the
 * removal date and asset details: ID, position, address, installed date and service status. They
 * also cover a usage reading with reader, reader code, reading, reason, source and field notes,
 * plus ready-to-bill, estimated and zero-reading flags. The class declares only these fields and
 * an empty Load handler wired in OnInit, so it holds no logic of its own.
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
	public class RemoveStormMeter : Welririx.UI.Web.Controls.Page {

		#region Private Variables

		/// <summary>
		/// ASP.NET binds each protected field to the markup control with the same ID. A name with
		/// no matching control stays null, so fields and markup IDs must be renamed together.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebRemovalDate;
		protected Welririx.UI.Web.Controls.EditBox ebAssetID;
		protected Welririx.UI.Web.Controls.NavigationBar nbRemoveAsset;
		protected Welririx.UI.Web.Controls.EditBox ebPosition;
		protected Welririx.UI.Web.Controls.EditBox ebAddress;
		protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
		protected Welririx.UI.Web.Controls.GroupArea gaAssetInformation;
		protected Welririx.UI.Web.Controls.EditBox ebServiceStatus;
		protected Welririx.UI.Web.Controls.GroupArea gaAssetInventory;
		protected Welririx.UI.Web.Controls.EditBox ebReadBy;
		protected Welririx.UI.Web.Controls.EditBox ebReaderCode;
		protected Welririx.UI.Web.Controls.EditBox ebReading;
		protected Welririx.UI.Web.Controls.EditBox ebReason;
		protected Welririx.UI.Web.Controls.EditBox ebReadingSource;
		protected Welririx.UI.Web.Controls.EditBox ebFieldNotes;
		protected Welririx.UI.Web.Controls.CheckBox chkReadyToBill;
		protected Welririx.UI.Web.Controls.CheckBox chkEstimated;
		/// <summary>
		/// ttRecordZeroReading is a TextTemplate rather than an input, declared next to the
		/// chkZeroReading checkbox.
		/// </summary>
		protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
		protected Welririx.UI.Web.Controls.CheckBox chkZeroReading;
		protected Welririx.UI.Web.Controls.GroupArea gaUsageReading;
		protected Welririx.UI.Web.Controls.GroupArea GroupArea1;

		#endregion
	
		private void Page_Load(object sender, System.EventArgs e) {
		}
      #region Web Form Designer generated code
      /// <summary>
      /// InitializeComponent is called before base.OnInit, so the Load handler is attached during
      /// initialisation.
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
