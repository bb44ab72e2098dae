/*
 * Storm inlet page applet for selecting a service inspection detail. It only supplies the inlet
 * detail moniker and its bind name to the base select applet.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Reports;
using Welririx.UI.Web.Controls;
using Welririx.Core.Client.Attachments;
using Welririx.Core.Business;
using Welririx.UI.Core;
using Welririx.Core.Exceptions;
using Welririx.UI.Web.Controls.CommandProcessor;
using Welririx.UI.Web.Applets;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// This is the page applet for selecting a service Inspection detail
    /// </summary>
	public class STINServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{

        override protected string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionDetail"; }
        }
        override protected string m_BIND
        {
            // The bind name equals the last segment of the moniker above.
            get { return "STINServiceInspectionDetail"; }
        }
	}
}
