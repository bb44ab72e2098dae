using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm lift station asset.</summary>
	public interface IStormLiftStation : IComponent
	{
		/// <summary>Key of the asset.</summary>
		int AssetKey { get; set; }

		/// <summary>Unit ID of the asset.</summary>
		string ID { get; set; }

		/// <summary>Adds the asset with its collections.</summary>
		Result AddAsset();

		/// <summary>The base asset record of the lift station (its link components belong to it).</summary>
		IAsset Asset { get; set; }
	}
}
