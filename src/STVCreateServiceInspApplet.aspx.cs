/*
 * Configures the inherited create-service-inspection applet for storm valves. Each override
 * returns a constant that the base class reads in place of its own: the page to show, labels, an
 * access-group path, the monikers of the business types to create and the names of the storm-valve
 * applets it opens. SetDefaultValues runs the base defaults first, then registers extra components
 * under names so the main applet can set their properties on save.
 */
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm 
{
	public class STVCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
	{
		/// <summary>
		/// Built from the runtime PagePath, so the address follows it; the name-only property below
		/// must match the file name used here.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP		{ get { return PagePath+"/StormValve/STVCreateServiceInspection.aspx";} }
		protected override string m_PAGE_CREATESERVINSPNAME	{ get { return "STVCreateServiceInspection.aspx";} }

		protected override string m_ASSETNAME { get { return "Storm Valve"; } }
		protected override string m_ASSETTYPE { get { return "stormvalve"; } }
		/// <summary>
		/// Keeps its trailing slash, the same text that the update and type-info applets return, so
		/// all of them use one path.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Storm/Valve/Inspections/"; } }
		protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Storm.STVServiceInspectionType"; } }
		protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeDetail"; } }
		protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Storm.STVServiceInspection"; } }
		protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Storm.STVIndexHistory"; } }
		protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeIndex"; } }
		protected override string m_MON_SERVINSPTYPEOBS	{ get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV	{ get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Storm.STVServiceInspectionObservation"; } }
		protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Storm.STVInspectionSampleUnit"; } }
		/// <summary>
		/// These name storm-valve applets rather than business types; each one refers to a class in
		/// this namespace.
		/// </summary>
		protected override string m_APP_INFOVIEWER { get { return "Welririx.AssetManagement.Storm.STVUpdateServiceInspApplet"; } }
		protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Storm.STVOpenInstructionApplet"; } }
		protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Storm.STVServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Storm.STVServiceObsSearchApplet"; } }
		protected override string m_APP_COMPTYPESEARCH	{ get { return "Welririx.AssetManagement.Storm.STVCompTypeSearchApplet"; } }

		protected override Result SetDefaultValues()
		{
			// The base defaults run first so that its entries exist before the storm-valve ones
			// are added; the Add calls do not touch rslt, so the base result is returned as is.
			Result rslt = base.SetDefaultValues();

			// Add any additional component holders to allow main applet to set properties of
			// when save is called
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspection","ServiceInsp");
			// Collections and single objects are both registered, and each moniker is paired with
			// the name the main applet uses to find that holder.
			CompList.Add("Welririx.AssetManagement.Storm.STVIndexHistoryCollection","IndexHistories");
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionType","ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionObservationCollection","ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionObservation","ServiceInspObservation");
			
			return rslt;
		}
	}
}
