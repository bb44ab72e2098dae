using System;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Info viewer of a storm valve: location, structural and associated tabs; its look-up opens it with the asset key.
	/// </summary>
	public class StormValveInfoViewerApplet : StormAssetInfoViewerApplet
	{
		protected override string m_ASSET
		{
			get { return "StormValve"; }
		}

		protected override int m_ASSETTYPE
		{
			get { return (int)AssetTypes.STORMVALVE; }
		}

		protected override string m_PAGE_LOCATION
		{
			get { return PagePath + "/StormValve/STVViewer_Location.ascx"; }
		}

		protected override string m_APP_CREATESERVINSP
		{
			get { return "Welririx.AssetManagement.Storm.STVCreateServiceInspApplet"; }
		}

		protected override string m_PAGE_INFOVIEWER
		{
			get { return PagePath + "/StormValve/StormValveInfoViewer.aspx"; }
		}

		/// <summary>Fills the unit drop-downs of the structural tab before the base load.</summary>
		protected override Result InitialLoad(string id)
		{
			Result result = Result.Success;
			result += LoadUOMDropDownBox("ddbIElevUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbRElevUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbSizeUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
			result += base.InitialLoad(id);
			return result;
		}

		public Result Rule_swpStructural(params object[] keys)
		{
			return FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormValve/STVViewer_Structural.ascx");
		}

		public Result Rule_swpAssociated(params object[] keys)
		{
			Result result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormValve/STVViewer_Associated.ascx");
			result += LoadSafetyMessageCollection();
			return result;
		}
	}
}
