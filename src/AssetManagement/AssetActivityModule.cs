using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Asset type codes of the modules that record activities (inspections).</summary>
	public enum AssetActivityModule
	{
		/// <summary>Storm meter register (same code as AssetType.StormMeterRegister).</summary>
		StormMeterRegister = 118
	}
}
