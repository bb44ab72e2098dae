/*
 * Specializes the inherited create-service-inspection applet for Storm pumps. Each property
 * override returns a page path, label, access-group path, or the full type name of a Storm pump
 * component or applet, so the inherited logic works with STP types. The applets it names include
 * STPUpdateServiceInspApplet as the info viewer, STPOpenInstructionApplet for the info button, and
 * the observation, severity and component-type search applets in this document. SetDefaultValues
 * then adds five Storm component monikers to CompList, each under a short key.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
  using Welririx.AssetManagement;

  public class STPCreateServiceInspApplet : AssetCreateServiceInspApplet
  {
    /// <summary>
    /// Built from the inherited PagePath: a PagePath of "/pages" yields
    /// "/pages/StormPump/STPCreateServiceInspection.aspx", the page whose code-behind is
    /// STPCreateServiceInspection. The bare file name is repeated in m_PAGE_CREATESERVINSPNAME, so
    /// renaming the page means changing both strings.
    /// </summary>
    protected override string m_PAGE_CREATESERVINSP {get { return base.PagePath + "/StormPump/STPCreateServiceInspection.aspx"; }}
    protected override string m_PAGE_CREATESERVINSPNAME { get { return "STPCreateServiceInspection.aspx"; } }

    protected override string m_ASSETNAME { get { return "Storm Pump"; } }
    protected override string m_ASSETTYPE { get { return "stormpump"; } }
    /// <summary>
    /// The same access-group path string appears in STPServiceInspTypeInfoApplet and
    /// STPUpdateServiceInspApplet; editing only one leaves these applets with different paths.
    /// </summary>
    protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Storm/Pump/Inspections/"; } }

    protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionType"; } }
    protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeDetail"; } }

    protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Storm.STPServiceInspection"; } }
    protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Storm.STPIndexHistory"; } }
    protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeIndex"; } }
    protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeObservation"; } }
    protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeObSeverity"; } }
    protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionObservation"; } }
    protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Storm.STPInspectionSampleUnit"; } }

    protected override string m_APP_INFOVIEWER { get { return "Welririx.AssetManagement.Storm.STPUpdateServiceInspApplet"; } }
    protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Storm.STPOpenInstructionApplet"; } }
    protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Storm.STPServiceObsSeveritySearchApplet"; } }
    protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Storm.STPServiceObsSearchApplet"; } }
    protected override string m_APP_COMPTYPESEARCH {get { return "Welririx.AssetManagement.Storm.STPCompTypeSearchApplet"; } }
	#region Enable Applet Configuration - Called once per applet instance
    protected override Result SetDefaultValues()
	{
      // The base defaults are set first and their result is the one returned; none of the
      // CompList.Add calls below feed into it.
      Result result = base.SetDefaultValues();

	    // Each entry pairs a component moniker with its key. STPUpdateServiceInspApplet registers
	    // the first three monikers under the same keys, and STPCreateServiceInspObsApplet uses
	    // "ServiceInspObservation" for the same observation moniker.
	    CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspection", "ServiceInsp");
      CompList.Add("Welririx.AssetManagement.Storm.STPIndexHistoryCollection", "IndexHistories");
	    CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionType", "ServiceInspType");
      CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionObservationCollection", "ServiceInspObservations");
      CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionObservation", "ServiceInspObservation");
      return result;
    }
		#endregion

  }
}
