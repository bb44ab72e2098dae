using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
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

		/// <summary>Opens the create page, the first step of the wizard.</summary>
		public override Result InitView()
		{
			return OpenWindow(CreatePageURL, Width, Height);
		}

		/// <summary>
		/// Opens the wizard for a new asset like asset p_SrcKey of the same class: its values (not its key or ID)
		/// and its collections are copied into the new asset.
		/// </summary>
		public override Result InitView(object p_SrcKey)
		{
			Result r = Result.Success;
			Asset l_Dest = CompList.GetByID(m_ASSET) as Asset;
			if (l_Dest != null && Converter.CastToInt(p_SrcKey) != 0)
			{
				Asset l_Src = (Asset)NewComponent(l_Dest.GetType().FullName);
				l_Src.AssetKey = Converter.CastToInt(p_SrcKey);
				r += l_Src.LoadByKey();
				if (r.IsSuccess && !r.IsNoDataFound)
				{
					l_Dest.CopyFrom(l_Src, false);
					r += DuplicateCollections(l_Dest, l_Src);
				}
			}
			r += InitView();
			return r;
		}

		/// <summary>First display of a wizard page for asset type code assetType: the new asset takes that type code.</summary>
		protected virtual Result InitialLoad(int assetType)
		{
			Asset l_Asset = CompList.GetByID(m_ASSET) as Asset;
			if (l_Asset != null) l_Asset.AssetType.AssetType = assetType;
			return Result.Success;
		}

		/// <summary>Moves the wizard on from the create page to the add page when the page's controls are valid.</summary>
		public virtual Result OnNextFromCreateAsset()
		{
			Result r = Result.Success;
			if (ValidatePageControls()) r += OpenWindow(AddPageURL, Width, Height);
			return r;
		}

		/// <summary>Copies the child collections of oSrcAsset to oDestAsset (the subclass copies the ones its asset has).</summary>
		protected virtual Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			return Result.Success;
		}

		/// <summary>Writes the linked components of the asset just added under assetKey, which they need as their master key.</summary>
		protected Result UpdateAssocAssets(int assetKey)
		{
			Result r = Result.Success;
			IAsset l_Asset = CompList.GetByID(m_ASSET) as IAsset;
			if (l_Asset == null || l_Asset.AssetKey != assetKey || !l_Asset.ProcessCollectionsRecursively || l_Asset.STLSLinkComponents == null) return r;
			r += l_Asset.STLSLinkComponents.Add();
			return r;
		}

		/// <summary>Ends the wizard in the current window, which goes back to the home page.</summary>
		protected void ReturnToHomePage()
		{
			CloseModalView();
		}

		/// <summary>
		/// Fills the unit drop-down ddbName with the units of category (LENGTH, AREA, VOLUME, WEIGHT); a drop-down
		/// that the current page does not hold is left for the page that does.
		/// </summary>
		protected Result LoadUOMDropDownBox(string ddbName, string category)
		{
			return LoadUOMDropDownBox(this, ddbName, category);
		}

		/// <summary>Fills the unit drop-down ddbName of p_Applet's view with the units of category (the info viewers' too).</summary>
		internal static Result LoadUOMDropDownBox(ChildVisualApplet p_Applet, string ddbName, string category)
		{
			DropDownBox l_Box = p_Applet.FindControl(ddbName) as DropDownBox;
			if (l_Box == null) return Result.Success;
			IDictionary l_Units = ServerApplication.UnitsOfMeasureConfig.GetUnits(category);
			if (l_Units == null || l_Units.Count == 0) return new Result(p_Applet, 30180, ResultSeverity.Error, "No units of measure of class " + category);
			l_Box.Items.Clear();
			foreach (DictionaryEntry l_Unit in l_Units)
			{
				string l_Name = ((UnitOfMeasure)l_Unit.Value).UnitName;
				l_Box.Items.Add(new DropDownItem(l_Name, l_Name, ""));
			}
			return Result.Success;
		}
	}
}
