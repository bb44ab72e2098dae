/*
 * Adapts the shared service-inspection observation creation applet to storm inlets by overriding
 * the base class's name properties with storm inlet type names for the severity, observation and
 * component-type searches and for the inspection, observation type, severity and sample-unit
 * objects. SetDefaultValues runs the base defaults first and then registers one more component
 * under the key ServiceInspObservation.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Foundation;

namespace Welririx.AssetManagement.Storm
{
	public class STINCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
	{
		protected override string m_APP_SEVERSEARCH
		{
			get { return "Welririx.AssetManagement.Storm.STINServiceObsSeveritySearchApplet"; }
		}
		
		protected override string m_APP_OBSSEARCH
		{
			get { return "Welririx.AssetManagement.Storm.STINServiceObsSearchApplet"; } 
		}
		
		protected override string m_APP_COMPTYPESEARCH
		{
			get { return "Welririx.AssetManagement.Storm.STINCompTypeSearchApplet"; } 
		}
		
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeObservation"; }
		}
		protected override string m_MON_SERVINSPTYPESEV
		{
			get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeObSeverity"; }
		}
		
		protected override string m_MON_SERVINSP
		{
			get { return "Welririx.AssetManagement.Storm.STINServiceInspection"; } 
		}
		
		protected override string m_MON_SAMPLEUNIT
		{
			get { return "Welririx.AssetManagement.Storm.STINInspectionSampleUnit"; }
		}
		


		/// <summary>
		/// Overridable method for sub classes to implement to set
		/// all default values for the first time loading of the Applet.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result retval = base.SetDefaultValues ();

            // The component is added whatever the base call returned, and retval still passes any
            // base failure back to the caller.
            CompList.Add("Welririx.AssetManagement.Storm.STINServiceInspectionObservation", "ServiceInspObservation");

            return retval;
		}
	}
}
