/*
 * Declares sixteen empty subclasses of ServiceInspectionTypeComp, one per prefix from STBF to STV,
 * so that each prefix has a type of its own while every field and behavior comes from the base
 * class. The classes differ only in name, and the same sixteen prefixes, in the same alphabetical
 * order, are declared in the neighbouring inspection type, detail, index, observation, severity
 * and inspection files.
 */
namespace Welririx.AssetManagement.Storm
{
	/// <summary>Component types of the inspection types, one table per prefix.</summary>
	public class STBFServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class STCHServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class STINServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class STLSServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class STLVServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class STMCServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class STMHServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class STMNServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class STMRServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class STMSServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class STMTServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class STNDServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class STPServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class STSBServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class STSLServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class STVServiceInspectionTypeComp : ServiceInspectionTypeComp { }
}
