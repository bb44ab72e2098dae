using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Parent access group keys of inspection types.</summary>
	public enum InspectionTypeAccessGroup
	{
		/// <summary>Pump inspection types.</summary>
		STPInspParentAccessGroup = 3973
	}
}
