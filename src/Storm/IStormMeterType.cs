using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm meter type (the register layout of a kind of meter).</summary>
	public interface IStormMeterType : IComponent
	{
		/// <summary>Meter type code.</summary>
		string Code { get; set; }

		/// <summary>Register configuration.</summary>
		MeterRegisterConfig Configuration { get; set; }

		/// <summary>Number of dials of the high register.</summary>
		int HighRegisterNumberOfDials { get; set; }

		/// <summary>Number of decimals of the high register.</summary>
		int HighRegisterNumberOfDecimals { get; set; }

		/// <summary>Multiplier of the high register.</summary>
		double HighRegisterMultiplier { get; set; }

		/// <summary>Adds the meter type.</summary>
		Result CreateMeterType();

		/// <summary>Updates the meter type.</summary>
		Result ModifyMeterType();
	}
}
