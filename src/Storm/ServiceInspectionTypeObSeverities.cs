/*
 * Gives each storm prefix a severity type for inspection-type observations and a collection typed
 * to it. The sixteen severity classes are empty subclasses of ServiceInspectionTypeObSeverity, and
 * the sixteen collections are empty subclasses of ServiceInspectionTypeObSeverityCollection whose
 * generic argument is the severity class of the same prefix. All fields, loading and saving are
 * inherited, so these declarations only give every prefix distinct types, listed alphabetically
 * from STBF to STV.
 */
namespace Welririx.AssetManagement.Storm
{
	/// <summary>Severities of the inspection type observations, one table per prefix.</summary>
	public class STBFServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	/// <summary>
	/// Every severity class below is declared the same way, with an empty body; a change made to
	/// the shared base class therefore changes the severities of all sixteen prefixes together.
	/// </summary>
	public class STCHServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class STINServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class STLSServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class STLVServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class STMCServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class STMHServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class STMNServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class STMRServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class STMSServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class STMTServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class STNDServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class STPServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class STSBServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class STSLServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class STVServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }

	/// <summary>The collections of these, by prefix.</summary>
	public class STBFServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STBFServiceInspectionTypeObSeverity> { }
	/// <summary>
	/// The argument is the STCH severity class, so this collection holds only that prefix's
	/// severities, as each collection below does for its own prefix.
	/// </summary>
	public class STCHServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STCHServiceInspectionTypeObSeverity> { }
	public class STINServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STINServiceInspectionTypeObSeverity> { }
	public class STLSServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STLSServiceInspectionTypeObSeverity> { }
	public class STLVServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STLVServiceInspectionTypeObSeverity> { }
	public class STMCServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STMCServiceInspectionTypeObSeverity> { }
	public class STMHServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STMHServiceInspectionTypeObSeverity> { }
	public class STMNServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STMNServiceInspectionTypeObSeverity> { }
	public class STMRServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STMRServiceInspectionTypeObSeverity> { }
	public class STMSServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STMSServiceInspectionTypeObSeverity> { }
	public class STMTServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STMTServiceInspectionTypeObSeverity> { }
	public class STNDServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STNDServiceInspectionTypeObSeverity> { }
	/// <summary>
	/// The STP collection uses the three-letter STP prefix in both its own name and its argument;
	/// STV at the end of the list is the other three-letter case.
	/// </summary>
	public class STPServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STPServiceInspectionTypeObSeverity> { }
	public class STSBServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STSBServiceInspectionTypeObSeverity> { }
	public class STSLServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STSLServiceInspectionTypeObSeverity> { }
	/// <summary>
	/// Last of the sixteen pairs; a new prefix needs a severity class above and a collection here
	/// whose argument is that new class.
	/// </summary>
	public class STVServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection<STVServiceInspectionTypeObSeverity> { }
}
