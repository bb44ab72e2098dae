/*
 * Declares one empty LinkComponent subclass per storm prefix, fifteen in all. STLS has none here;
 * its link component is a separate BusinessComponent with an owning asset reference and its own
 * Load by asset key and component type code.
 */
namespace Welririx.AssetManagement.Storm
{
	/// <summary>Component types linked to the storm assets, one table per prefix.</summary>
	public class STBFLinkComponent : LinkComponent { }
	public class STCHLinkComponent : LinkComponent { }
	public class STINLinkComponent : LinkComponent { }
	public class STLVLinkComponent : LinkComponent { }
	public class STMCLinkComponent : LinkComponent { }
	public class STMHLinkComponent : LinkComponent { }
	public class STMNLinkComponent : LinkComponent { }
	public class STMRLinkComponent : LinkComponent { }
	public class STMSLinkComponent : LinkComponent { }
	public class STMTLinkComponent : LinkComponent { }
	public class STNDLinkComponent : LinkComponent { }
	public class STPLinkComponent : LinkComponent { }
	public class STSBLinkComponent : LinkComponent { }
	public class STSLLinkComponent : LinkComponent { }
	public class STVLinkComponent : LinkComponent { }
}
