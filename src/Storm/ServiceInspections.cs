/*
 * Declares the service inspection class of each of the sixteen storm prefixes. Each one closes the
 * generic ServiceInspection base over three types of its own prefix, observation, index history
 * and inspection sample unit, and also implements the prefix's own inspection interface. The
 * bodies are empty, so everything comes from the base and the interface is satisfied by inherited
 * members; the prefixes run alphabetically from STBF to STV.
 */
namespace Welririx.AssetManagement.Storm
{
	/// <summary>Service inspections of the storm assets, one table per prefix.</summary>
	public class STBFServiceInspection : ServiceInspection<STBFServiceInspectionObservation, STBFIndexHistory, STBFInspectionSampleUnit>, ISTBFServiceInspection { }
	/// <summary>
	/// All three type arguments and the interface carry the same prefix; mixing prefixes among them
	/// would still compile but join one prefix's inspection to another prefix's types.
	/// </summary>
	public class STCHServiceInspection : ServiceInspection<STCHServiceInspectionObservation, STCHIndexHistory, STCHInspectionSampleUnit>, ISTCHServiceInspection { }
	public class STINServiceInspection : ServiceInspection<STINServiceInspectionObservation, STINIndexHistory, STINInspectionSampleUnit>, ISTINServiceInspection { }
	public class STLSServiceInspection : ServiceInspection<STLSServiceInspectionObservation, STLSIndexHistory, STLSInspectionSampleUnit>, ISTLSServiceInspection { }
	public class STLVServiceInspection : ServiceInspection<STLVServiceInspectionObservation, STLVIndexHistory, STLVInspectionSampleUnit>, ISTLVServiceInspection { }
	public class STMCServiceInspection : ServiceInspection<STMCServiceInspectionObservation, STMCIndexHistory, STMCInspectionSampleUnit>, ISTMCServiceInspection { }
	public class STMHServiceInspection : ServiceInspection<STMHServiceInspectionObservation, STMHIndexHistory, STMHInspectionSampleUnit>, ISTMHServiceInspection { }
	public class STMNServiceInspection : ServiceInspection<STMNServiceInspectionObservation, STMNIndexHistory, STMNInspectionSampleUnit>, ISTMNServiceInspection { }
	public class STMRServiceInspection : ServiceInspection<STMRServiceInspectionObservation, STMRIndexHistory, STMRInspectionSampleUnit>, ISTMRServiceInspection { }
	public class STMSServiceInspection : ServiceInspection<STMSServiceInspectionObservation, STMSIndexHistory, STMSInspectionSampleUnit>, ISTMSServiceInspection { }
	public class STMTServiceInspection : ServiceInspection<STMTServiceInspectionObservation, STMTIndexHistory, STMTInspectionSampleUnit>, ISTMTServiceInspection { }
	public class STNDServiceInspection : ServiceInspection<STNDServiceInspectionObservation, STNDIndexHistory, STNDInspectionSampleUnit>, ISTNDServiceInspection { }
	/// <summary>
	/// STP, like STV, is a three-letter prefix and appears unchanged in all four names on its line.
	/// </summary>
	public class STPServiceInspection : ServiceInspection<STPServiceInspectionObservation, STPIndexHistory, STPInspectionSampleUnit>, ISTPServiceInspection { }
	public class STSBServiceInspection : ServiceInspection<STSBServiceInspectionObservation, STSBIndexHistory, STSBInspectionSampleUnit>, ISTSBServiceInspection { }
	public class STSLServiceInspection : ServiceInspection<STSLServiceInspectionObservation, STSLIndexHistory, STSLInspectionSampleUnit>, ISTSLServiceInspection { }
	public class STVServiceInspection : ServiceInspection<STVServiceInspectionObservation, STVIndexHistory, STVInspectionSampleUnit>, ISTVServiceInspection { }
}
