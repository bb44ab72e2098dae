/*
 * Drives the storm levee information viewer. SetDefaultValues registers a StormLevee component in
 * the component list. InitView loads that component by the asset key it is given and, on success,
 * opens the viewer page in a window. On page load, InitialLoad stamps the tab pages, fills the
 * Location tab and passes the loaded asset's key to the shared base loading, while the string
 * overload fills the unit-of-measure drop-downs. DefaultUpdateRule stops an update when the unit
 * ID is a duplicate, and the Rule_swp methods fill the other tabs on demand.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Parameter;
using Welririx.AssetManagement.BusinessProcess;
using Welririx.AssetManagement.DBAccess;
using Welririx.AssetManagement.Local.StandardResource;
using Welririx.AssetManagement.Storm.StandardResource;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
  public class StormLeveeInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet
  {
    /// <summary>
    /// Key under which the levee component is stored in CompList. SetDefaultValues, InitView,
    /// InitialLoad and DefaultUpdateRule all look it up by this value, so they must agree.
    /// </summary>
    private const  string   m_ASSET            = "StormLevee";
	
    #region initialization properties
    override protected string m_APP_CREATESERVINSP
    {
      get { return "Welririx.AssetManagement.Storm.STLVCreateServiceInspApplet"; }
    }

    override protected string m_APP_CREATECONDINSP
    {
      get { return "Welririx.AssetManagement.Storm.STLVCreateConditionInspectionApplet"; }
    }

    override protected string m_APP_CREATEASSET
    {
      get { return "Welririx.AssetManagement.Storm.StormLeveeApplet"; }
    }

    override protected string m_PAGE_INFOVIEWER
    {
      // InitView opens this same path directly.
      get { return PagePath + "/StormLevee/StormLeveeInfoViewer.aspx"; }
    }
    #endregion

    #region initialization methods
    protected override Result SetDefaultValues()
    {
      Result result = Result.Success;
      try 
      {
        result = base.SetDefaultValues();

        //Add the Components to the ComponentList 
        CompList.Add(NewComponent("Welririx.AssetManagement.Storm.StormLevee",
                                    Context.CurrentUser), m_ASSET); 
      }
      catch(Exception e)
      {
        // Exceptions from the base setup or from creating the component are shown in an error box
        // instead of propagating.
        OpenErrorBox(e);
      }

      return result;
    }	

    #endregion viewer initialization

    #region handle StormLevee info viewer logic
    /// <summary>
    /// Initial view of the information viewer
    /// The view displays first tab by default
    /// </summary>
    /// <param name="objKey">Id of the component item to be shown</param>
    /// <returns>
    /// Result of the view initialization
    /// </returns>
    public override Result InitView( object objKey )
    {
      Result result = Result.Success;

      try
      {
        //get the asset and load it
        InitInfoViewer(objKey, m_ASSET);
        
        // The key is converted and set on the registered component before loading. For example, an
        // objKey of 42 gives AssetKey 42.
        int assetKey = Converter.CastToInt(objKey);
        IStormLevee leveeAsset = (IStormLevee) CompList.GetByID(m_ASSET);     
        leveeAsset.AssetKey = assetKey;
        result = leveeAsset.LoadByKey();
			
        // On a failed load no window opens. A message box is shown and the failing load result is
        // returned.
        if(result.IsSuccess)
        {
          result = OpenWindow(PagePath + "/StormLevee/StormLeveeInfoViewer.aspx",
                              Width, Height);
        }
        else
        {
          OpenMessageBox("Could not open InfoViewer: failed to load Storm Levee.");
        }	
      }
      catch( Exception e ) 
      {
        OpenErrorBox(e);
      }

      return result;
    }
		
    protected override Result InitialLoad()
    {
      Result result = Result.Success;

      // If the page has no control with ID TPViewer, tab setup is skipped and only the base load
      // below can run.
      TabPane viewerTabPane = (TabPane)FindControl("TPViewer");
      if( viewerTabPane != null )
      {
        foreach( TabPage page in viewerTabPane.Controls )
        {
          // Every tab page is stamped with this applet's instance id before any content is loaded.
          page.AppletId = VContext.InstanceId;

          // Only the tab whose Method is Rule_swpLocation gets its user control here; the other
          // tabs stay empty until a Rule_swp method fills them. Each load overwrites result, so
          // result holds the outcome of the Location load.
          switch( page.Method )
          {
            case "Rule_swpLocation":
              result = page.LoadContent( PagePath + "/StormLevee/STLVViewer_Location.ascx" );
              break;

            default:
              break;
          }
        }
      }

      //Get the id of the asset we are viewing 
      IStormLevee storeAsset = (IStormLevee)CompList.GetByID(m_ASSET);     
      // When the component is not in CompList, the base load with the asset key and the StormLevee
      // resource type is skipped, and only the tab result is returned.
      if /*Load common functionality:*/( storeAsset != null )
      {
        result += base.InitialLoad(storeAsset.AssetKey,
          (int)ResourceType.StormLevee);
      }

      return result;
    }

    protected override Result InitialLoad(string id)
    {
      Result result = Result.Success;
      // All nine levee measurement drop-downs use the LENGTH unit category. Their results
      // accumulate with +=, and the base load for the id runs last.
      result += LoadUOMDropDownBox("ddbLengthUOM","LENGTH");
      result += LoadUOMDropDownBox("ddbWidthUOM","LENGTH");
      result += LoadUOMDropDownBox("ddbHeightUOM","LENGTH");
      result += LoadUOMDropDownBox("ddbWHeightUOM","LENGTH");
      result += LoadUOMDropDownBox("ddbWThickUOM","LENGTH");
      result += LoadUOMDropDownBox("ddbFBNormUOM","LENGTH");
      result += LoadUOMDropDownBox("ddbFBWaveUOM","LENGTH");
      result += LoadUOMDropDownBox("ddbUSlopeUOM","LENGTH");
      result += LoadUOMDropDownBox("ddbDSlopeUOM","LENGTH");
      result += base.InitialLoad(id);
      return result;
    }

    public override Result DefaultUpdateRule()
    {
      Result result = Result.Success;

      IStormLevee stormLevee = (IStormLevee) CompList.GetByID( m_ASSET );
      // If the component is missing, the method returns Success without checking the ID or calling
      // the base rule.
      if /*Obtain the unit id from UI and check for duplicity:*/( stormLevee != null )
      {
        // For a duplicate ID the base update rule is skipped. The message starts as the key text
        // IDExists and is passed by ref for the localized lookup, then set as the validation
        // message on EBUnitID.
        if /*the id exists:*/( IsDuplicateID( stormLevee ) ) 
        {
          // Set message.
          result = Result.Success;
          string message = "IDExists";
          result += this.LoadLocalString(ref message, "IDExists");			
          this.SetValidationMessage("EBUnitID", message); 
        }
        else/*No duplicate:*/
        {
          if /*Default update rule succeeds:*/( result.IsSuccess )
          {
            //Note that this condition all handle the validation
            //of any control that needs some kind of format to be complete
            result = base.DefaultUpdateRule();
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Each Rule_swp method casts keys[0] to the tab identifier passed to FillTab, along with
    /// VContext.SourceID and that tab's user control path. A call with no keys throws
    /// IndexOutOfRangeException.
    /// </summary>
    public Result Rule_swpLocation(params object[] keys)
    {
      Result result = Result.Success;
			
      // Filling Location tab details.
      result = FillTab(VContext.SourceID, (string)keys[0],
        PagePath + "/StormLevee/STLVViewer_Location.ascx" );
      return result;
    }

    public Result Rule_swpStructural(params object[] keys)
    {
      Result result = Result.Success;
			
      // Filling Structural tab details.
      result = FillTab(VContext.SourceID, ( string )keys[ 0 ],
        PagePath + "/StormLevee/STLVViewer_Structural.ascx" );
      return result;
    }

    public Result Rule_swpAssociated(params object[] keys)
    {
      Result result = Welririx.Core.Result.Success;
			
      // Filling Associated Attribute tab details.
      result = FillTab(VContext.SourceID, ( string )keys[ 0 ],
        PagePath + "/StormLevee/STLVViewer_Associated.ascx" );
      // The Associated tab also loads the safety message collection, and that result is added to
      // the fill result.
      result += LoadSafetyMessageCollection();
      return result;
    }

    public Result Rule_swpAttach(params object[] keys)
    {
      Result result = Result.Success;
    			
      // Filling Attachment details.
      result = FillTab(VContext.SourceID, ( string )keys[ 0 ],
        PagePath + "/StormLevee/STLVViewer_Attachment.ascx" );
      return result;
    }			
    public Result Rule_swpComments(params object[] keys)
    {
      Result result = Result.Success;
		
      // Filling Comments tab details.
      result = FillTab(VContext.SourceID, ( string )keys[ 0 ],
        PagePath + "/StormLevee/STLVViewer_Comments.ascx" );
      return result;
    }
    #endregion viewer tabs handle methods
  }
}
