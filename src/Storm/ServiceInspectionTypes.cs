/*
 * Declares the inspection type class of each of the sixteen storm prefixes and a collection of
 * each. The classes are empty subclasses of ServiceInspectionType, and the collections are empty
 * subclasses of ServiceInspectionTypeCollection whose type argument is the inspection type of the
 * same prefix. Behavior is all inherited; STBF and STCH are the prefixes that
 * StormBackflowPreventer and StormChannel pass to SetAssetType.
 */
namespace Welririx.AssetManagement.Storm
{
	/// <summary>Inspection types of each storm asset type, one table per prefix.</summary>
	public class STBFServiceInspectionType : ServiceInspectionType { }
	/// <summary>
	/// As with STBF above, this class and those below have no body, so a change to
	/// ServiceInspectionType alters the inspection types of all sixteen prefixes at once.
	/// </summary>
	public class STCHServiceInspectionType : ServiceInspectionType { }
	public class STINServiceInspectionType : ServiceInspectionType { }
	public class STLSServiceInspectionType : ServiceInspectionType { }
	public class STLVServiceInspectionType : ServiceInspectionType { }
	public class STMCServiceInspectionType : ServiceInspectionType { }
	public class STMHServiceInspectionType : ServiceInspectionType { }
	public class STMNServiceInspectionType : ServiceInspectionType { }
	public class STMRServiceInspectionType : ServiceInspectionType { }
	public class STMSServiceInspectionType : ServiceInspectionType { }
	public class STMTServiceInspectionType : ServiceInspectionType { }
	public class STNDServiceInspectionType : ServiceInspectionType { }
	public class STPServiceInspectionType : ServiceInspectionType { }
	public class STSBServiceInspectionType : ServiceInspectionType { }
	public class STSLServiceInspectionType : ServiceInspectionType { }
	public class STVServiceInspectionType : ServiceInspectionType { }

	/// <summary>The collections of these, by prefix.</summary>
	public class STBFServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STBFServiceInspectionType> { }
	/// <summary>
	/// Each collection differs from the others only in its name and its type argument, which must
	/// be the inspection type of the same prefix for the collection to hold that prefix's rows.
	/// </summary>
	public class STCHServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STCHServiceInspectionType> { }
	public class STINServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STINServiceInspectionType> { }
	public class STLSServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STLSServiceInspectionType> { }
	public class STLVServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STLVServiceInspectionType> { }
	public class STMCServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STMCServiceInspectionType> { }
	public class STMHServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STMHServiceInspectionType> { }
	public class STMNServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STMNServiceInspectionType> { }
	public class STMRServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STMRServiceInspectionType> { }
	public class STMSServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STMSServiceInspectionType> { }
	public class STMTServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STMTServiceInspectionType> { }
	public class STNDServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STNDServiceInspectionType> { }
	public class STPServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STPServiceInspectionType> { }
	public class STSBServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STSBServiceInspectionType> { }
	public class STSLServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STSLServiceInspectionType> { }
	public class STVServiceInspectionTypeCollection : ServiceInspectionTypeCollection<STVServiceInspectionType> { }
}
