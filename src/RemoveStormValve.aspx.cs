using System;
using System.Web;

using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.DataBinding;
using Welririx.UI.Web.Data;
using Welririx.UI.Web.Resources;
using Welririx.UI.Web.Rule;
using Welririx.UI.Web.Validation;
using Welririx.UI.Web.Utility;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Data;
using Welririx.AssetManagement.Data.Moniker;

namespace Welririx.AssetManagement.Storm
{	
	/// <summary>
	/// Removal form for one storm valve. The protected fields must match control IDs in the markup,
	/// because ASP.NET binds them by name.
	/// </summary>
	public class RemoveStormValve : Page
	{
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
		/// Option for a zero final usage reading, shown next to ttRecordZeroReading in the usage
		/// reading group.
		/// </summary>
		protected CheckBox chkZeroReading;
		protected GroupArea gaUsageReading;

		/// <summary>
		/// Left empty; it is wired to Load in InitializeComponent, and the controls carry the
		/// form's behaviour.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent must run before base.OnInit so the Load handler is attached
			// before the page's load phase fires.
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
