/*
 * Declares a per-prefix index type for each of the sixteen storm prefixes, plus a typed collection
 * for each. Both sets are empty: the index classes take everything from ServiceInspectionTypeIndex
 * and the collections take everything from ServiceInspectionTypeIndexCollection, with the type
 * argument fixing which prefix's index class a collection holds. Prefixes run in alphabetical
 * order, STBF to STV, and match those of the sibling inspection-type files.
 */
namespace Welririx.AssetManagement.Storm
{
	/// <summary>Indexes of the inspection types, one table per prefix.</summary>
	public class STBFServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	/// <summary>
	/// No prefix adds a member here, so the sixteen index classes are interchangeable apart from
	/// their names; any difference between prefixes has to be written into the class of that
	/// prefix.
	/// </summary>
	public class STCHServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class STINServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class STLSServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class STLVServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class STMCServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class STMHServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class STMNServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class STMRServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class STMSServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class STMTServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class STNDServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class STPServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class STSBServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class STSLServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class STVServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }

	/// <summary>The collections of these, by prefix.</summary>
	public class STBFServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STBFServiceInspectionTypeIndex> { }
	/// <summary>
	/// The type argument pairs this collection with the STCH index class; the collection
	/// declarations differ only in their names and in that argument.
	/// </summary>
	public class STCHServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STCHServiceInspectionTypeIndex> { }
	public class STINServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STINServiceInspectionTypeIndex> { }
	public class STLSServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STLSServiceInspectionTypeIndex> { }
	public class STLVServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STLVServiceInspectionTypeIndex> { }
	public class STMCServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STMCServiceInspectionTypeIndex> { }
	public class STMHServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STMHServiceInspectionTypeIndex> { }
	public class STMNServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STMNServiceInspectionTypeIndex> { }
	public class STMRServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STMRServiceInspectionTypeIndex> { }
	public class STMSServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STMSServiceInspectionTypeIndex> { }
	public class STMTServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STMTServiceInspectionTypeIndex> { }
	public class STNDServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STNDServiceInspectionTypeIndex> { }
	public class STPServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STPServiceInspectionTypeIndex> { }
	public class STSBServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STSBServiceInspectionTypeIndex> { }
	public class STSLServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STSLServiceInspectionTypeIndex> { }
	/// <summary>
	/// STV closes both lists; a new prefix needs an index class and a collection here, and the
	/// collection's argument must name that new index class.
	/// </summary>
	public class STVServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection<STVServiceInspectionTypeIndex> { }
}
