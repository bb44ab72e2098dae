using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Parent access group keys of the service inspections.</summary>
	public enum ServiceAccessGroupKeys
	{
		/// <summary>Lift station inspection types.</summary>
		STORMLIFTSTATION = 3943
	}
}
