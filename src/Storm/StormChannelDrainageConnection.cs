using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>A drain connected to a storm channel: the drain's ID and type and the size of the connection.</summary>
	public class StormChannelDrainageConnection : BusinessComponent, IStormChannelDrainageConnection
	{
		public StormChannelDrainageConnection()
		{
			StormChannelDrainageConnectionKey = new StormAssetReference();
		}

		[ComponentKey]
		public int DrainageKey { get; set; }
		/// <summary>The channel (its key).</summary>
		[Nested]
		public IStormAssetReference StormChannelDrainageConnectionKey { get; set; }
		public string DrainID { get; set; }
		public string DrainType { get; set; }
		public double Size { get; set; }
		public string SizeUOM { get; set; }
	}

	/// <summary>The drain connections of one channel (MasterComponent: the channel's key).</summary>
	public class StormChannelDrainageConnectionCollection : BusinessCollection<StormChannelDrainageConnection>
	{
		protected override string MasterColumn { get { return "StormChannelDrainageConnectionKey.AssetKey"; } }
	}
}
