/*
 * Names the Storm observation-severity component for the inherited severity info applet. After the
 * base defaults it registers the severity collection under "ObsSeverity" and returns only the base
 * result.
 */
namespace Welririx.AssetManagement.Storm
{
  using Core;
  using Core.Business;
  using Welririx.Core.Data;

  public class STPServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
  {
    protected override string m_MON_SERVINSPTYPEOBSEV { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeObSeverity"; } }

	#region Enable Applet Configuration - Called once per applet instance
    protected override Result SetDefaultValues()
	{
		Result result = base.SetDefaultValues();

	    CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionTypeObSeverityCollection", "ObsSeverity");

      return result;
    }
		#endregion
  }
}
