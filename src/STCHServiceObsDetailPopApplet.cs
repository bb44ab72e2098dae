/*
 * Configures the generic observation detail popup for storm channels with the inspection
 * observation moniker and the class names of the page selection and detail creation applets it
 * opens. STCHServiceDetailPopApplet names the same two applets; this class has no methods.
 */
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
    public class STCHServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
    {
        #region Properties
        protected override string m_MON_SERVINSPOBS
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionObservation";
            }
        }


        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceDetailPageSelectApplet";
            }
        }


        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHCreateServiceTypeDetailApplet";
            }
        }
        #endregion
    }
}
