using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm pump asset.</summary>
	public interface IStormPump : IComponent
	{
		/// <summary>Key of the asset.</summary>
		int AssetKey { get; set; }

		/// <summary>Unit ID of the asset.</summary>
		string ID { get; set; }

		/// <summary>The lift station the pump belongs to.</summary>
		IStormAssetReference Site { get; set; }

		/// <summary>Pump type.</summary>
		string UnitType { get; set; }

		/// <summary>Description.</summary>
		string UnitDesc { get; set; }

		/// <summary>Serial number.</summary>
		string SerialNumber { get; set; }

		/// <summary>Size of the discharge pipe.</summary>
		double DischargePipeSize { get; set; }

		/// <summary>Flow.</summary>
		double Flow { get; set; }
	}
}
