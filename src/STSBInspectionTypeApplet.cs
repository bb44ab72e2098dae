/*
 * Binds the generic inspection type applet to storm storage basins. The asset type number and the
 * component monikers tell the base which data objects to work with. The applet monikers tell it
 * which storm-specific applets to open for inspection info, type detail, index, observations,
 * severities and components. SetDefaultValues registers the component objects under short keys
 * that other code looks up by name. Changing a moniker here changes which class the base uses for
 * that role.
 */
using System;
using Welririx.Collections;
using Welririx.Core;
using Welririx.Messaging;
using Welririx.Messaging.Security.DataStructures;
using Welririx.UI.Win.Controls;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STSBInspectionTypeApplet.
	/// </summary>
	public class STSBInspectionTypeApplet : AssetInspectionTypeApplet
	{
        // This is where all our data component specific information lies
        protected override int m_AssetType
        {
            // The enum value is returned as an int because the overridden property is typed int.
            get { return (int)Welririx.AssetManagement.AssetType.StormStorageBasin; }
        }

        /// <summary>
        /// Three of the four component monikers below match classes registered in SetDefaultValues.
        /// The Index moniker has no registration here, and the Comp class registered there has no
        /// moniker property.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObservation"; }
        }
        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObSeverity"; }
        }
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionType"; }
        }
        protected override string m_MON_SERVINSPTYPENDX
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeIndex"; }
        }

        // This is where all our applets . . . applets lie.
        protected override string m_APP_SERVINSPINFO
        {
            // Each applet moniker names the storm-specific applet the base opens for that role.
            // Several of them, such as STSBServiceInspTypeInfoApplet and
            // STSBServiceTypeDetailPageApplet, are configured in the same way by overriding
            // monikers and defaults.
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspTypeInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEINFO
        {
            get { return "Welririx.AssetManagement.Storm.STSBServInspTypeDetailApplet"; }
        }
        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspIndexInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceTypeDetailPageApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspTypeObsInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspTypeObsDetailApplet"; }
        }
        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspTypeObsSevInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspCompInfoApplet"; }
        }

        #region default rules
        protected override Result SetDefaultValues()
        {
            // The base defaults run first and their result is what gets returned. The four
            // registrations below happen whether or not the base succeeded.
            Result result = base.SetDefaultValues();

            // The component to store Service Inspection Observations
            this.CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObservation", "ServInspTypeObs");
            // The key "ServInspTypeSev" pairs with the severity class that m_MON_SERVINSPTYPESEV
            // returns.
            this.CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObSeverity", "ServInspTypeSev");
            // The component to store the information about the Service Inspection Type being added
            this.CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionType", "ServiceInspType");
            // The component to store /component data that's associated with an inspection type
            this.CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionTypeComp", "ServInspTypeComp");

            return result;
        }
        #endregion
	}
}
