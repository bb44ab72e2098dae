/*
 * Adapts the inherited inspection-type applet to Storm pumps. The asset type is AssetType.STPPump
 * cast to int. The monikers name the Storm inspection-type, observation, severity and index
 * components, and the applet names route to the Storm info and detail applets in this document.
 * SetDefaultValues adds four Storm inspection-type components to CompList after the base defaults
 * and returns only the base result.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.DB;

namespace Welririx.AssetManagement.Storm
{
  using Welririx.AssetManagement;
	
  public class STPInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
  {
    /// <summary>
    /// The enum member is converted because the overridden property is typed int.
    /// STPLookupServiceInspApplet and STPServiceInspIndexInfoApplet return the same value.
    /// </summary>
    protected override int m_AssetType { get { return (int)AssetType.STPPump; } }
    protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeObservation"; } }		
    protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeObSeverity"; } }		
    protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionType"; } }		
    protected override string m_MON_SERVINSPTYPENDX { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeIndex"; } }

    /// <summary>
    /// Each of these eight applet names is the full type name of a class in this document, so
    /// renaming one of those classes means updating the matching string here.
    /// </summary>
    protected override string m_APP_SERVINSPINFO { get { return "Welririx.AssetManagement.Storm.STPServiceInspTypeInfoApplet"; } }		
    protected override string m_APP_SERVINSPTYPEINFO { get { return "Welririx.AssetManagement.Storm.STPServInspTypeDetailApplet"; } }		
    protected override string m_APP_SERVINSPTYPENDXINFO { get { return "Welririx.AssetManagement.Storm.STPServiceInspIndexInfoApplet"; } }
    protected override string m_APP_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Storm.STPServiceTypeDetailPageApplet"; } }
    protected override string m_APP_SERVINSPTYPEOBSINFO { get { return "Welririx.AssetManagement.Storm.STPServiceInspTypeObsInfoApplet"; } }
    protected override string m_APP_SERVINSPTYPEOBSDETAIL { get { return "Welririx.AssetManagement.Storm.STPServiceInspTypeObsDetailApplet"; } }
    protected override string m_APP_SERVINSPTYPESEVINFO { get { return "Welririx.AssetManagement.Storm.STPServiceInspTypeObsSevInfoApplet"; } }
    protected override string m_APP_SERVINSPTYPECOMPINFO { get { return "Welririx.AssetManagement.Storm.STPServiceInspCompInfoApplet"; } }
    	

	#region Enable Applet Configuration - Called once per applet instance
	protected override Result SetDefaultValues()
	{
		Result result = base.SetDefaultValues();

	    CompList.Add( "Welririx.AssetManagement.Storm.STPServiceInspectionTypeObservation", "ServInspTypeObs" );
	    CompList.Add( "Welririx.AssetManagement.Storm.STPServiceInspectionTypeObSeverity", "ServInspTypeSev" );
	    // "ServiceInspType" is also the key STPCreateServiceInspApplet and
	    // STPUpdateServiceInspApplet use for this same moniker.
	    CompList.Add( "Welririx.AssetManagement.Storm.STPServiceInspectionType", "ServiceInspType" );
      CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionTypeComp", "ServInspTypeComp");

      return result;
		}
		#endregion
  }
}
