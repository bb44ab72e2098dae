/*
 * Gives the shared detail page-select applet the Storm inspection detail type name and its bind
 * name. STMHServiceDetailPopApplet and STMHServiceObsDetailPopApplet refer to this class by its
 * type name.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STMHServiceDetailPageSelectApplet.
	/// </summary>
	public class STMHServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
        #region Protected Properties

        protected override string m_MONIKER
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionDetail";
            }
        }

        protected override string m_BIND
        {
            get
            {
                // Bind name without a namespace, the same as the last segment of m_MONIKER.
                return "STMHServiceInspectionDetail";
            }
        }
        
        #endregion
	}
}
