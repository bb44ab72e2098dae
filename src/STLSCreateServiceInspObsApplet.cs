/*
 * Points the base observation-creation applet at the lift-station versions of its search applets
 * and business components, then adds one more component to its list. The properties return fully
 * qualified type names. The three applet names match the search classes defined in this program.
 * The component names refer to lift-station inspection types.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLSCreateServiceInspObsApplet.
    /// </summary>
    public class STLSCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
    {
        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STLSServiceObsSeveritySearchApplet"; }
        }

        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STLSServiceObsSearchApplet"; }
        }

        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STLSCompTypeSearchApplet"; }
        }
        
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSP
        {
            get{ return "Welririx.AssetManagement.Storm.STLSServiceInspection"; }
        }	

        protected override string m_MON_SAMPLEUNIT
        {
            get{ return "Welririx.AssetManagement.Storm.STLSInspectionSampleUnit"; }
        }


        /// <summary>
        /// The base defaults run first and their result is what gets returned. The lift-station
        /// observation component is then registered under "ServiceInspObservation", whatever the
        /// base returned.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result rResult = base.SetDefaultValues();	
            base.CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionObservation", "ServiceInspObservation");

            return rResult;
        }
    }
}
