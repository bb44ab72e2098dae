using System;
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// To keep track of Service Inspection Type Detail Info for storm channel construction.
    /// </summary>
    public class STCHServInspTypeDetailApplet : AssetServInspTypeDetailApplet
    {
        #region Methods
        ///<summary>
        ///Method to add objects at runtime and perform initial database load
        ///</summary>
        ///<returns>Result object</returns>
        protected override Result SetDefaultValues()
        {
            Result myResult = base.SetDefaultValues();	
            //add objects for use
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionType", "InspType");
            return myResult;
        }
        #endregion
    }
}
