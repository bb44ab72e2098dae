/*
 * Holds one storm inlet asset on the shared Asset base: measurements that each pair a double with
 * a string unit field, and a nested reference to another storm asset in MainLine. The constructor
 * fixes the asset type and creates that reference. Every other member is a plain property with no
 * logic of its own.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm inlet asset.</summary>
	public class StormInlet : Asset, IStormInlet
	{
		public StormInlet()
		{
			SetAssetType(Welririx.AssetManagement.AssetType.StormInlet, "STIN");
			// Created here so MainLine is not null on a new inlet.
			MainLine = new StormAssetReference();
		}

		[Nested]
		public IStormAssetReference MainLine { get; set; }
		public string UnitType { get; set; }
		public string Material { get; set; }
		public string GrateType { get; set; }
		public string AddressQualifier { get; set; }
		public string DownstreamConnectionType { get; set; }
		/// <summary>
		/// Its unit field, DownstreamDistanceUOM, is declared further down among the connection
		/// fields, not beside it.
		/// </summary>
		public double DownstreamDistance { get; set; }
		public string DownstreamDistanceFromNode { get; set; }
		public double Length { get; set; }
		public string LengthUOM { get; set; }
		public double Width { get; set; }
		public string WidthUOM { get; set; }
		public double InletDepth { get; set; }
		public string InletDepthUOM { get; set; }
		public double OutletDepth { get; set; }
		public string OutletDepthUOM { get; set; }
		/// <summary>Connection to the main: pipe, length, inverts, distance unit and direction.</summary>
		public string PipeType { get; set; }
		public double PipeSize { get; set; }
		public string PipeSizeUOM { get; set; }
		public double ConnectionLength { get; set; }
		public string ConnectionLengthUOM { get; set; }
		public double UpstreamInvert { get; set; }
		public string UpstreamInvertUOM { get; set; }
		public double DownstreamInvert { get; set; }
		public string DownstreamInvertUOM { get; set; }
		public string DownstreamDistanceUOM { get; set; }
		public string InletDirection { get; set; }
	}
}
