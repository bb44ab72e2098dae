using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Service inspection index info applet displays index required.
	/// </summary>
	public class STINServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
        /// <summary>
        /// Must equal m_AssetType in STINInspectionTypeApplet.
        /// </summary>
        protected override int m_AssetType
        {
            get { return (int)AssetType.StormInlet; }
        }
        protected override string m_MON_SERVINSPNDX
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeIndex"; }
        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
            // Setup Components
            CompList.Add( "Welririx.AssetManagement.Storm.STINServiceInspectionTypeIndexCollection", "InspIndexes" );
			return (result);
		}
	}
}
