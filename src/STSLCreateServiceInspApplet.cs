/*
 * Configures the inherited create-inspection applet for storm service lines. Its properties give
 * the creation page's path and file name, a display name and a lowercase asset-type key, and the
 * access group path for inspection types. They also name the monikers of each related business
 * component and the applets opened for info, instructions and the severity, observation,
 * component-type and position searches. SetDefaultValues extends the base defaults by registering
 * five components in CompList under short keys.
 */
using System.Web.UI;

using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Navigation;
using Welririx.Core.Data;
using Welririx.Navigation.VirtualData;
using Welririx.Extensible.Organization;
using Welririx.UpLoader.BLL;
using Welririx.Core.Logging;

namespace Welririx.AssetManagement.Storm
{
	public class STSLCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		#region Custom MONIKER

		/// <summary>
		/// Built from PagePath, so the result follows wherever the page root is configured. The
		/// file name returned by m_PAGE_CREATESERVINSPNAME must stay in step with the last segment
		/// here.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP
		{
			get
			{
				return this.PagePath + "/StormServiceLine/STSLCreateServiceInspection.aspx";
			}
		}

		protected override string m_PAGE_CREATESERVINSPNAME
		{
			get
			{
				return "STSLCreateServiceInspection.aspx";
			}
		}

		protected override string m_ASSETNAME
		{
			get{ return "Storm Service Line"; }
		}

		protected override string m_ASSETTYPE
		{
			get{ return "stormserviceline"; }
		}

		/// <summary>
		/// Identical to the value STSLUpdateServiceInspApplet returns for the same property.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath
		{
			get{ return "Asset Management/Storm/Service Line/Inspections/"; }
		}

		protected override string m_MON_SERVINSPTYPE
		{
			get	{ return	"Welririx.AssetManagement.Storm.STSLServiceInspectionType"; }
		}

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get	{ return	"Welririx.AssetManagement.Storm.STSLServiceInspectionTypeDetail"; }
		}
		
		protected override string m_MON_SERVINSP
		{
			get	{ return	"Welririx.AssetManagement.Storm.STSLServiceInspection"; }
		}


		protected override string m_MON_INDXHIST
		{
			get	{ return	"Welririx.AssetManagement.Storm.STSLIndexHistory"; }
		}

		protected override string m_MON_SERVINSPTYPEINDX
		{
			get { return "Welririx.AssetManagement.Storm.STSLServiceInspectionTypeIndex";}
		}

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get	{ return	"Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObservation"; }
		}

		protected override string m_MON_SERVINSPTYPESEV
		{
			get	{ return	"Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObSeverity"; }
		}

		protected override string m_MON_SERVINSPOBS
		{
			get	{ return	"Welririx.AssetManagement.Storm.STSLServiceInspectionObservation"; }
		}

		protected override string m_MON_SAMPLEUNIT
		{
			get	{ return    "Welririx.AssetManagement.Storm.STSLInspectionSampleUnit"; }
		}

		protected override string m_MON_SERVINSPOBSPOS
		{
			get { return	"Welririx.AssetManagement.Storm.STSLInspectionObservationPosition";}
		}
		//Applet names
		protected override string m_APP_INFOVIEWER
		{
			get{ return "Welririx.AssetManagement.Storm.STSLUpdateServiceInspApplet"; }
		}

		protected override string m_APP_INFOBUTTON
		{
			get{ return "Welririx.AssetManagement.Storm.STSLOpenInstructionApplet"; }
		}

		protected override string m_APP_SEVERSEARCH
		{
			get { return "Welririx.AssetManagement.Storm.STSLServiceObsSeveritySearchApplet"; }
		}

		protected override string m_APP_OBSSEARCH
		{
			get { return "Welririx.AssetManagement.Storm.STSLServiceObsSearchApplet"; }
		}

		/// <summary>
		/// Points to STSLCompTypeSearchApplet in this namespace, which searches the
		/// STSLComponentType moniker.
		/// </summary>
		protected override string m_APP_COMPTYPESEARCH
		{
			get { return "Welririx.AssetManagement.Storm.STSLCompTypeSearchApplet"; }
		}

		protected override string m_APP_INSPOBSPOSSEARCH
		{
			get { return "Welririx.AssetManagement.Storm.STSLInspObsPosSearchApplet"; }
		}

		#endregion

		#region Business Logic
		/// <summary>
		/// The base runs first so its defaults exist before these entries are added. Each Add pairs
		/// a full component type name with a short key. The returned Result is only the base's,
		/// because the Add calls do not change it.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result myResult = base.SetDefaultValues();
			this.CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspection", "ServiceInsp");			
			// Collection types are registered alongside single components, so index histories and
			// observations are held as lists while one observation is also registered singly
			// below.
			this.CompList.Add("Welririx.AssetManagement.Storm.STSLIndexHistoryCollection", "IndexHistories");
			this.CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionType", "ServiceInspType");
			this.CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionObservationCollection", "ServiceInspObservations");
			this.CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionObservation", "ServiceInspObservation");

			return myResult;
		}

		#endregion		

	}
}
