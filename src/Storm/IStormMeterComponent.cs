using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm meter component asset, a part installed on a storm meter.</summary>
	public interface IStormMeterComponent : IComponent
	{
		/// <summary>Key of the asset.</summary>
		int AssetKey { get; set; }

		/// <summary>Unit ID of the asset.</summary>
		string ID { get; set; }

		/// <summary>Description.</summary>
		string UnitDesc { get; set; }
	}
}
