using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the create-asset wizard: the subclass registers the new asset component in CompList under m_ASSET;
	/// the base runs the wizard steps (OnNextFromCreateAsset), fills unit drop-downs, links associated assets
	/// after the add and returns to the home page.
	/// </summary>
	public class AssetManagementApplet : ChildVisualApplet
	{
		/// <summary>Url of the add page of the wizard.</summary>
		public virtual string AddPageURL
		{
			get { return string.Empty; }
		}

		/// <summary>Url of the create page (first wizard step).</summary>
		public virtual string CreatePageURL
		{
			get { return string.Empty; }
		}

		/// <summary>Key under which the asset component is stored in CompList.</summary>
		protected virtual string m_ASSET
		{
			get { return string.Empty; }
		}

		/// <summary>Message id of the "unit ID already exists" text.</summary>
		protected string IDExists
		{
			get { return "IDExists"; }
		}

		/// <summary>Message id of the "asset added" text.</summary>
		protected string SuccessAdded
		{
			get { return "SuccessAdded"; }
		}

		/// <summary>First display of the wizard for the asset type code assetType.</summary>
		protected virtual Result InitialLoad(int assetType)
		{
			return Result.Success;
		}

		/// <summary>Moves the wizard on from the create page to the next step.</summary>
		public virtual Result OnNextFromCreateAsset()
		{
			return Result.Success;
		}

		/// <summary>Copies the child collections of oSrcAsset to oDestAsset.</summary>
		protected virtual Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			return Result.Success;
		}

		/// <summary>Writes the associated assets of the asset just added under assetKey.</summary>
		protected Result UpdateAssocAssets(int assetKey)
		{
			return Result.Success;
		}

		/// <summary>Shows the home page in the current window.</summary>
		protected void ReturnToHomePage()
		{
		}

		/// <summary>Fills the unit drop-down ddbName with the units of category (LENGTH, AREA, VOLUME, WEIGHT).</summary>
		protected Result LoadUOMDropDownBox(string ddbName, string category)
		{
			return Result.Success;
		}
	}
}
