/*
 * Storm inlet version of the applet that creates a service inspection type. The overrides map each
 * role the base class needs to a storm inlet moniker or applet type name. These cover the type,
 * index, observation and severity components, plus the info and detail applets for types, indexes,
 * observations, severities and components. SetDefaultValues then adds four components under fixed
 * aliases.
 */
using System;
using System.Web;
using System.Web.SessionState;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Controls.CommandProcessor;
using Welririx.Security;
using Welririx.Core.Business;
using Welririx.Core.BizProcess;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Creates a Service Inspection Type
	/// </summary>
	public class STINInspectionTypeApplet : AssetInspectionTypeApplet
    {
        /// <summary>
        /// AssetType.StormInlet is cast to int because the base property is typed int.
        /// </summary>
        protected override int m_AssetType
        {
            get { return (int)AssetType.StormInlet; }
        }
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeObservation"; }
        }
        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeObSeverity"; }
        }
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionType"; }
        }
        protected override string m_MON_SERVINSPTYPENDX
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeIndex"; }
        }
        /// <summary>
        /// Applet names match classes in this namespace. Note the mapping: the TYPEINFO role below
        /// gets STINServInspTypeDetailApplet, and the TYPEDETAIL role gets
        /// STINServiceTypeDetailPageApplet.
        /// </summary>
        protected override string m_APP_SERVINSPINFO
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspTypeInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEINFO
        {
            get { return "Welririx.AssetManagement.Storm.STINServInspTypeDetailApplet"; }
        }
        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspIndexInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceTypeDetailPageApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspTypeObsInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspTypeObsDetailApplet"; }
        }
        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspTypeObsSevInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspCompInfoApplet"; }
        }



        /// <summary>
        /// Sets the default values
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
        {
            // Base defaults first; the four components below are added after them.
            Result result = base.SetDefaultValues();

            // Setup specific Components
            CompList.Add( "Welririx.AssetManagement.Storm.STINServiceInspectionTypeObservation", "ServInspTypeObs" );
            CompList.Add( "Welririx.AssetManagement.Storm.STINServiceInspectionTypeObSeverity", "ServInspTypeSev" );
            // Same moniker as m_MON_SERVINSPTYPE. It is added under the alias ServiceInspType, the
            // alias STINCreateServiceInspApplet also uses for it.
            CompList.Add( "Welririx.AssetManagement.Storm.STINServiceInspectionType", "ServiceInspType" );
            // This component moniker has no m_MON override in this class; it only appears here.
            CompList.Add( "Welririx.AssetManagement.Storm.STINServiceInspectionTypeComp", "ServInspTypeComp" );

            return result;
        }
	}
}
