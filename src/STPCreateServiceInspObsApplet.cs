/*
 * Adapts the inherited observation-creation applet to Storm pumps. It names the Storm severity,
 * observation and component-type search applets, and the Storm inspection-type observation,
 * severity, inspection and sample-unit components. STPUpdateServiceInspApplet names this class as
 * its create-observation applet.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.MON.Common.Runtime;
using Welririx.Core.SystemUtilities;

namespace Welririx.AssetManagement.Storm
{
	public class STPCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
      override protected string m_APP_SEVERSEARCH {get { return "Welririx.AssetManagement.Storm.STPServiceObsSeveritySearchApplet"; } }
      override protected string m_APP_OBSSEARCH {get { return "Welririx.AssetManagement.Storm.STPServiceObsSearchApplet"; } }
      override protected string m_APP_COMPTYPESEARCH {get { return "Welririx.AssetManagement.Storm.STPCompTypeSearchApplet"; } }

      override protected string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeObservation"; } }
      override protected string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeObSeverity"; } }
      override protected string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Storm.STPServiceInspection"; } }
      override protected string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Storm.STPInspectionSampleUnit"; } }
	#region Enable Applet Configuration - Called once per applet instance
      protected override Result SetDefaultValues()
	  {
		// The base defaults run first and their result is returned unchanged. The single CompList
		// entry adds the Storm observation moniker under "ServiceInspObservation", the key
		// STPCreateServiceInspApplet also uses for it.
		Result result = base.SetDefaultValues();

		CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionObservation", "ServiceInspObservation");
		
		return result;
	  }
	    #endregion
	}
}
