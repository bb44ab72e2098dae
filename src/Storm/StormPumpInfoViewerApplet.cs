using System;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Info viewer of a storm pump: location, structural and associated tabs; its look-up opens it with the asset key.
	/// </summary>
	public class StormPumpInfoViewerApplet : StormAssetInfoViewerApplet
	{
		protected override string m_ASSET
		{
			get { return "StormPump"; }
		}

		protected override int m_ASSETTYPE
		{
			get { return (int)AssetType.STPPump; }
		}

		protected override string m_PAGE_LOCATION
		{
			get { return PagePath + "/StormPump/STPViewer_Location.ascx"; }
		}

		protected override string m_APP_CREATESERVINSP
		{
			get { return "Welririx.AssetManagement.Storm.STPCreateServiceInspApplet"; }
		}

		protected override string m_APP_CREATEASSET
		{
			get { return "Welririx.AssetManagement.Storm.StormPumpApplet"; }
		}

		protected override string m_PAGE_INFOVIEWER
		{
			get { return PagePath + "/StormPump/StormPumpInfoViewer.aspx"; }
		}

		/// <summary>Fills the unit drop-downs of the structural tab before the base load.</summary>
		protected override Result InitialLoad(string id)
		{
			Result result = Result.Success;
			result += LoadUOMDropDownBox("ddbSizeUOM", "LENGTH");
			result += base.InitialLoad(id);
			return result;
		}

		public Result Rule_swpStructural(params object[] keys)
		{
			return FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormPump/STPViewer_Structural.ascx");
		}

		public Result Rule_swpAssociated(params object[] keys)
		{
			Result result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormPump/STPViewer_Associated.ascx");
			result += LoadSafetyMessageCollection();
			return result;
		}
	}
}
