/*
 * Points the inherited create-observation applet at storm-valve types: the severity, observation
 * and component-type search applets it opens, and the monikers for type observations, severities,
 * the inspection and sample units. SetDefaultValues adds one observation holder after the base
 * defaults so the main applet can set its properties on save.
 */
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm 
{
	public class STVCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
	{
		protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Storm.STVServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Storm.STVServiceObsSearchApplet"; } }
		
		protected override string m_APP_COMPTYPESEARCH	{ get { return "Welririx.AssetManagement.Storm.STVCompTypeSearchApplet"; } }
		protected override string m_MON_SERVINSPTYPEOBS	{ get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV	{ get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Storm.STVServiceInspection"; } }
		protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Storm.STVInspectionSampleUnit"; } }

		protected override Result SetDefaultValues()
		{
			// The base defaults run first, and their result is passed back unchanged.
			Result rslt = base.SetDefaultValues();

			// Add any additional component holders to allow main applet to set properties of
			// when save is called
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionObservation","ServiceInspObservation");

			return rslt;
		}
	}
}
