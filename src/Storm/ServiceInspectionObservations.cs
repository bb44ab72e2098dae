/*
 * Declares an empty ServiceInspectionObservation subclass for each of sixteen storm prefixes, and
 * a ServiceInspectionObservationCollection closed over each one. Neither list adds members, so
 * everything comes from the two base classes. A collection's type argument ties it to the
 * observation class of its own prefix. Of these prefixes, only STMH, STMN and STSL also have an
 * InspectionObservationPosition subclass.
 */
namespace Welririx.AssetManagement.Storm
{
	/// <summary>Observations recorded by the inspections, one table per prefix.</summary>
	public class STBFServiceInspectionObservation : ServiceInspectionObservation { }
	/// <summary>
	/// The observation classes match the collections below prefix for prefix and in the same order,
	/// so a prefix is added to or removed from both lists together.
	/// </summary>
	public class STCHServiceInspectionObservation : ServiceInspectionObservation { }
	public class STINServiceInspectionObservation : ServiceInspectionObservation { }
	public class STLSServiceInspectionObservation : ServiceInspectionObservation { }
	public class STLVServiceInspectionObservation : ServiceInspectionObservation { }
	public class STMCServiceInspectionObservation : ServiceInspectionObservation { }
	/// <summary>
	/// STMH, STMN and STSL are the prefixes whose observations also have a position class.
	/// </summary>
	public class STMHServiceInspectionObservation : ServiceInspectionObservation { }
	public class STMNServiceInspectionObservation : ServiceInspectionObservation { }
	public class STMRServiceInspectionObservation : ServiceInspectionObservation { }
	public class STMSServiceInspectionObservation : ServiceInspectionObservation { }
	public class STMTServiceInspectionObservation : ServiceInspectionObservation { }
	public class STNDServiceInspectionObservation : ServiceInspectionObservation { }
	public class STPServiceInspectionObservation : ServiceInspectionObservation { }
	public class STSBServiceInspectionObservation : ServiceInspectionObservation { }
	public class STSLServiceInspectionObservation : ServiceInspectionObservation { }
	public class STVServiceInspectionObservation : ServiceInspectionObservation { }

	/// <summary>The collections of these, by prefix.</summary>
	public class STBFServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STBFServiceInspectionObservation> { }
	/// <summary>
	/// Each type argument carries the same prefix as the collection's name; for example,
	/// STCHServiceInspectionObservationCollection is over STCHServiceInspectionObservation.
	/// </summary>
	public class STCHServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STCHServiceInspectionObservation> { }
	public class STINServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STINServiceInspectionObservation> { }
	public class STLSServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STLSServiceInspectionObservation> { }
	public class STLVServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STLVServiceInspectionObservation> { }
	public class STMCServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STMCServiceInspectionObservation> { }
	public class STMHServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STMHServiceInspectionObservation> { }
	/// <summary>
	/// Apart from its prefix, each collection here is an identical, empty subclass of the generic
	/// base.
	/// </summary>
	public class STMNServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STMNServiceInspectionObservation> { }
	public class STMRServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STMRServiceInspectionObservation> { }
	public class STMSServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STMSServiceInspectionObservation> { }
	public class STMTServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STMTServiceInspectionObservation> { }
	public class STNDServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STNDServiceInspectionObservation> { }
	public class STPServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STPServiceInspectionObservation> { }
	public class STSBServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STSBServiceInspectionObservation> { }
	public class STSLServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STSLServiceInspectionObservation> { }
	public class STVServiceInspectionObservationCollection : ServiceInspectionObservationCollection<STVServiceInspectionObservation> { }
}
