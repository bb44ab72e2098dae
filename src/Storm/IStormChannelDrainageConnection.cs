using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Drainage connection of a storm channel.</summary>
	public interface IStormChannelDrainageConnection : IComponent
	{
		/// <summary>Key of the drainage connection.</summary>
		int DrainageKey { get; set; }

		/// <summary>The channel the connection belongs to.</summary>
		IStormAssetReference StormChannelDrainageConnectionKey { get; set; }
	}
}
