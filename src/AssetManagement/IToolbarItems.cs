using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Toolbar item codes of the info viewers; the inlet item carries the inlet asset type code.</summary>
	public enum IToolbarItems
	{
		/// <summary>Storm inlet (asset type code 29).</summary>
		StormInlet_withFA = 29
	}
}
