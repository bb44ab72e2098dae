using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Parent access group keys of the inspection types of some storm assets.</summary>
	public enum AccessGroups
	{
		/// <summary>Levee inspection types.</summary>
		STLVInspTypesKey = 3946,

		/// <summary>Valve inspection types.</summary>
		STVINSPECTIONS = 3983
	}
}
