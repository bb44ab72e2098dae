/*
 * Adapts the shared severity info applet to levees: m_MON_SERVINSPTYPEOBSEV names the severity
 * component, and the severity collection is added under ObsSeverity after the base defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVServiceInspTypeObsSevInfoApplet.
    /// </summary>
    public class STLVServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
    {
        #region Protected Members
        protected override string m_MON_SERVINSPTYPEOBSEV
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObSeverity"; }
        }
        #endregion //Protected Members

        #region Public Methods

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // The collection moniker is the severity moniker with Collection appended.
            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            return result;
        }

        #endregion //Public Methods
    }
}
