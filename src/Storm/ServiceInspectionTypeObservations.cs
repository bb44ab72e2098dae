/*
 * Declares, for each of the sixteen storm prefixes, an observation type for inspection types and a
 * collection of it. The observation classes inherit everything from
 * ServiceInspectionTypeObservation and the collections inherit everything from
 * ServiceInspectionTypeObservationCollection, with the generic argument naming the matching
 * prefix's observation class. No class has a body, so the file adds only per-prefix type identity;
 * the prefixes run alphabetically from STBF to STV, as in the neighbouring inspection-type files.
 */
namespace Welririx.AssetManagement.Storm
{
	/// <summary>Observations of the inspection types, one table per prefix.</summary>
	public class STBFServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	/// <summary>
	/// Like every observation class here, this one has no members of its own, so the prefixes
	/// differ only in type name; a field meant for one prefix has to go into that prefix's class,
	/// not the shared base.
	/// </summary>
	public class STCHServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class STINServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class STLSServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class STLVServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class STMCServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class STMHServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class STMNServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class STMRServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class STMSServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class STMTServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class STNDServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class STPServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class STSBServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class STSLServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class STVServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }

	/// <summary>The collections of these, by prefix.</summary>
	public class STBFServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STBFServiceInspectionTypeObservation> { }
	/// <summary>
	/// Typed to the STCH observation class; each collection below is typed in the same way to its
	/// own prefix's observation class.
	/// </summary>
	public class STCHServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STCHServiceInspectionTypeObservation> { }
	public class STINServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STINServiceInspectionTypeObservation> { }
	public class STLSServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STLSServiceInspectionTypeObservation> { }
	public class STLVServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STLVServiceInspectionTypeObservation> { }
	public class STMCServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STMCServiceInspectionTypeObservation> { }
	public class STMHServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STMHServiceInspectionTypeObservation> { }
	public class STMNServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STMNServiceInspectionTypeObservation> { }
	public class STMRServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STMRServiceInspectionTypeObservation> { }
	public class STMSServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STMSServiceInspectionTypeObservation> { }
	public class STMTServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STMTServiceInspectionTypeObservation> { }
	public class STNDServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STNDServiceInspectionTypeObservation> { }
	/// <summary>
	/// STP is one of the two three-letter prefixes, STV being the other; both are written out in
	/// the class names and the type arguments exactly as they stand.
	/// </summary>
	public class STPServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STPServiceInspectionTypeObservation> { }
	public class STSBServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STSBServiceInspectionTypeObservation> { }
	public class STSLServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STSLServiceInspectionTypeObservation> { }
	/// <summary>
	/// The final pair; adding a prefix means adding both an observation class and a collection
	/// typed to it, keeping the alphabetical order.
	/// </summary>
	public class STVServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection<STVServiceInspectionTypeObservation> { }
}
