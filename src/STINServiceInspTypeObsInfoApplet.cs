using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Service Inspection Observation Info Applet displays the possible obserations 
    /// for an Inlet Service inspection type. EDIT/DELETE/ADD an observation.
	/// </summary>
	public class STINServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
        /// <summary>
        /// Lists the observations of one inlet inspection type and lets staff add, edit or delete
        /// them.
        /// </summary>
        protected  override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeObservation"; }
        }
        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceObsDetailPopApplet"; }
        }



        /// <summary>
        /// Sets the default values.
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
            // Setup Components
            CompList.Add( "Welririx.AssetManagement.Storm.STINServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS );	
            CompList.Add( "Welririx.AssetManagement.Storm.STINServiceInspectionTypeObservation", m_CL_OBSERVATION );	

			return (result);
		}
	}
}
