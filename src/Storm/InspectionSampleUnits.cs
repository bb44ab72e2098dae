/*
 * Declares one empty InspectionSampleUnit subclass for each of sixteen storm prefixes. They add no
 * members and differ only by name, so all fields and behaviour are those of InspectionSampleUnit.
 */
namespace Welririx.AssetManagement.Storm
{
	/// <summary>Sample units of the inspections, one table per prefix.</summary>
	public class STBFInspectionSampleUnit : InspectionSampleUnit { }
	/// <summary>
	/// This uses the same prefix list and order as the index histories, including STLS.
	/// </summary>
	public class STCHInspectionSampleUnit : InspectionSampleUnit { }
	public class STINInspectionSampleUnit : InspectionSampleUnit { }
	public class STLSInspectionSampleUnit : InspectionSampleUnit { }
	public class STLVInspectionSampleUnit : InspectionSampleUnit { }
	public class STMCInspectionSampleUnit : InspectionSampleUnit { }
	public class STMHInspectionSampleUnit : InspectionSampleUnit { }
	public class STMNInspectionSampleUnit : InspectionSampleUnit { }
	public class STMRInspectionSampleUnit : InspectionSampleUnit { }
	public class STMSInspectionSampleUnit : InspectionSampleUnit { }
	public class STMTInspectionSampleUnit : InspectionSampleUnit { }
	public class STNDInspectionSampleUnit : InspectionSampleUnit { }
	public class STPInspectionSampleUnit : InspectionSampleUnit { }
	public class STSBInspectionSampleUnit : InspectionSampleUnit { }
	public class STSLInspectionSampleUnit : InspectionSampleUnit { }
	public class STVInspectionSampleUnit : InspectionSampleUnit { }
}
