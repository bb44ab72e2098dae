/*
 * Configures the inherited service inspection creation applet for Storm Miscellaneous assets. Each
 * override returns a fixed string: the page to load, the asset naming, the access group path for
 * inspection types, the business component monikers and the full type names of the applets opened
 * from this one. SetDefaultValues lets the base class run first and then registers five Storm
 * components in CompList under fixed names.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSCreateServiceInspApplet Class
	///<summary>
	///	class STMSCreateServiceInspApplet
	///	<para>
	///		Defines business behavior.
	///	</para>
	///</summary>
	public class STMSCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		#region Private/Protected data
		/// <summary>
		/// Built from PagePath on every read, so the full URL follows whatever PagePath returns;
		/// the bare file name is returned separately by m_PAGE_CREATESERVINSPNAME, so the two must
		/// name the same page.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP{
			get
			{ return this.PagePath + "/StormMiscellaneous/STMSCreateServiceInspection.aspx";}
		}
		
		protected override string m_PAGE_CREATESERVINSPNAME{
			get
			{ return "STMSCreateServiceInspection.aspx";}
		}
		
		protected override string m_ASSETNAME{	get	{return "Storm Miscellaneous";}	}
		
		/// <summary>
		/// A lower-case token with no space, unlike the display name above, so the two are not
		/// interchangeable.
		/// </summary>
		protected override string m_ASSETTYPE{		get	{return "stormmiscellaneous";}	}

		/// <summary>
		/// The same path, trailing slash included, is returned by the update applet and the
		/// inspection type info applet; a change here should be matched there.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath	{get{return "Asset Management/Storm/Miscellaneous/Inspections/";}}
		
		protected override string m_MON_SERVINSPTYPE			{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionType";}}
		protected override string m_MON_SERVINSPTYPEDETAIL		{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeDetail";}}
		protected override string m_MON_SERVINSP				{get{return "Welririx.AssetManagement.Storm.STMSServiceInspection";}}
		protected override string m_MON_INDXHIST				{get{return "Welririx.AssetManagement.Storm.STMSIndexHistory";}}
		protected override string m_MON_SERVINSPTYPEINDX		{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeIndex";}}
		protected override string m_MON_SERVINSPTYPEOBS			{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeObservation";}}
		protected override string m_MON_SERVINSPTYPESEV			{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeObSeverity";}}
		protected override string m_MON_SERVINSPOBS				{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionObservation";}}
		protected override string m_MON_SAMPLEUNIT				{get{return "Welririx.AssetManagement.Storm.STMSInspectionSampleUnit";}}
		
		/// <summary>
		/// Each of these strings is the full name of a Storm class also defined in this namespace,
		/// so renaming one of those classes means changing the string here too.
		/// </summary>
		protected override string m_APP_INFOVIEWER {get {return "Welririx.AssetManagement.Storm.STMSUpdateServiceInspApplet";}}
		protected override string m_APP_INFOBUTTON {get {return "Welririx.AssetManagement.Storm.STMSOpenInstructionApplet";}}
		protected override string m_APP_SEVERSEARCH {get {return "Welririx.AssetManagement.Storm.STMSServiceObsSeveritySearchApplet";}}
		protected override string m_APP_OBSSEARCH {get {return "Welririx.AssetManagement.Storm.STMSServiceObsSearchApplet";}}
		protected override string m_APP_COMPTYPESEARCH {get {return "Welririx.AssetManagement.Storm.STMSCompTypeSearchApplet";}}
		#endregion

		#region SetDefaultValues
		protected override Result SetDefaultValues()
		{
			 // The base defaults run first; their Result is what this method returns, and the
			 // entries below are added whatever that Result holds.
			 Result result = base.SetDefaultValues();
			 
			 CompList.Add(m_MON_SERVINSP, "ServiceInsp");
			 // Collection monikers are written out in full, while single components reuse the
			 // overridden properties; the single observation and its collection are registered
			 // under separate names.
			 CompList.Add("Welririx.AssetManagement.Storm.STMSIndexHistoryCollection", "IndexHistories");
			 CompList.Add(m_MON_SERVINSPTYPE, "ServiceInspType");
			 CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspectionObservationCollection", "ServiceInspObservations");
			 CompList.Add(m_MON_SERVINSPOBS, "ServiceInspObservation");
			
			 return result;
		}
		#endregion
	}
	#endregion
}
