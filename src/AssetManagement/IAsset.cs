using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;

namespace Welririx.AssetManagement
{
	/// <summary>The base asset record every asset shares: key, address and linked components.</summary>
	public interface IAsset : IComponent
	{
		/// <summary>Key of the asset.</summary>
		int AssetKey { get; set; }

		/// <summary>Address of the asset.</summary>
		IAddress Address { get; set; }

		/// <summary>Link components of a lift station asset.</summary>
		IAssetComponentCollection STLSLinkComponents { get; }
	}
}
