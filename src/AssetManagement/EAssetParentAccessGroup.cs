using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Parent access group keys of the inspection type info applets.</summary>
	public enum EAssetParentAccessGroup
	{
		/// <summary>Service line inspection types.</summary>
		STSLInspTypeInfoApplet = 3976
	}
}
