/*
 * Sets up the storm meter component version of the create-observation form by overriding
 * base-class hooks with fixed monikers and applet names. It holds no other logic of its own. The
 * severity, observation and component-type search applets it names are the ones declared beside
 * STMCCreateServiceInspApplet, so both forms open the same pickers.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Meta;
using Welririx.Core.Security;
using Welririx.Core.Utility;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STMCCreateServiceInspObsApplet.
	/// </summary>
    public class STMCCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
    {
        /// <summary>
        /// The severity picker named here always filters by the parent inspection type, and also by
        /// observation code when that code is not blank.
        /// </summary>
        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceObsSeveritySearchApplet"; }
        }
        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceObsSearchApplet"; }
        }
        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMCCompTypeSearchApplet"; }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeObservation"; }
        }
        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeObSeverity"; }
        }
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspection"; }
        }
        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.Storm.STMCInspectionSampleUnit"; }
        }

		/// <summary>
		/// Addes components to hash table in AssetApplet.cs
		/// </summary>
        protected override Result SetDefaultValues()
        {
            // The base registrations run first and one observation component is added after them.
            // The base call's Result is returned as it is.
            Result result = base.SetDefaultValues();

            this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionObservation", "ServiceInspObservation"); 


            return result;
        }
    }
}
