using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Asset type codes of Storm assets that the applets name through this enum.</summary>
	public enum AssetTypes
	{
		/// <summary>Storm levee (the create-asset applet uses the literal 111).</summary>
		STLV = 111,

		/// <summary>Storm valve.</summary>
		STORMVALVE = 120
	}
}
