/*
 * Adapts the generic observation severity info applet to storm channels by naming the severity
 * moniker and registering the severity collection under "ObsSeverity" after the base defaults.
 */
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
    public class STCHServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
    {
        #region Properties

        protected override string m_MON_SERVINSPTYPEOBSEV
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObSeverity";
            }
        }

        #endregion

        #region Methods
        protected override Result SetDefaultValues()
        {
            Result myResult = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            return myResult;
        }
        #endregion
    }
}
