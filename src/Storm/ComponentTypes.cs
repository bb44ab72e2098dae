/*
 * Declares sixteen empty subclasses of ComponentType, one per storm prefix; none adds members or
 * overrides, so each takes all its behaviour from ComponentType and differs only by its class
 * name.
 */
namespace Welririx.AssetManagement.Storm
{
	/// <summary>Component types of each storm asset type, one table per prefix.</summary>
	public class STBFComponentType : ComponentType { }
	public class STCHComponentType : ComponentType { }
	public class STINComponentType : ComponentType { }
	public class STLSComponentType : ComponentType { }
	/// <summary>
	/// STLV is the same prefix that AssetTypes names, with code 111.
	/// </summary>
	public class STLVComponentType : ComponentType { }
	public class STMCComponentType : ComponentType { }
	public class STMHComponentType : ComponentType { }
	public class STMNComponentType : ComponentType { }
	public class STMRComponentType : ComponentType { }
	public class STMSComponentType : ComponentType { }
	public class STMTComponentType : ComponentType { }
	public class STNDComponentType : ComponentType { }
	public class STPComponentType : ComponentType { }
	public class STSBComponentType : ComponentType { }
	public class STSLComponentType : ComponentType { }
	public class STVComponentType : ComponentType { }
}
