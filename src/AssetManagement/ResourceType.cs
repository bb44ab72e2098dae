using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Asset type codes of the assets as resources.</summary>
	public enum ResourceType
	{
		/// <summary>Storm lift station.</summary>
		StormLiftStation = 77,

		/// <summary>Storm levee.</summary>
		StormLevee = 111
	}
}
