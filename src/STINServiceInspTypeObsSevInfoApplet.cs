using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Security;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
	 /// <summary>
	 /// Service inspection type observation severity info applet displays are severity
     /// index required for a specific observation.
     /// </summary>
    public class STINServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
    {
        /// <summary>
        /// Severities are listed per observation through the collection registered below.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBSEV
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeObSeverity"; }
        }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // Setup Components
            CompList.Add("Welririx.AssetManagement.Storm.STINServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            return (result);
        }
    }
}
