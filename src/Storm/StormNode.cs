/*
 * Holds one storm node asset on the shared Asset base: maker, model and serial details, and a
 * distance from an endpoint with its unit.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm node asset.</summary>
	public class StormNode : Asset, IStormNode
	{
		public StormNode()
		{
			SetAssetType(Welririx.AssetManagement.AssetType.StormNode, "STND");
		}

		public string UnitType { get; set; }
		public string ModelNumber { get; set; }
		public string SerialNumber { get; set; }
		public string Manufacturer { get; set; }
		/// <summary>
		/// Read it together with Direction to know which end it counts from.
		/// </summary>
		public double DistanceFromEndpoint { get; set; }
		public string DistanceFromEndpointUOM { get; set; }
		/// <summary>End the distance is measured from.</summary>
		public string Direction { get; set; }
	}
}
