using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm inlet asset.</summary>
	public interface IStormInlet : IComponent
	{
		/// <summary>Key of the asset.</summary>
		int AssetKey { get; set; }

		/// <summary>Unit ID of the asset.</summary>
		string ID { get; set; }

		/// <summary>Adds the asset with its collections.</summary>
		Result AddAsset();

		/// <summary>The main the inlet drains into.</summary>
		IStormAssetReference MainLine { get; set; }

		/// <summary>Inlet type.</summary>
		string UnitType { get; set; }

		/// <summary>Grate type.</summary>
		string GrateType { get; set; }

		/// <summary>Qualifier of the address.</summary>
		string AddressQualifier { get; set; }

		/// <summary>Type of the downstream connection.</summary>
		string DownstreamConnectionType { get; set; }

		/// <summary>Distance to the downstream connection.</summary>
		double DownstreamDistance { get; set; }

		/// <summary>Node the downstream distance is measured from.</summary>
		string DownstreamDistanceFromNode { get; set; }

		/// <summary>Length.</summary>
		double Length { get; set; }

		/// <summary>Width.</summary>
		double Width { get; set; }
	}
}
