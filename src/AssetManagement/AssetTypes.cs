using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Asset type codes under the short prefix names.</summary>
	public enum AssetTypes
	{
		/// <summary>Storm levee.</summary>
		STLV = 111
	}
}
