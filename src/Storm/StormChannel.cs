/*
 * Storm channel asset: the constructor sets its asset type and the STCH prefix, StormLineAsset
 * supplies the line behavior, and the remaining members are measures, most of them a value paired
 * with a unit string. The drain connections are read lazily by channel key and dropped on each
 * load of the channel, so after a load they show the connections of the key just loaded.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm channel asset, an open channel between two storm assets.</summary>
	public class StormChannel : StormLineAsset, IStormChannel
	{
		/// <summary>
		/// Cached drain connections; null means they have not been built since the last load.
		/// </summary>
		private StormChannelDrainageConnectionCollection m_Drains;

		public StormChannel()
		{
			SetAssetType(Welririx.AssetManagement.AssetType.StormChannel, "STCH");
		}

		/// <summary>The channel's drain connections, loaded on first use after each load of the channel.</summary>
		public StormChannelDrainageConnectionCollection DrainageConnections
		{
			get
			{
				if (m_Drains == null)
				{
					m_Drains = new StormChannelDrainageConnectionCollection { MasterComponent = AssetKey };
					// A channel with key 0 gets an empty collection and no query. The collection
					// keeps the key it was built with until LoadByKey clears it, even if AssetKey
					// changes in between.
					if (AssetKey != 0) m_Drains.Load();
				}
				return m_Drains;
			}
		}

		/// <summary>Loads the channel; its drain connections are read again when next used.</summary>
		public override Result LoadByKey()
		{
			// Cleared before the base load: after loading key 42 and reading the connections,
			// loading key 57 makes the next read build a collection with MasterComponent 57. The
			// cache is cleared even if the load fails.
			m_Drains = null;
			return base.LoadByKey();
		}

		public string UnitType { get; set; }
		public string Shape { get; set; }
		public string Material { get; set; }
		public double BaseWidth { get; set; }
		public string BaseWidthUOM { get; set; }
		public double ChannelWidth { get; set; }
		public string ChannelWidthUOM { get; set; }
		public double EasementWidth { get; set; }
		public string EasementWidthUOM { get; set; }
		public string Vegetation { get; set; }
		public string LeftLandUse { get; set; }
		public string RightLandUse { get; set; }
		public string LeftBankMaterial { get; set; }
		public string RightBankMaterial { get; set; }
		public double LeftBankHeight { get; set; }
		public string LeftBankHeightUOM { get; set; }
		public double RightBankHeight { get; set; }
		public string RightBankHeightUOM { get; set; }
		public double LeftBankSlope { get; set; }
		public string LeftBankSlopeUOM { get; set; }
		public double RightBankSlope { get; set; }
		public string RightBankSlopeUOM { get; set; }
		public string LeftFencing { get; set; }
		public string RightFencing { get; set; }
		public double DesignFlow { get; set; }
		public double DesignCapacity { get; set; }
		public string DesignCapacityUOM { get; set; }
		public double UpstreamDepth { get; set; }
		public string UpstreamDepthUOM { get; set; }
		public double DownstreamDepth { get; set; }
		public string DownstreamDepthUOM { get; set; }
		public double UpstreamElevation { get; set; }
		public string UpstreamElevationUOM { get; set; }
		public double DownstreamInvertElevation { get; set; }
		public string DownstreamInvertElevationUOM { get; set; }
		public double Length { get; set; }
		public string LengthUOM { get; set; }
		public double Slope { get; set; }
		public string SlopeUOM { get; set; }
		/// <summary>Unit of the access measures.</summary>
		public string AccessUOM { get; set; }
	}
}
