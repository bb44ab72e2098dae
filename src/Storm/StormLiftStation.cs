using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm lift station asset, with the component types linked to it.</summary>
	public class StormLiftStation : Asset, IStormLiftStation
	{
		private STLSLinkComponentCollection m_Links;

		public StormLiftStation()
		{
			SetAssetType(Welririx.AssetManagement.AssetType.StormLiftStation, "STLS");
		}

		/// <summary>The base asset record of the station: the station itself; setting a record takes its key.</summary>
		public IAsset Asset
		{
			get { return this; }
			set { if (value != null) AssetKey = value.AssetKey; }
		}

		/// <summary>The station's link components, loaded on first use when the station has a key.</summary>
		public override IAssetComponentCollection STLSLinkComponents
		{
			get
			{
				if (m_Links == null)
				{
					m_Links = new STLSLinkComponentCollection(this);
					if (AssetKey != 0) m_Links.Load();
				}
				return m_Links;
			}
		}

		/// <summary>Loads the station; its link components are read again when next used.</summary>
		public override Result LoadByKey()
		{
			m_Links = null;
			return base.LoadByKey();
		}

		public string UnitType { get; set; }
		public string ModelNumber { get; set; }
		public string SerialNumber { get; set; }
		public double WetWellVolume { get; set; }
		public string WetWellVolumeUOM { get; set; }
		public double WetWellElevation { get; set; }
		public string WetWellElevationUOM { get; set; }
		public double OverflowElevation { get; set; }
		public string OverflowElevationUOM { get; set; }
		public int NumberOfPumps { get; set; }
		public double PumpCapacity { get; set; }
		public string PumpCapacityUOM { get; set; }
		public double PipeSize { get; set; }
		public string PipeSizeUOM { get; set; }
	}
}
