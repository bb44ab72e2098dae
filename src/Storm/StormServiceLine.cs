/*
 * Holds a storm service line's data as an asset of the StormServiceLine type with the short code
 * STSL, which the constructor sets. Each measure is a double paired with a string property for its
 * unit. The main line reference and the tap address are both created in the constructor and marked
 * Nested, so a new line starts with neither of them null.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm service line asset.</summary>
	public class StormServiceLine : Asset, IStormServiceLine
	{
		public StormServiceLine()
		{
			SetAssetType(Welririx.AssetManagement.AssetType.StormServiceLine, "STSL");
			// Binder creates a missing object partway along a bind path only when the property's
			// type is concrete. MainLine and TapAddress are interface-typed, so a bind such as
			// "Key.MainLine.X" resolves only because these objects exist up front.
			MainLine = new StormAssetReference();
			TapAddress = new Welririx.Property.Address();
		}

		[Nested]
		public IStormAssetReference MainLine { get; set; }
		public string AddressQualifier { get; set; }
		public string ServiceLineType { get; set; }
		public string PipeType { get; set; }
		public string ServiceType { get; set; }
		public string SurfaceCover { get; set; }
		public double Diameter { get; set; }
		public string DiameterUOM { get; set; }
		public double Length { get; set; }
		public string LengthUOM { get; set; }
		public double PropertyDepth { get; set; }
		public string PropertyDepthUOM { get; set; }
		public string Municipal { get; set; }
		public string OwnerCondition { get; set; }
		/// <summary>
		/// The distance's unit is in TapDistanceUOM, and TapFrom names the end of the main it is
		/// measured from. Unset, the distance reads 0.
		/// </summary>
		public double TapDistance { get; set; }
		public string TapDistanceUOM { get; set; }
		/// <summary>End of the main the tap distance is measured from.</summary>
		public string TapFrom { get; set; }
		public int NumberOfTaps { get; set; }
		public string Cleanout { get; set; }
		public string Manufacturer { get; set; }
		/// <summary>Supplemental information: the discharger's registration numbers.</summary>
		public string DunsNumber { get; set; }
		public string NpdesID { get; set; }
		public string EpaID { get; set; }
		public string UicID { get; set; }
		public string SicCode { get; set; }
		/// <summary>
		/// This is created in the constructor for the same reason as MainLine. It holds the address
		/// of the tap, kept apart from the asset's own address data.
		/// </summary>
		[Nested]
		public IAddress TapAddress { get; set; }
	}
}
