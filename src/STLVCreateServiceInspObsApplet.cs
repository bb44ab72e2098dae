/*
 * Adapts the generic observation-creation applet to levee service inspections. The string
 * overrides name the severity, observation and component-type search applets it opens, and the
 * inspection-type observation, severity, service inspection and sample unit components it creates.
 * SetDefaultValues also registers one levee observation component.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Messages;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.Data.Framework;

namespace Welririx.AssetManagement.Storm
{
	public class STLVCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		#region Applet Protected Properties
		protected override string m_APP_SEVERSEARCH
		{
			get{ return "Welririx.AssetManagement.Storm.STLVServiceObsSeveritySearchApplet"; }
        }
		protected override string m_APP_OBSSEARCH
		{
			get{ return "Welririx.AssetManagement.Storm.STLVServiceObsSearchApplet"; }
        }
		protected override string m_APP_COMPTYPESEARCH
		{
			get{ return "Welririx.AssetManagement.Storm.STLVCompTypeSearchApplet"; }
        }
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get{ return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObservation"; }
        }
		protected override string m_MON_SERVINSPTYPESEV
		{
			get{ return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObSeverity"; }
        }
		protected override string m_MON_SERVINSP
		{
			get{ return "Welririx.AssetManagement.Storm.STLVServiceInspection"; }
        }
		protected override string m_MON_SAMPLEUNIT
		{
			get{return "Welririx.AssetManagement.Storm.STLVInspectionSampleUnit";}
		}
		#endregion Applet Protected Properties

		#region Protected Methods
		protected override Result SetDefaultValues()
		{
			// The base defaults are set up first, and the method returns their result unchanged.
			Result m_hrResult = base.SetDefaultValues();
			// The component is stored under the key ServiceInspObservation, which is how later
			// code in the applet retrieves it from CompList.
			this.CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionObservation", "ServiceInspObservation");
			return m_hrResult;
		}
		#endregion Protected Methods
	}
}
