using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Asset type codes of the storm assets.</summary>
	public enum AssetType
	{
		/// <summary>Storm channel (STCH).</summary>
		StormChannel = 28,

		/// <summary>Storm inlet (STIN).</summary>
		StormInlet = 29,

		/// <summary>Storm manhole (STMH).</summary>
		StormManhole = 30,

		/// <summary>Storm main (STMN).</summary>
		StormMain = 31,

		/// <summary>Storm node (STND).</summary>
		StormNode = 32,

		/// <summary>Storm service line (STSL).</summary>
		StormServiceLine = 33,

		/// <summary>Storm miscellaneous (STMS).</summary>
		StormMiscellaneous = 72,

		/// <summary>Storm lift station (STLS).</summary>
		StormLiftStation = 77,

		/// <summary>Storm backflow preventer (STBF).</summary>
		StormBackflowPreventer = 87,

		/// <summary>Storm meter (STMT).</summary>
		StormMeter = 88,

		/// <summary>Storm storage basin (STSB).</summary>
		StormStorageBasin = 108,

		/// <summary>Storm levee (STLV).</summary>
		StormLevee = 111,

		/// <summary>Storm meter component (STMC).</summary>
		StormMeterComponent = 117,

		/// <summary>Storm meter register (STMR).</summary>
		StormMeterRegister = 118,

		/// <summary>Storm pump (STP).</summary>
		STPPump = 121
	}
}
