/*
 * Points the shared create-observation applet at storm-node classes: the severity, observation and
 * component-type search applets it opens, and the monikers for type observations, severities,
 * inspections and sample units. SetDefaultValues adds the storm-node observation moniker to
 * CompList after the base defaults.
 */
namespace Welririx.AssetManagement.Storm {
  using Welririx.Core;
  using Welririx.UI.Web.Controls;

  /// <summary>
  /// Summary description for STNDCreateServiceInspObsApplet.
  /// </summary>

  public class STNDCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet {

    #region Overridables

    /// <summary>
    /// These are the same three search applets the create-inspection applet names, so both screens
    /// open identical searches.
    /// </summary>
    protected override string m_APP_SEVERSEARCH       { get { return "Welririx.AssetManagement.Storm.STNDServiceObsSeveritySearchApplet"; } }
    protected override string m_APP_OBSSEARCH         { get { return "Welririx.AssetManagement.Storm.STNDServiceObsSearchApplet"; } }
    protected override string m_APP_COMPTYPESEARCH    { get { return "Welririx.AssetManagement.Storm.STNDCompTypeSearchApplet"; } }

    protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeObservation"; } }
    protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionTypeObSeverity"; } }  
    protected override string m_MON_SERVINSP        { get { return "Welririx.AssetManagement.Storm.STNDServiceInspection"; } }
    protected override string m_MON_SAMPLEUNIT      { get { return "Welririx.AssetManagement.Storm.STNDInspectionSampleUnit"; } }

    protected override Result SetDefaultValues() {
      Result r = base.SetDefaultValues();

      // If any of the following one applet has changed, we need to implement them in the constructor.
      this.CompList.Add("Welririx.AssetManagement.Storm.STNDServiceInspectionObservation", "ServiceInspObservation");

      // Returns the base result; the registration above adds nothing to it.
      return r;
    }
    #endregion
  }
}
