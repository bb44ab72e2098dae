using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Validation;
using Welririx.Database;
using Welririx.Core.Browsing;
using Welririx.Security;
using Welririx.Persistence;


namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Index info applet for storm meters; it uses asset type 88 like the other storm applets.
    /// </summary>
    public class STMTServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
    {
        protected override int m_AssetType
        {
            get { return (int)AssetType.StormMeter; }
        }
        
        protected override string m_MON_SERVINSPNDX
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeIndex"; }
        }

        /// <summary>
        /// This method will set the default values of the Components in the CompList collection so that
        /// they can be attached to the VContext.
        /// </summary>
        /// <returns>contains the success or failure state of the transaction</returns>
        protected override Result SetDefaultValues()
        {
            // The index collection is registered as InspIndexes after the base defaults so the
            // index grid can bind to it.
            Result result = base.SetDefaultValues();

            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionTypeIndexCollection", "InspIndexes");
            return result;
        }
    }

}
