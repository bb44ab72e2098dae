/*
 * Configures the inspection type maintenance applet for Storm Miscellaneous assets. It supplies
 * the asset type as an integer, the monikers for inspection types with their observations,
 * severities and indexes, and the full type names of the info and detail applets it opens.
 * SetDefaultValues adds four Storm components to CompList after the base defaults run.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSInspectionTypeApplet Class
	public class STMSInspectionTypeApplet : AssetInspectionTypeApplet
	{
		/// <summary>
		/// The enum value is cast to int because the base property is an int; the lookup and index
		/// info applets use the same cast.
		/// </summary>
		protected override int m_AssetType {get {return (int)AssetType.StormMiscellaneous; } }
		protected override string m_MON_SERVINSPTYPEOBS	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeObservation";}}
		protected override string m_MON_SERVINSPTYPESEV	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeObSeverity";}}
		protected override string m_MON_SERVINSPTYPE	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionType";}}
		protected override string m_MON_SERVINSPTYPENDX	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeIndex";}}

		protected override string m_APP_SERVINSPINFO		{get{return "Welririx.AssetManagement.Storm.STMSServiceInspTypeInfoApplet";}}
		/// <summary>
		/// Returns STMSServInspTypeDetailApplet, while m_APP_SERVINSPINFO above returns the type
		/// info applet; go by the strings rather than the property names when changing them.
		/// </summary>
		protected override string m_APP_SERVINSPTYPEINFO	{get{return "Welririx.AssetManagement.Storm.STMSServInspTypeDetailApplet";}}
		protected override string m_APP_SERVINSPTYPENDXINFO	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspIndexInfoApplet";}}
		protected override string m_APP_SERVINSPTYPEDETAIL	{get{return "Welririx.AssetManagement.Storm.STMSServiceTypeDetailPageApplet";}}
		protected override string m_APP_SERVINSPTYPEOBSINFO	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspTypeObsInfoApplet";}}
		protected override string m_APP_SERVINSPTYPEOBSDETAIL	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspTypeObsDetailApplet";}}
		protected override string m_APP_SERVINSPTYPESEVINFO	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspTypeObsSevInfoApplet";}}
		protected override string m_APP_SERVINSPTYPECOMPINFO{get{return "Welririx.AssetManagement.Storm.STMSServiceInspCompInfoApplet";}}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add(m_MON_SERVINSPTYPEOBS, "ServInspTypeObs");
			CompList.Add(m_MON_SERVINSPTYPESEV, "ServInspTypeSev");
			CompList.Add(m_MON_SERVINSPTYPE,	"ServiceInspType");
			// The type component moniker has no property of its own here, so it is written out;
			// the component type search applet returns the same string as m_MON_INSPTYPECOMP.
			CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspectionTypeComp", "ServInspTypeComp");
		
			return result;
		}
	}
	#endregion
}
