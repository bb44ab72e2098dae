using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>A reference from a Storm component to another asset (unit ID asset, main line, site, connected channel).</summary>
	public interface IStormAssetReference : IComponent
	{
		/// <summary>Key of the referenced asset.</summary>
		int AssetKey { get; set; }

		/// <summary>Unit ID of the referenced asset.</summary>
		string ID { get; set; }

		/// <summary>Asset type of the referenced asset.</summary>
		IAssetType AssetType { get; set; }
	}
}
