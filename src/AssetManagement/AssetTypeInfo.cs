using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Asset type of an asset: its type code and the component type code of the asset class.</summary>
	public class AssetTypeInfo : BusinessComponent, IAssetType
	{
		[ComponentKey]
		public int AssetType { get; set; }
		public string ComponentTypeCode { get; set; }
	}
}
