/*
 * Adapts the shared inspection index-info applet to storm manholes. It supplies the StormManhole
 * asset type as an int and the Storm index type name. It also registers the index collection under
 * InspIndexes after the base defaults.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STMHServiceInspIndexInfoApplet.
	/// </summary>
    public class STMHServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
        #region Protected Properties

        protected override int m_AssetType
        {
            get
            {
                // The value is the enum member cast to int. STMHLookupServiceInspApplet returns
                // the same expression for its m_AssetType.
                return (int)Constants.ASSETTYPE.StormManhole;
            }
        }

        protected override string m_MON_SERVINSPNDX
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeIndex";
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
            // The collection type name is the m_MON_SERVINSPNDX type name with Collection
            // appended.
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionTypeIndexCollection", "InspIndexes");

            return result;
        }

		#endregion
	}
}
