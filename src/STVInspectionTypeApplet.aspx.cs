/*
 * Tailors the inherited inspection-type maintenance applet to storm valves. It fixes the asset
 * type to the storm-valve member of AssetTypes, returns the monikers of the type, index,
 * observation and severity business objects, and names the storm-valve applets opened for the
 * info, detail, index and component views. SetDefaultValues adds holders after the base defaults
 * and reuses the moniker properties for three of them.
 */
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm 
{
	public class STVInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
	{
		#region Protected/Private Attributes

		protected override int m_AssetType
		{
			get
			{
				// Cast to int because the overridden property is a plain integer.
				return (int)Storm.AssetTypes.STORMVALVE;
			}
		}
		
		protected override string m_MON_SERVINSPTYPEOBS		{ get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV		{ get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSPTYPE		{ get { return "Welririx.AssetManagement.Storm.STVServiceInspectionType"; } }
		protected override string m_MON_SERVINSPTYPENDX		{ get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeIndex"; } }
					
		protected override string m_APP_SERVINSPINFO		{ get { return "Welririx.AssetManagement.Storm.STVServiceInspTypeInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPEINFO	{ get { return "Welririx.AssetManagement.Storm.STVServInspTypeDetailApplet"; } }
		protected override string m_APP_SERVINSPTYPENDXINFO	{ get { return "Welririx.AssetManagement.Storm.STVServiceInspIndexInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPEDETAIL	{ get { return "Welririx.AssetManagement.Storm.STVServiceTypeDetailPageApplet"; } }

		protected override string m_APP_SERVINSPTYPEOBSINFO	{ get { return "Welririx.AssetManagement.Storm.STVServiceInspTypeObsInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPEOBSDETAIL	{ get { return "Welririx.AssetManagement.Storm.STVServiceInspTypeObsDetailApplet"; } }
		protected override string m_APP_SERVINSPTYPESEVINFO	{ get { return "Welririx.AssetManagement.Storm.STVServiceInspTypeObsSevInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPECOMPINFO	{ get { return "Welririx.AssetManagement.Storm.STVServiceInspCompInfoApplet"; } }

		#endregion Protected/Private Attributes


		protected override Result SetDefaultValues()
		{
			Result rslt = base.SetDefaultValues();

			// Add any additional component holders to allow main applet to set properties of
			// when save is called
			CompList.Add(m_MON_SERVINSPTYPEOBS, "ServInspTypeObs");
			// Using the moniker properties ties these holders to the same types the applet
			// creates; a change to a property above also changes its holder.
			CompList.Add(m_MON_SERVINSPTYPESEV, "ServInspTypeSev");			
			CompList.Add(m_MON_SERVINSPTYPE, "ServiceInspType");			
			
			// This moniker has no property here, so it is written out; it must match the
			// m_MON_INSPTYPECOMP value in STVCompTypeSearchApplet.
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionTypeComp", "ServInspTypeComp");
			 
			return rslt;
		}
	}
}
