/*
 * Storm meter register inspection-type applet. It maps the generic AssetInspectionTypeApplet to
 * storm register types: it supplies the asset-type code, the monikers for inspection types,
 * observations, severities and indexes, and the sub-applet names the base class loads.
 * SetDefaultValues runs the base setup and then registers four monikers in CompList.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	public class STMRInspectionTypeApplet : AssetInspectionTypeApplet
	{
		/// <summary>
		/// The enum value is cast to int because the base property is typed int.
		/// </summary>
		protected override int		m_AssetType {get {return (int)AssetType.StormMeterRegister;}}
		/// <summary>
		/// The observation, severity, type and index monikers below are what the base class uses
		/// for the data objects it loads.
		/// </summary>
		protected override string	m_MON_SERVINSPTYPEOBS	{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeObservation"; } }
		protected override string	m_MON_SERVINSPTYPESEV	{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeObSeverity"; } }
		protected override string	m_MON_SERVINSPTYPE		{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspectionType"; } }
		protected override string	m_MON_SERVINSPTYPENDX	{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeIndex"; } }

		/// <summary>
		/// Names of the sub-applets for info, detail, index, observation, severity and component
		/// views; each resolves to another STMR class.
		/// </summary>
		protected override string	m_APP_SERVINSPINFO		{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspTypeInfoApplet"; } }
		protected override string	m_APP_SERVINSPTYPEINFO	{ get { return "Welririx.AssetManagement.Storm.STMRServInspTypeDetailApplet"; } }
		protected override string	m_APP_SERVINSPTYPENDXINFO	{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspIndexInfoApplet"; } }
		protected override string	m_APP_SERVINSPTYPEDETAIL{ get { return "Welririx.AssetManagement.Storm.STMRServiceTypeDetailPageApplet"  ; } }
		protected override string	m_APP_SERVINSPTYPEOBSINFO	{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspTypeObsInfoApplet"; } }
		protected override string	m_APP_SERVINSPTYPEOBSDETAIL	{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspTypeObsDetailApplet"; } }
		protected override string	m_APP_SERVINSPTYPESEVINFO	{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspTypeObsSevInfoApplet"; } }
		protected override string	m_APP_SERVINSPTYPECOMPINFO	{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspCompInfoApplet"    ; } }

		#region Event Handlers

		protected override Result SetDefaultValues()
		{
			Result result =  base.SetDefaultValues();
			
			// Each moniker is registered under a short key after the base defaults are in place.
			CompList.Add(m_MON_SERVINSPTYPEOBS,		"ServInspTypeObs");
			CompList.Add(m_MON_SERVINSPTYPESEV,		"ServInspTypeSev");
			CompList.Add(m_MON_SERVINSPTYPE,		"ServiceInspType");
			// String concatenation builds
			// "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeComp" for the component
			// entry.
			CompList.Add(m_MON_SERVINSPTYPE + "Comp","ServInspTypeComp");
			
			return result;
		}
		#endregion
	}
}
