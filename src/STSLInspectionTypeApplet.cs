/*
 * Points the shared asset inspection type applet at the storm service line versions of its parts.
 * It returns the storm service line asset type, the monikers of the inspection type, index,
 * observation and severity components, and the names of the info and detail applets it uses.
 * SetDefaultValues first lets the base class set its own defaults. It then registers the
 * observation, severity, type and type-component components in the component list under fixed IDs.
 */
using System;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Query;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    ///This class overides the AbstractInspTypeApplet class and defines the implimenation as required for the Storm service line.
    /// </summary>
    public class STSLInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
    {
        // Type Constants
        protected override int m_AssetType
        {
            // The enum value is cast because the overridden property is an int.
            get { return (int)AssetType.StormServiceLine; }
        }

        // Monikers
        protected override string m_MON_SERVINSPTYPEOBS
        {
            // The observation, severity and type monikers repeat the first arguments of
            // CompList.Add in SetDefaultValues, so a change must be made in both places.
            get { return "Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STSLServiceInspectionType"; }
        }

        protected override string m_MON_SERVINSPTYPENDX
        {
            // Unlike the other monikers, the index moniker is not registered in SetDefaultValues
            // here.
            get { return "Welririx.AssetManagement.Storm.STSLServiceInspectionTypeIndex"; }
        }


        // Applet Names

        protected override string m_APP_SERVINSPINFO
        {
            get { return "Welririx.AssetManagement.Storm.STSLServiceInspTypeInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEINFO
        {
            // Names the STSLServInspTypeDetailApplet class in this namespace; note its shorter
            // "ServInsp" spelling.
            get { return "Welririx.AssetManagement.Storm.STSLServInspTypeDetailApplet"; }
        }

        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get { return "Welririx.AssetManagement.Storm.STSLServiceInspIndexInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            // Names STSLServiceTypeDetailPageApplet, which in turn names
            // STSLCreateServiceTypeDetailApplet as its create applet.
            get { return "Welririx.AssetManagement.Storm.STSLServiceTypeDetailPageApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get { return "Welririx.AssetManagement.Storm.STSLServiceInspTypeObsInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STSLServiceInspTypeObsDetailApplet"; }
        }

        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get { return "Welririx.AssetManagement.Storm.STSLServiceInspTypeObsSevInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get { return "Welririx.AssetManagement.Storm.STSLServiceInspCompInfoApplet"; }
        }

        protected override Result SetDefaultValues()
        {
            // Base defaults run first. The base result is what gets returned, since the Add calls'
            // return values are not used.
            Result myResult = base.SetDefaultValues();

            // The second argument is the ID under which the component is stored, the key that code
            // elsewhere passes to CompList.GetByID.
            CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionType", "ServiceInspType");
            // This type-component moniker appears only here, with no matching moniker property in
            // this class.
            CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionTypeComp", "ServInspTypeComp");

            return myResult;
        }
    }
}
