/*
 * Points the shared observation-severity info applet at the Storm severity type. After the base
 * defaults, it registers that type's collection under ObsSeverity.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Data;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STMHServiceInspTypeObsSevInfoApplet.
	/// </summary>
    public class STMHServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
        #region Protected Properties

        protected override string m_MON_SERVINSPTYPEOBSEV
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeObSeverity";
            }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Sets the default context values (called first time page is displayed).
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // The collection type name is the single type name from m_MON_SERVINSPTYPEOBSEV with
            // Collection appended.
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionTypeObSeverityCollection", "ObsSeverity");

            return result;
        }

		#endregion
	}
}
