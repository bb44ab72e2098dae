/*
 * Sets the storm storage basin asset type and index moniker for the generic inspection index info
 * applet. It also registers the basin's index collection under "InspIndexes" for the base to use.
 */
using Welririx.Core;
using Welririx.Messaging;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Messaging.Security.DataStructures;
using Welririx.UI.Win.Controls;
using Welririx.UI.Win;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STSBServiceInspIndexInfoApplet.
	/// </summary>
    public class STSBServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
    {
        // This is where all our data component specific information lies
        protected override int m_AssetType
        {
            get { return (int)Welririx.AssetManagement.AssetType.StormStorageBasin; }
        }

        protected override string m_MON_SERVINSPNDX
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeIndex"; }
        }

        #region Default rules
        protected override Result SetDefaultValues()
        {
            // This Success is replaced by the base result on the next line, so the method returns
            // exactly what base.SetDefaultValues reports.
            Result result = Result.Success;

            result = base.SetDefaultValues();

            // The collection class is registered here, while m_MON_SERVINSPNDX names the single
            // index class.
            this.CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionTypeIndexCollection", "InspIndexes");

            return result;
        }
        #endregion
    }
}
