using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Asset type of an asset: its type code and the component type code of the asset class.</summary>
	public interface IAssetType : IComponent
	{
		/// <summary>Asset type code (see the AssetType enum).</summary>
		int AssetType { get; set; }

		/// <summary>Component type code of the asset.</summary>
		string ComponentTypeCode { get; set; }
	}
}
