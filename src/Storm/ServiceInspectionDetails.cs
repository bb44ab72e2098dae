/*
 * Declares one empty ServiceInspectionDetail subclass for each of sixteen storm prefixes. They add
 * no members, so all detail behaviour is inherited and only the type name tells the prefixes
 * apart.
 */
namespace Welririx.AssetManagement.Storm
{
	/// <summary>Detail pages of the inspections, one table per prefix.</summary>
	public class STBFServiceInspectionDetail : ServiceInspectionDetail { }
	/// <summary>
	/// STLS is included here, as it is in the index histories and sample units.
	/// </summary>
	public class STCHServiceInspectionDetail : ServiceInspectionDetail { }
	public class STINServiceInspectionDetail : ServiceInspectionDetail { }
	public class STLSServiceInspectionDetail : ServiceInspectionDetail { }
	public class STLVServiceInspectionDetail : ServiceInspectionDetail { }
	public class STMCServiceInspectionDetail : ServiceInspectionDetail { }
	public class STMHServiceInspectionDetail : ServiceInspectionDetail { }
	public class STMNServiceInspectionDetail : ServiceInspectionDetail { }
	public class STMRServiceInspectionDetail : ServiceInspectionDetail { }
	public class STMSServiceInspectionDetail : ServiceInspectionDetail { }
	public class STMTServiceInspectionDetail : ServiceInspectionDetail { }
	public class STNDServiceInspectionDetail : ServiceInspectionDetail { }
	public class STPServiceInspectionDetail : ServiceInspectionDetail { }
	public class STSBServiceInspectionDetail : ServiceInspectionDetail { }
	public class STSLServiceInspectionDetail : ServiceInspectionDetail { }
	public class STVServiceInspectionDetail : ServiceInspectionDetail { }
}
