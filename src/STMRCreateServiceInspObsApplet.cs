/*
 * Fills in storm meter register names for the inherited add-observation screen. It sets three
 * search applets (severity, observation, component type) and four component monikers. After the
 * base defaults it adds one CompList entry for the observation component.
 */
#region Using directives


using Welririx.Core;
using Welririx.UI.Framework;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Designer;
using Welririx.AssetManagement.Components;
using Welririx.Activity;

#endregion

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Add service inspection observation screen applet.
	/// </summary>
	public class STMRCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{

		#region Overriden Properties


		/// <summary>
		/// These three applet names match those returned by STMRCreateServiceInspApplet, so both
		/// screens open the same storm search windows.
		/// </summary>
		protected override string m_APP_SEVERSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceObsSeveritySearchApplet";
			}
		}
		
		protected override string m_APP_OBSSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceObsSearchApplet";
			}
		}

		protected override string m_APP_COMPTYPESEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRCompTypeSearchApplet";
			}
		}

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeObservation"; 
			}
		}

		protected override string m_MON_SERVINSPTYPESEV
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeObSeverity"; 
			}
		}

		protected override string m_MON_SERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceInspection";
			}
		}
		protected override string m_MON_SAMPLEUNIT
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRInspectionSampleUnit"; 
			}
		}
		#endregion

		/// <summary>
		/// Overriden SetDefault Function.
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			// The base defaults are set up first. Only the single observation type is added here,
			// not the collection or the inspection, and the base result is returned.
			Result res = base.SetDefaultValues();
			CompList.Add(@"Welririx.AssetManagement.Storm.STMRServiceInspectionObservation", "ServiceInspObservation");
			return res;
		}

	}
}
