/*
 * Gives each of the sixteen storm prefixes its own detail type and a collection of that type. The
 * detail classes are empty subclasses of ServiceInspectionTypeDetail and the collections are empty
 * subclasses of ServiceInspectionTypeDetailCollection, so all loading and storage come from those
 * bases. A prefix's collection is closed over the detail class of the same prefix, and that
 * generic argument is the only link between the two halves of the file.
 */
namespace Welririx.AssetManagement.Storm
{
	/// <summary>Detail pages linked to the inspection types, one table per prefix.</summary>
	public class STBFServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	/// <summary>
	/// Like STBF above, this class and the detail classes below have no body, so anything put into
	/// ServiceInspectionTypeDetail reaches all sixteen prefixes at once, while a member added here
	/// reaches only STCH.
	/// </summary>
	public class STCHServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class STINServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class STLSServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class STLVServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class STMCServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class STMHServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class STMNServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class STMRServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class STMSServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class STMTServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class STNDServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class STPServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class STSBServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class STSLServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class STVServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }

	/// <summary>The collections of these, by prefix.</summary>
	public class STBFServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STBFServiceInspectionTypeDetail> { }
	/// <summary>
	/// Each collection's generic argument names the detail class with the same prefix; a collection
	/// declared with another prefix's argument would still compile but would hold that other
	/// prefix's items.
	/// </summary>
	public class STCHServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STCHServiceInspectionTypeDetail> { }
	public class STINServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STINServiceInspectionTypeDetail> { }
	public class STLSServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STLSServiceInspectionTypeDetail> { }
	public class STLVServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STLVServiceInspectionTypeDetail> { }
	public class STMCServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STMCServiceInspectionTypeDetail> { }
	public class STMHServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STMHServiceInspectionTypeDetail> { }
	public class STMNServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STMNServiceInspectionTypeDetail> { }
	public class STMRServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STMRServiceInspectionTypeDetail> { }
	public class STMSServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STMSServiceInspectionTypeDetail> { }
	public class STMTServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STMTServiceInspectionTypeDetail> { }
	public class STNDServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STNDServiceInspectionTypeDetail> { }
	/// <summary>
	/// STP and STV are the only three-letter prefixes in the list; the rest have four letters.
	/// </summary>
	public class STPServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STPServiceInspectionTypeDetail> { }
	public class STSBServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STSBServiceInspectionTypeDetail> { }
	public class STSLServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STSLServiceInspectionTypeDetail> { }
	public class STVServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection<STVServiceInspectionTypeDetail> { }
}
