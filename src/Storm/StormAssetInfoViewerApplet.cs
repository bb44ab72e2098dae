using System;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Info viewer of a storm asset that has no viewer of its own in the module (pump, valve, meter register):
	/// loads the asset of the key, preloads the location tab and refuses a duplicate ID on save.
	/// </summary>
	public abstract class StormAssetInfoViewerApplet : AssetInfoViewerApplet
	{
		/// <summary>Class name of the asset component, also its CompList key.</summary>
		protected abstract string m_ASSET { get; }

		/// <summary>Asset type code handed to the base's InitialLoad.</summary>
		protected abstract int m_ASSETTYPE { get; }

		/// <summary>Url of the location tab, loaded up front.</summary>
		protected abstract string m_PAGE_LOCATION { get; }

		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;
			try
			{
				result = base.SetDefaultValues();
				CompList.Add(NewComponent("Welririx.AssetManagement.Storm." + m_ASSET, Context.CurrentUser), m_ASSET);
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			return result;
		}

		/// <summary>Loads the asset of the key and opens the viewer only when the load succeeds.</summary>
		public override Result InitView(object objKey)
		{
			Result result = Result.Success;
			try
			{
				InitInfoViewer(objKey, m_ASSET);
				Asset asset = (Asset)CompList.GetByID(m_ASSET);
				asset.AssetKey = Converter.CastToInt(objKey);
				result = asset.LoadByKey();
				if (result.IsSuccess)
				{
					result = OpenWindow(m_PAGE_INFOVIEWER, Width, Height);
				}
				else
				{
					OpenMessageBox("Could not open InfoViewer: failed to load " + m_ASSET + ".");
				}
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			return result;
		}

		/// <summary>Stamps the tabs with this applet and loads the location tab up front.</summary>
		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			TabPane tpViewer = (TabPane)FindControl("TPViewer");
			if (tpViewer != null)
			{
				foreach (TabPage page in tpViewer.Controls)
				{
					page.AppletId = VContext.InstanceId;
					if (page.Method == "Rule_swpLocation")
						result = page.LoadContent(m_PAGE_LOCATION);
				}
			}
			Asset asset = (Asset)CompList.GetByID(m_ASSET);
			if (asset != null)
				result += InitialLoad(asset.AssetKey, m_ASSETTYPE);
			return result;
		}

		public override Result DefaultUpdateRule()
		{
			Result result = Result.Success;
			Asset asset = (Asset)CompList.GetByID(m_ASSET);
			if (asset != null)
			{
				if (IsDuplicateID(asset))
				{
					string msg = "IDExists";
					result += LoadLocalString(ref msg, "IDExists");
					SetValidationMessage("EBUnitID", msg);
				}
				else
				{
					result = base.DefaultUpdateRule();
				}
			}
			return result;
		}

		public Result Rule_swpLocation(params object[] keys)
		{
			return FillTab(VContext.SourceID, (string)keys[0], m_PAGE_LOCATION);
		}
	}
}
