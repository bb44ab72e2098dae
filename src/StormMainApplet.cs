/*
 * Drives the create wizard for a storm main asset. SetDefaultValues must run first, because it
 * places a new StormMain component in CompList under m_ASSET, and every later step fetches it from
 * there and does nothing if it is missing. InitialLoad fills the unit drop-downs.
 * OnNextFromCreateAsset and FinishRule then copy the endpoint IDs onto the component. Both reject
 * a main whose endpoints and parallel line number match an existing record (found through
 * DoesUnitIDExist), and both reject a main whose two endpoints are the same. FinishRule also saves
 * the asset, updates its associations and opens the status applet.
 */
using System;

using Welririx.ComponentFactory;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Server;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Storm
{
 public class StormMainApplet : AssetManagementApplet
 {
  #region "Event Handler"
  /// <summary>
  /// Key under which the StormMain component is stored in CompList and looked up again by the
  /// wizard steps.
  /// </summary>
  protected override string m_ASSET
  {
   get
   {
    return "StormMain";
   }
  } //  end property m_ASSET

  #region CreatePageURL

  public override string CreatePageURL
  {
   get
   {
    return PagePath + "/StormMain/CreateStormMainAsset.aspx";
   }
  }

  #endregion

  #region AddPageURL

  public override string AddPageURL
  {
   get
   {
    return PagePath + "/StormMain/StormMainAdd.aspx";
   }
  }
  #endregion
  /// <summary>
  /// Builds a separate, temporary StormMain holding only the two endpoint keys, their types and the
  /// parallel line number, then asks LoadByID whether a record with that combination exists.
  /// </summary>
  protected bool DoesUnitIDExist(int AssetKey,int AssetKey2,int AssetType,int AssetType2,string ParLineNo)
  {
   Result res = Result.Success;

   IStormMain oStmn = (IStormMain)this.NewComponent("Welririx.AssetManagement.Storm.StormMain");
   
   oStmn.UnitIDAsset.AssetKey = AssetKey;
   oStmn.UnitIDAsset = oStmn.UnitIDAsset;

   oStmn.UnitID2Asset.AssetKey= AssetKey2;
   oStmn.UnitID2Asset = oStmn.UnitID2Asset;

   oStmn.UnitIDType.AssetType = AssetType;
   oStmn.UnitIDType = oStmn.UnitIDType;

   oStmn.UnitID2Type .AssetType = AssetType2;
   oStmn.UnitID2Type = oStmn.UnitID2Type;

   oStmn.ParallelLineNumber = ParLineNo;

   res = oStmn.LoadByID(); 
   
   // Only a no-data-found result counts as free, so any other result, including a failed load, is
   // reported as an existing ID.
   return !res.IsNoDataFound;

  }

  #region SetDefaultValues

  /// <summary>
  /// The component is registered only when the base defaults succeed. Without it, the Next and
  /// Finish steps find nothing under m_ASSET and skip their work.
  /// </summary>
  protected override Result SetDefaultValues()
  {
   Result res = base.SetDefaultValues();

   if(res.IsSuccess)
   {
    IStormMain oStmn = (IStormMain)this.NewComponent("Welririx.AssetManagement.Storm.StormMain");   
    oStmn.AutoLoad = false;
    oStmn.ProcessCollectionsRecursively = true;
    CompList.Add(oStmn,m_ASSET);
   }
   return res;
  }

  #endregion

  #region InitialLoad

  /// <summary>
  /// Results are combined with +=, so every drop-down load is still attempted after an earlier one
  /// fails.
  /// </summary>
  protected override Result InitialLoad()
  {
   Result res = Result.Success;
   this.SetViewTabTitle(GetLocalString("CreateAssetTitle"));
   res +=LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
   res +=LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
   res +=LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
   res +=LoadUOMDropDownBox("ddbSlopeUOM", "LENGTH");
   res +=LoadUOMDropDownBox("ddbUDepthUOM", "LENGTH");
   res +=LoadUOMDropDownBox("ddbDDepthUOM", "LENGTH");
   res +=LoadUOMDropDownBox("ddbUElevUOM", "LENGTH");
   res +=LoadUOMDropDownBox("ddbDElevUOM", "LENGTH");
   res +=LoadUOMDropDownBox("ddbJtLengthUOM", "LENGTH");
   res +=LoadUOMDropDownBox("ddbGWLevelUOM", "LENGTH");
   // Asset-type specific loading from the base class runs after the unit lists are filled.
   res += InitialLoad((int)AssetType.StormMain);
   return res;
  }

  #endregion InitialLoad

  #region OnNextFromCreateAsset

  /// <summary>
  /// It prepare the object before going to the next tab from step wizards.
  /// Called by the OnNextClick, which is called
  /// in turn, by the OnNext method of the underlying ViewTabPage.
  /// </summary>
  public override Result OnNextFromCreateAsset()
  {
   Result res = Result.Success;

   // If page validation fails, res stays Success and is returned without advancing.
   if(ValidatePageControls())
   {
    IStormMain oStmn = (IStormMain)this.CompList.GetByID(m_ASSET);

    if(oStmn !=null)
    {
     // The main's own IDs come from its from and to endpoint assets, so they must be copied before
     // the checks below use them.
     oStmn.ID = oStmn.UnitIDAsset.ID;
     oStmn.ID2= oStmn.UnitID2Asset.ID;

     res = ValidateChildApplets();
     // Advances only on success with Information severity; a successful result with any other
     // severity is returned as is.
     if (res.IsSuccess && res.Severity == ResultSeverity.Information)
     {
      // On a duplicate, a message is shown and the method returns before
      // base.OnNextFromCreateAsset, so the next tab is not prepared.
      if (DoesUnitIDExist(oStmn.UnitIDAsset.AssetKey,oStmn.UnitID2Asset.AssetKey,oStmn.UnitIDType.AssetType ,oStmn.UnitID2Type.AssetType ,oStmn.ParallelLineNumber) )
      {
       res = Result.Success;
       string strIDExists = "IDExists";
       res += LoadLocalString(ref strIDExists, "IDExists");
       OpenMessageBox(strIDExists);
       return res;  
      }

      // Endpoints count as the same only when both the ID and the AssetKey match.
      if (oStmn.UnitIDAsset.ID.Equals(oStmn.UnitID2Asset.ID) && oStmn.UnitIDAsset.AssetKey.Equals(oStmn.UnitID2Asset.AssetKey))
      {
       res = Result.Success;
       string strIDExists = "ToFromSameEndpoints";
       res += LoadLocalString(ref strIDExists, "ToFromSameEndpoints");
       OpenMessageBox(strIDExists);
       return res;  
      }

      res = base.OnNextFromCreateAsset();
     }
    }
   }

   return res;
  }

  #endregion OnNext
  #region FinishRule
  /// <summary>
  /// Runs the same validation and endpoint checks as the Next step, then saves. The same-endpoint
  /// check comes before the duplicate check here, so a main that fails both shows only the
  /// ToFromSameEndpoints message.
  /// </summary>
  public Result FinishRule()
  {
   Result oRes = Result.Success;

   try
   {      
    if (ValidatePageControls())
    {
     oRes = ValidateChildApplets();

     if (oRes.IsSuccess && oRes.Severity == ResultSeverity.Information)
     {
      IStormMain oStmn = (IStormMain)this.CompList.GetByID(m_ASSET);

      if (oStmn != null)
      {
       // ID and ID2 are copied from the endpoint assets as in the Next step, since the user can
       // finish from the first page.
       oStmn.ID = oStmn.UnitIDAsset.ID;
       oStmn.ID2= oStmn.UnitID2Asset.ID;
       if (oStmn.UnitIDAsset.ID.Equals(oStmn.UnitID2Asset.ID) && oStmn.UnitIDAsset.AssetKey.Equals(oStmn.UnitID2Asset.AssetKey))
       {
          oRes = Result.Success;
          string strIDExists = "ToFromSameEndpoints";
          oRes += LoadLocalString(ref strIDExists, "ToFromSameEndpoints");
          OpenMessageBox(strIDExists);
          return oRes;  
       }

       if (DoesUnitIDExist(oStmn.UnitIDAsset.AssetKey, oStmn.UnitID2Asset.AssetKey, oStmn.UnitIDType.AssetType, oStmn.UnitID2Type.AssetType, oStmn.ParallelLineNumber))
        {
        oRes = Result.Success;
        string strIDExists = "IDExists";
        oRes += LoadLocalString(ref strIDExists, "IDExists");
        OpenMessageBox(strIDExists);
        return oRes;  
        }
       

       // Association updates need the AssetKey assigned by the add, so they run only after a
       // successful add.
       oRes += oStmn.AddAsset();

       if( oRes.IsSuccess)
       {
        // update the list of associated assets
        oRes += UpdateAssocAssets(oStmn.AssetKey);
       }

       string UnitDescription;
       string strSuccessAdded;
       if (oRes.IsSuccess)
        {
          // The status applet below is still launched after the return to the home page.
          if (!IsNewWindow)
            ReturnToHomePage();

          int iStormKey = oStmn.AssetKey;
          string Type1 = oStmn.UnitIDAsset.AssetType.ComponentTypeCode;
          string Type2 = oStmn.UnitID2Asset.AssetType.ComponentTypeCode;
          string StormID1 = oStmn.UnitIDAsset.ID;
          string StormID2 = oStmn.UnitID2Asset.ID;
          string ParLineNo = oStmn.ParallelLineNumber;

          UnitDescription = Type1 + " " + StormID1 + " To " + Type2 + " " + StormID2;

          // A blank or whitespace-only parallel line number adds no suffix.
          if (ParLineNo.Trim().Length > 0)
            UnitDescription += " #" + ParLineNo;

          strSuccessAdded = "SuccessAdded";
          oRes += LoadLocalString(ref strSuccessAdded, "SuccessAdded");

          // launch status screen

          CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, new object[] { true, iStormKey, strSuccessAdded, UnitDescription, "Welririx.AssetManagement.Storm.StormMainInfoViewerApplet", iStormKey });
          // Set only after a successful add.
          this.IsClean = true;
        }
       
      }
     }
    }
   }
   catch(Exception ex)
   {
    // Any exception is shown in an error box, and oRes is returned as it stood when the exception
    // was thrown.
    OpenErrorBox(ex);
   }  
   return oRes;
  }
  #endregion
 }
 #endregion
}
