using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm service line asset.</summary>
	public interface IStormServiceLine : IComponent
	{
		/// <summary>Key of the asset.</summary>
		int AssetKey { get; set; }

		/// <summary>Unit ID of the asset.</summary>
		string ID { get; set; }

		/// <summary>Adds the asset with its collections.</summary>
		Result AddAsset();

		/// <summary>The main the service line is tapped into.</summary>
		IStormAssetReference MainLine { get; set; }

		/// <summary>Qualifier of the address.</summary>
		string AddressQualifier { get; set; }

		/// <summary>Diameter.</summary>
		double Diameter { get; set; }

		/// <summary>Distance of the tap.</summary>
		double TapDistance { get; set; }

		/// <summary>Node the tap distance is measured from.</summary>
		string TapFrom { get; set; }
	}
}
