using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Events;
using Welririx.Core.Meta;
using Welririx.Core.Security;
using Welririx.Core.Utility;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Storm meter component specialisation of the inspection type applet; every monikers override
    /// below must name a Storm component so the base applet builds matching objects.
    /// </summary>
    public class STMCInspectionTypeApplet : AssetInspectionTypeApplet
    {
		/// <summary>
		/// Contains assettype
		/// </summary>
		///
        protected override int m_AssetType
        {
            // Asset type code 117 is shared by every Storm meter component applet in this set; the
            // index info and lookup applets return the same value and must stay in step.
            get { return (int)AssetType.StormMeterComponent; }
        }
        
        /// <summary>
        /// Component name and SQL Identifier for the Serv Insp TypeObservation
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            // Each moniker is both a component name and its SQL identifier, so a rename here must
            // match the registered component.
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeObservation"; }
        }
        /// <summary>
        /// Component name and SQL Identifier for the Serv Insp TypeObSeverity
        /// </summary>
        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeObSeverity"; }
        }
        /// <summary>
        /// Component name and SQL Identifier for the Serv Insp Type Applet
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionType"; }
        }
        /// <summary>
        /// Component name and SQL Identifier for the Serv Insp TypeIndex Applet
        /// </summary>
        protected override string m_MON_SERVINSPTYPENDX
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeIndex"; }
        }
        /// <summary>
        /// Applet Definition for the Serv Insp Info Applet
        /// </summary>
        protected override string m_APP_SERVINSPINFO
        {
            // Applet names are resolved by their full type name, so each string must match a class
            // declared in this namespace.
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspTypeInfoApplet"; }
        }
        /// <summary>
        /// Applet Definition for the Serv Insp Type Info Applet
        /// </summary>
        protected override string m_APP_SERVINSPTYPEINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMCServInspTypeDetailApplet"; }
        }
        /// <summary>
        /// Applet Definition for the Serv Insp TypeIndex Info Applet
        /// </summary>
        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspIndexInfoApplet"; }
        }
        /// <summary>
        /// Applet Definition for the Serv Insp Type Detail Applet
        /// </summary>
        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceTypeDetailPageApplet"; }
        }
        /// <summary>
        /// Applet Definition for the Serv Insp Type Obs Info Applet
        /// </summary>
        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspTypeObsInfoApplet"; }
        }
        /// <summary>
        /// Applet Definition for the Serv Insp Type Obs Details Applet
        /// </summary>
        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspTypeObsDetailApplet"; }
        }
        /// <summary>
        /// Applet Definition for the Serv Insp Type ObSev Info Applet
        /// </summary>
        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspTypeObsSevInfoApplet"; }
        }
        /// <summary>
        /// Applet Definition for the Serv Insp Asset Info Applet
        /// </summary>
        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspCompInfoApplet"; }
        }

		/// <summary>
		/// Sets defaults for all variables needed by derived app.
		/// </summary>
		///
        protected override Result SetDefaultValues()
        {
            // The base defaults run first so the CompList they set up exists before the Storm
            // entries are added to it.
            Result result = base.SetDefaultValues();

            // Each entry maps a component moniker to the binding name the page uses; adding a
            // moniker already present in the list may fail, depending on how CompList handles
            // duplicates.
            this.CompList.Add(m_MON_SERVINSPTYPEOBS, "ServInspTypeObs"); 
            this.CompList.Add(m_MON_SERVINSPTYPESEV, "ServInspTypeSev"); 
            this.CompList.Add(m_MON_SERVINSPTYPE, "ServiceInspType"); 
            // The comp moniker is written out in full because this class has no override property
            // for it.
            this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionTypeComp", "ServInspTypeComp");

            return result;
        }
    }
}
