/*
 * Storm pump inspection-type observation info applet. It names the Storm observation component and
 * uses STPServiceObsDetailPopApplet as its pop-up.
 */
namespace Welririx.AssetManagement.Storm
{
  using Core;
  using Core.Business;
  using Welririx.Core.Data;

  public class STPServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
  {
    protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeObservation"; } }
    protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.Storm.STPServiceObsDetailPopApplet"; } }

    #region Enable Applet Configuration - Called once per applet instance
    protected override Result SetDefaultValues()
	{
		Result result = base.SetDefaultValues();

        // The keys here come from the inherited m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION members,
        // not literals, so the collection and the single observation are stored under whatever
        // names the base class defines.
        CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
        CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionTypeObservation", m_CL_OBSERVATION);
        return result;
    }
    #endregion

  }
}
