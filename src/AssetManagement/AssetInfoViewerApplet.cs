using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the tabbed asset information viewer: InitInfoViewer sets up the viewer for an asset key,
	/// InitialLoad(key, type) loads the shared tabs, DefaultUpdateRule saves, the Info Next/Previous buttons page
	/// through the result list; the subclass names its page and the applets it launches.
	/// </summary>
	public class AssetInfoViewerApplet : ChildVisualApplet
	{
		/// <summary>Create-asset applet of the asset.</summary>
		protected virtual string m_APP_CREATEASSET
		{
			get { return string.Empty; }
		}

		/// <summary>Create service inspection applet of the asset.</summary>
		protected virtual string m_APP_CREATESERVINSP
		{
			get { return string.Empty; }
		}

		/// <summary>Create condition inspection applet of the asset.</summary>
		protected virtual string m_APP_CREATECONDINSP
		{
			get { return string.Empty; }
		}

		/// <summary>Create component inspection applet of the asset.</summary>
		protected virtual string m_APP_CREATECOMPINSP
		{
			get { return string.Empty; }
		}

		/// <summary>Url of the info viewer page.</summary>
		protected virtual string m_PAGE_INFOVIEWER
		{
			get { return string.Empty; }
		}

		/// <summary>Key of the asset shown in the viewer.</summary>
		protected int m_AssetKey;

		/// <summary>First display of the viewer page id.</summary>
		protected virtual Result InitialLoad(string id)
		{
			return Result.Success;
		}

		/// <summary>Loads the shared tabs of asset assetKey of type code assetType.</summary>
		protected Result InitialLoad(int assetKey, int assetType)
		{
			return Result.Success;
		}

		/// <summary>Sets up the viewer for asset key key, whose component is CompList entry compId.</summary>
		protected void InitInfoViewer(object key, string compId)
		{
			m_AssetKey = key == null ? 0 : Converter.CastToInt(key);
		}

		/// <summary>Saves the asset shown.</summary>
		public virtual Result DefaultUpdateRule()
		{
			return Result.Success;
		}

		/// <summary>Shows the next asset of the result list.</summary>
		public virtual Result InfoNextButtonClicked(object val, bool windowClosed)
		{
			return Result.Success;
		}

		/// <summary>Shows the previous asset of the result list.</summary>
		public virtual Result InfoPreviousButtonClicked(object val, bool windowClosed)
		{
			return Result.Success;
		}

		/// <summary>True when another asset of the same type has the unit ID of asset.</summary>
		protected bool IsDuplicateID(object asset)
		{
			return false;
		}

		/// <summary>Fills the safety message grid of the associated tab.</summary>
		protected Result LoadSafetyMessageCollection()
		{
			return Result.Success;
		}

		/// <summary>Fills the grid of mains flowing into and out of asset assetKey.</summary>
		protected Result LoadInOutMainsGrid(int assetKey, Grid grid, GridState state)
		{
			return Result.Success;
		}

		/// <summary>Fills the unit drop-down ddbName with the units of category (LENGTH, AREA, VOLUME, WEIGHT).</summary>
		protected Result LoadUOMDropDownBox(string ddbName, string category)
		{
			return Result.Success;
		}
	}
}
