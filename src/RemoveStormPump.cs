using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	public class RemoveStormPump : Welririx.UI.Web.Controls.Page
	{
        /// <summary>
        /// Fields bind by name to the server controls in the page markup; renaming one without the
        /// markup breaks the binding.
        /// </summary>
        protected GroupArea GroupArea1;
        protected NavigationBar nbRemoveAsset;
        protected EditBox ebAssetID;
        protected EditBox ebRemoveDate;
        protected GroupArea gaAssetInformation;
        protected EditBox ebServiceStatus;
        protected GroupArea gaAssetInventory;
        protected EditBox ebReading;
        protected EditBox ebPosition;
        protected EditBox ebAddress;
        protected EditBox ebInstalledDate;
        protected TextTemplate ttRecordZeroReading;
        protected EditBox ebRemovalDate;
        /// <summary>
        /// Marks the optional zero usage reading taken at removal.
        /// </summary>
        protected Welririx.UI.Web.Controls.CheckBox chkZeroReading;
        protected GroupArea gaUsageReading;

		/// <summary>
		/// Nothing to do on load; the form is driven by its controls.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// InitializeComponent runs before base.OnInit so Page_Load is hooked to Load before the
		/// base page initialises.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		    this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}
