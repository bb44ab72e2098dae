/*
 * Sets up the create service inspection wizard for storm channels. Its property overrides give the
 * base applet the page to open, the asset names and the access group path for inspection types.
 * They also give the monikers of the business objects the wizard works with and the class names of
 * the storm channel applets it launches for info, instructions, observations, severities and
 * component types. SetDefaultValues then registers the inspection, index history, inspection type
 * and observation components in CompList under fixed IDs.
 */
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
    public class STCHCreateServiceInspApplet : AssetCreateServiceInspApplet
    {
       #region Properties
         
        /// <summary>
        /// Full path under PagePath. m_PAGE_CREATESERVINSPNAME below holds only the file name, so
        /// both must name the same page.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP
        { get { return PagePath + @"/StormChannel/STCHCreateServiceInspection.aspx"; } }

        protected override string m_PAGE_CREATESERVINSPNAME
        { get { return @"STCHCreateServiceInspection.aspx"; } }

        protected override string m_ASSETNAME
        { get { return @"Storm Channel"; } }

        /// <summary>
        /// Lower-case key, kept separate from the display name in m_ASSETNAME.
        /// </summary>
        protected override string m_ASSETTYPE
        { get { return @"stormchannel"; } }

        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                // Same literal as m_InspTypeAccessGroupPath in STCHServiceInspTypeInfoApplet, but
                // the two are separate strings, so changing one does not change the other. The
                // trailing slash is part of the value.
                return "Asset Management/Storm/Channel/Inspections/";
            }
        }
        
        protected override string m_MON_SERVINSPTYPE
        {
            get 
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionType";
            }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeDetail";
            }
        }
        
        protected override string m_MON_SERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspection";
            }
        }

        protected override string m_MON_INDXHIST
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHIndexHistory";
            }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeIndex";
            }
        }
        
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObservation";
            }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObSeverity";
            }
        }
        
        protected override string m_MON_SERVINSPOBS
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionObservation";
            }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHInspectionSampleUnit";
            }
        }

         
        /// <summary>
        /// Applet overrides are full type names, so each must match an existing class in this
        /// namespace exactly, such as STCHOpenInstructionApplet or STCHCompTypeSearchApplet.
        /// </summary>
        protected override string m_APP_INFOVIEWER
        { get { return @"Welririx.AssetManagement.Storm.STCHUpdateServiceInspApplet"; } }

        protected override string m_APP_INFOBUTTON
        { 
            get { return @"Welririx.AssetManagement.Storm.STCHOpenInstructionApplet"; } 
        }

        protected override string m_APP_SEVERSEARCH
        { get { return @"Welririx.AssetManagement.Storm.STCHServiceObsSeveritySearchApplet"; } }
	
        protected override string m_APP_OBSSEARCH
        { get { return @"Welririx.AssetManagement.Storm.STCHServiceObsSearchApplet"; } }
	
        protected override string m_APP_COMPTYPESEARCH
        { get { return @"Welririx.AssetManagement.Storm.STCHCompTypeSearchApplet"; } }
        
        #endregion

        #region Methods

        /// <summary>
        ///Method to add objects at runtime and perform initial database load
        ///</summary>
        ///<returns>Result object</returns>
        protected override Result SetDefaultValues()
		{
			// Base defaults are set up first, then the storm channel components are added. The
			// second argument of each Add is the string that identifies the component in CompList,
			// the kind of ID that CompList.GetByID takes in the drain connection applets.
			Result myResult = base.SetDefaultValues();
            //add objects for use
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Storm.STCHIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionType", "ServiceInspType");
            // Observations are registered twice, as a collection and as a single item, under the
            // different IDs ServiceInspObservations and ServiceInspObservation.
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionObservation", "ServiceInspObservation");
            return myResult;
		}
        #endregion
    }
}
