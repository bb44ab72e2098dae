/*
 * Supplies the shared storm asset info viewer with the storm meter register's settings: the
 * component name, the asset type, the location and viewer pages, and the applets that create a
 * service inspection or a new register. Its one rule fills the associated tab and then loads the
 * safety messages.
 */
using System;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Info viewer of a storm meter register: location and associated tabs; its look-up opens it with the asset key.
	/// </summary>
	public class StormRegisterInfoViewerApplet : StormAssetInfoViewerApplet
	{
		protected override string m_ASSET
		{
			get { return "StormMeterRegister"; }
		}

		protected override int m_ASSETTYPE
		{
			get { return (int)AssetType.StormMeterRegister; }
		}

		protected override string m_PAGE_LOCATION
		{
			get { return PagePath + "/StormRegister/STMRViewer_Location.ascx"; }
		}

		protected override string m_APP_CREATESERVINSP
		{
			get { return "Welririx.AssetManagement.Storm.STMRCreateServiceInspApplet"; }
		}

		protected override string m_APP_CREATEASSET
		{
			get { return "Welririx.AssetManagement.Storm.StormRegisterApplet"; }
		}

		protected override string m_PAGE_INFOVIEWER
		{
			get { return PagePath + "/StormRegister/StormRegisterInfoViewer.aspx"; }
		}

		/// <summary>
		/// keys[0] must be a string that names the tab. FillTab records this control's url under
		/// "pane|tab" for the pane named by VContext.SourceID and makes that tab the pane's current
		/// one.
		/// </summary>
		public Result Rule_swpAssociated(params object[] keys)
		{
			Result result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormRegister/STMRViewer_Associated.ascx");
			result += LoadSafetyMessageCollection();
			return result;
		}
	}
}
