/*
 * Points the inherited observation-creation applet at storm service line types. It names the
 * search applets it opens for severities, observations, component types and positions. It also
 * gives the monikers for type observations, severities, the inspection, sample units and
 * observation positions. SetDefaultValues adds the single observation component to CompList after
 * the base defaults are set.
 */
using System.Web.UI;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Navigation;
using Welririx.Navigation.VirtualData;
using Welririx.UpLoader.BLL;
using Welririx.Core.Logging;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STSLServiceInspectionObservation Applet
	/// 
	/// STSLServiceInspectionObservation Applet	
	/// 
	/// Custom Asset:  Storm Service Line
	/// </summary>
	public class STSLCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		#region Member Variables
		#endregion

		#region Custom MONIKER

		//Applet Names
		protected override string m_APP_SEVERSEARCH
		{
			// The four applet names here match those in STSLCreateServiceInspApplet, so both
			// creation flows open the same storm search applets.
			get { return "Welririx.AssetManagement.Storm.STSLServiceObsSeveritySearchApplet"; }
		}

		protected override string m_APP_OBSSEARCH
		{
			get { return "Welririx.AssetManagement.Storm.STSLServiceObsSearchApplet"; }
		}

		protected override string m_APP_COMPTYPESEARCH
		{
			get { return "Welririx.AssetManagement.Storm.STSLCompTypeSearchApplet"; }
		}

		protected override string m_APP_INSPOBSPOSSEARCH
		{
			get { return "Welririx.AssetManagement.Storm.STSLInspObsPosSearchApplet"; }
		}

		//MONIKER Names
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get	{ return	"Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObservation"; }
		}

		protected override string m_MON_SERVINSPTYPESEV
		{
			get	{ return	"Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObSeverity"; }
		}

		protected override string m_MON_SERVINSP
		{
			get	{ return	"Welririx.AssetManagement.Storm.STSLServiceInspection"; }
		}

		protected override string m_MON_SAMPLEUNIT
		{
			get	{ return    "Welririx.AssetManagement.Storm.STSLInspectionSampleUnit"; }
		}

		protected override string m_MON_SERVINSPOBSPOS
		{
			get { return	"Welririx.AssetManagement.Storm.STSLInspectionObservationPosition";}
		}

		#endregion

		#region Business Logic
		/// <summary>
		/// Only the observation itself is registered, under the same key ServiceInspObservation
		/// that the inspection-creation applet uses. The base result is returned unchanged.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result myResult = base.SetDefaultValues();
			this.CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionObservation", "ServiceInspObservation");
			return myResult;
		}
		#endregion
	}
}
