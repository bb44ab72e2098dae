/*
 * Gives the base inspection type info applet a storm inlet access-group key and path and the
 * inspection type moniker. After the base defaults, it adds both the single type component and the
 * type collection component.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Inlet service inspection type info applet. Used to display info about a specific
    /// inlet inspection type.
	/// </summary>
	public class STINServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
        protected override int m_InspTypeParentAccessGroupKey
        {
            // A fixed key returned as is; it goes with the access-group path below.
            get { return 3940; }
        }
        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Storm/Inlet/Inspections/"; }
        }
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionType"; }
        }
        protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
            // Setup Components
            CompList.Add( "Welririx.AssetManagement.Storm.STINServiceInspectionType", "InspType" );
            // The single type and the type collection go under separate aliases, InspType and
            // InspTypes.
            CompList.Add( "Welririx.AssetManagement.Storm.STINServiceInspectionTypeCollection", "InspTypes" );
			return (result);
		}
	}
}
