/*
 * Binds the generic asset-management inspection applets to the storm storage basin asset by
 * overriding their string properties with storm storage basin type names, applet names, page paths
 * and binding names. Each SetDefaultValues override calls the base version first and then adds
 * entries to CompList, each pairing a component type name with a short key. The two search applets
 * build a filter collection from m_ParentKey, and optionally m_ObsCode, and pass it to
 * PerformSearchAddingWhereOps. The lookup applet deletes an inspection only after loading it, and
 * the update applet fills each tab with a storm-specific control.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Property;

using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    ///<summary>
    /// STSBServiceInspCompInfoApplet: STSBServiceInspCompInfoApplet
    ///</summary>
    public class STSBServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
    {
        /// <summary>
        /// Because this property is an override, any read of m_MON_SERVTYPES in the base class gets
        /// this storm inspection type name instead of the base value.
        /// </summary>
        protected override string m_MON_SERVTYPES
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionType"; }
        }

        protected override Result SetDefaultValues()
        {
            // The base defaults run first, so the entry added below joins whatever the base
            // registered. The returned result reflects only the base call.
            Result result = base.SetDefaultValues();
            // This type name is the same as m_MON_SERVTYPES above. If one of them changes, the
            // other must change with it.
            CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionType", "InspType");
            return result;
        }   
    } // End of STSBServiceInspCompInfoApplet Class

    ///<summary>
    /// STSBServiceDetailPopApplet: STSBServiceDetailPopApplet
    ///</summary>
    public class STSBServiceDetailPopApplet : AssetServiceDetailPopApplet
    {
        protected override string m_MON_SERVINSPDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionDetail"; }
        }

        /// <summary>
        /// Names STSBServiceDetailPageSelectApplet, which is defined later in this file.
        /// STSBServiceObsDetailPopApplet returns the same value.
        /// </summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceDetailPageSelectApplet"; }
        }

        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STSBCreateServiceTypeDetailApplet"; }
        }


        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // Registered under the key "ServiceInspDetail", using the same type name that
            // m_MON_SERVINSPDETAIL returns.
            CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }

    } // End of STSBServiceDetailPopApplet Class

    ///<summary>
    /// STSBServiceObsDetailPopApplet: STSBServiceObsDetailPopApplet
    ///</summary>
    public class STSBServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
    {
        /// <summary>
        /// This popup overrides only names and does not override SetDefaultValues, so it keeps the
        /// base CompList entries unchanged.
        /// </summary>
        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionObservation"; }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceDetailPageSelectApplet"; }
        }

        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STSBCreateServiceTypeDetailApplet"; }
        }


    } // End of Class

    ///<summary>
    /// STSBServiceDetailPageSelectApplet: STSBServiceDetailPageSelectApplet
    ///</summary>
    public class STSBServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
    {
        protected override string m_MONIKER
        {
            // The fully qualified type name. m_BIND below is the same name without its namespace.
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionDetail"; }
        }

        protected override string m_BIND
        {
            get { return "STSBServiceInspectionDetail"; }
        }
    }

    /// <summary>
    /// STSBCreateServiceInspApplet
    /// Service Inspection Create Applet
    /// </summary>
    public class STSBCreateServiceInspApplet : AssetCreateServiceInspApplet
    {
        protected override string m_PAGE_CREATESERVINSP
        {
            // The full path is built from PagePath. m_PAGE_CREATESERVINSPNAME returns only the
            // file name of this same page.
            get { return PagePath + "/StormStorageBasin/STSBCreateServiceInspection.aspx"; }
        }

        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get { return "STSBCreateServiceInspection.aspx"; }
        }

        protected override string m_ASSETNAME
        {
            // A readable asset label. m_ASSETTYPE holds the lowercase key for the same asset.
            get { return "Storm Storage Basin"; }
        }

        protected override string m_ASSETTYPE
        {
            get { return "stormstoragebasin"; }
        }
        protected override string m_InspTypeAccessGroupPath
        {
            // The same path string is returned by STSBUpdateServiceInspApplet, so edit both if it
            // changes.
            get { return "Asset Management/Storm/Storage Basin/Inspections/"; }
        }
        // Hide the base monikers
    
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionType"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeDetail"; }
        }

        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspection"; }
        }

        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Storm.STSBIndexHistory"; }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeIndex"; }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionObservation"; }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.Storm.STSBInspectionSampleUnit"; }
        }

        /// <summary>
        /// Names STSBUpdateServiceInspApplet, which is defined later in this file.
        /// </summary>
        protected override string m_APP_INFOVIEWER
        {
            get { return "Welririx.AssetManagement.Storm.STSBUpdateServiceInspApplet"; }
        }

        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.Storm.STSBOpenInstructionApplet"; }
        }


        /// <summary>
        /// The three search applet names here are the classes defined in this file.
        /// STSBCreateServiceInspObsApplet returns the same three names, so keep them matched.
        /// </summary>
        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceObsSeveritySearchApplet"; }
        }


        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceObsSearchApplet"; }
        } 

        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STSBCompTypeSearchApplet"; }
        } 



        protected override Result SetDefaultValues()
        {
            // Runs after the base defaults, so the five entries below are added to those the base
            // already placed in CompList.
            Result result = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Storm.STSBIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionObservationCollection", 
                            "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionObservation", "ServiceInspObservation");
            return result;
        }

    } // End of Class

    /// <summary>
    /// STSBLookupServiceInspApplet
    /// Service Inspection Lookup Applet
    /// </summary>
    public class STSBLookupServiceInspApplet : LookupServiceInspApplet
    {

        /// <summary>
        /// Page 
        /// </summary>
        protected override string PageUrl
        {
            // The lookup page is an .ascx user control in the StormStorageBasin folder under
            // PagePath.
            get { return this.PagePath + "/StormStorageBasin/STSBLookupServiceInsp.ascx"; }
        }  

        /// <summary>
        /// Asset Type Constant
        /// </summary>
        protected override int m_AssetType
        {
            // The enum member is cast to int because the base property is typed as int.
            get { return (int)AssetType.StormStorageBasin; }
        }   


        

        /// <summary>
        /// Delete Inspection 
        /// </summary>
        /// <param name="InspKey"></param>
        /// <returns></returns>
        protected override Result DeleteInspection(int InspKey)
        {
            // This initial value is always replaced by the result of LoadByKey.
            Result result = Result.Success;
            // The component is created by type name and tied to CurrentUser. The cast fails if the
            // named type does not implement ISTSBServiceInspection.
            ISTSBServiceInspection component = 
                (ISTSBServiceInspection)this.NewComponent("Welririx.AssetManagement.Storm.STSBServiceInspection", this.CurrentUser);
            component.InspectionNumber = InspKey;

            // The key must be loaded before the delete, because the component starts empty apart
            // from InspectionNumber.
            result = component.LoadByKey();

            // Delete runs only when the load succeeded and found a row. A failed load, or a
            // successful load with no data, is returned unchanged, so an unknown key leaves the
            // no-data result for the caller to see.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                result = component.Delete();
            }

            return result;
        } // End of Method

    } // End of Class



    public class STSBCompTypeSearchApplet : AssetCompTypeSearchApplet
    {
        protected override string m_MONIKER
        {
            // The moniker and bind name refer to the storm component type.
            get { return "Welririx.AssetManagement.Storm.STSBComponentType"; }
        }

        protected override string m_BIND
        {
            get { return "STSBComponentType"; }
        } 
    

        protected override string m_MON_ASSETLINK
        {
            get { return "Welririx.AssetManagement.Storm.STSBLinkComponent"; }
        } 

        protected override string m_MON_INSPTYPECOMP
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeComp"; }
        } 

        protected override string m_COMPTYPE
        {
            // A dotted property path rather than a type name: the Code of the ComponentType.
            get { return "ComponentType.Code"; }
        }  


    } // End of STSBCompTypeSearchApplet Class

    public class STSBServiceObsSearchApplet : AssetObsSearchApplet
    {
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObservation"; }
        }

        protected override string m_BIND
        {
            get { return "STSBServiceInspectionTypeObservation"; }
        } 


        /// <summary>
        /// Builds a filter collection and hands it to PerformSearchAddingWhereOps. The += merges
        /// that call's outcome into Result.Success.
        /// </summary>
        public override Result PerformSearch()
        {
            Result p_result = Result.Success;

            DBOperativeCollection operativeColl = new DBOperativeCollection();

            // Restricts rows to observations whose inspection type, reached through the dotted
            // path, equals m_ParentKey. The first argument names the module
            // "AssetManagement.Storm".
            operativeColl.Add(
                new IDOperativeByCommonID("AssetManagement.Storm", "STSBServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

            p_result += PerformSearchAddingWhereOps(operativeColl);

            return p_result;

        } // End of Method


    } // End of Class


    public class STSBServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
    {
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObSeverity"; }
        }

        protected override string m_BIND
        {
            get { return "STSBServiceInspectionTypeObSeverity"; }
        }


        public override Result PerformSearch()
        {
            Result p_result = Result.Success;

            DBOperativeCollection operativeColl = new DBOperativeCollection();

            // Severities are tied to their inspection type through ObservationDefinitionKey, so
            // this path goes one step deeper than the observation search does.
            operativeColl.Add(
                new IDOperativeByCommonID("AssetManagement.Storm", "STSBServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));

            // The code filter is added only when m_ObsCode has text other than whitespace. For
            // example, null or "  " adds nothing, so every severity for the parent inspection type
            // is returned.
            if (m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                // When present, m_ObsCode must match ObservationCode on the same observation
                // definition. It is compared as given, untrimmed.
                operativeColl.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STSBServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }

            p_result += PerformSearchAddingWhereOps(operativeColl);

            return p_result;

        } // End of Method
    } // End of STSBServiceObsSeveritySearchApplet Class

    /// <summary>
    /// STSBUpdateServiceInspApplet
    /// 
    /// 
    /// </summary>
    public class STSBUpdateServiceInspApplet : AssetUpdateServiceInspApplet
    {
        protected override string PageUrl
        {
            // Full path to the update control. m_PAGE_UPDATESERVINSPNAME returns only its file
            // name.
            get { return this.PagePath + "/StormStorageBasin/STSBUpdateServiceInsp.ascx"; }
        } // End of Property

        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get { return "STSBUpdateServiceInsp.ascx"; }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Storm/Storage Basin/Inspections/"; }
        }


        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Storm.STSBIndexHistory"; }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeIndex"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeDetail"; }
        }

        protected override string m_APP_CREATEOBS
        {
            // Names STSBCreateServiceInspObsApplet, which is defined at the end of this file.
            get { return "Welririx.AssetManagement.Storm.STSBCreateServiceInspObsApplet"; }
        } // End of Property

        protected override string m_APP_INFOBUTTON
        {
            // The same instruction applet that STSBCreateServiceInspApplet names.
            get { return "Welririx.AssetManagement.Storm.STSBOpenInstructionApplet"; }
        } // End of Property

        protected override Result SetDefaultValues()
        {
            // The three entries below are added after the base defaults. Unlike the create applet,
            // this one registers no observation keys.
            Result result = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Storm.STSBIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionType", "ServiceInspType");

            return result;
        } // End of Method


        

        /// <summary>
        /// keys[0] must be a string naming the target tab. An empty keys array throws
        /// IndexOutOfRangeException, and a non-string value throws InvalidCastException.
        /// </summary>
        public Result SwapRule_Information(params object[] keys)
        {
            Result result = Result.Success;
            // FillTab receives VContext.SourceID, the tab name and the control path. Its result
            // replaces the initial Success value.
            result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormStorageBasin/STSBUpdateServiceInsp_Info.ascx");

            return result;

        } // End of method


        public Result SwapRule_Safety(params object[] keys)
        {
            Result result = Result.Success;
            // Works like SwapRule_Information, but loads the safety control into the named tab.
            result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormStorageBasin/STSBUpdateServiceInsp_Safety.ascx");

            return result;

        } // End of method

        public Result SwapRule_Attachments(params object[] keys)
        {
            Result result = Result.Success;
            // Works like SwapRule_Information, but loads the attachments control into the named
            // tab.
            result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormStorageBasin/STSBUpdateServiceInsp_Attach.ascx");

            return result;

        } // End of Method

        public Result SwapRule_Comments(params object[] keys)
        {
            Result result = Result.Success;
            // Works like SwapRule_Information, but loads the comments control into the named tab.
            result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormStorageBasin/STSBUpdateServiceInsp_Comments.ascx");

            return result;

        } // End of Method

        public Result SwapRule_Usage(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormStorageBasin/STSBUpdateServiceInsp_Usage.ascx");

            // The resource usage grid is refreshed only after the tab has loaded successfully. If
            // FillTab fails, that failure is returned without a refresh.
            if (result.IsSuccess)
            {
                // += merges the refresh outcome with the FillTab result instead of replacing it.
                result += RefreshResourceUsageGrid();
            }

            return result;

        } // End of Method

        public Result SwapRule_Schedules(params object[] keys)
        {
            Result result = Result.Success;
            // Works like SwapRule_Information, but loads the schedules control into the named tab.
            result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormStorageBasin/STSBUpdateServiceInsp_Schedules.ascx");

            return result;

        } // End of Method


    } // End of Class

    /// <summary>
    /// STSBCreateServiceInspObsApplet
    /// 
    /// </summary>
    public class STSBCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
    {
        protected override string m_APP_SEVERSEARCH
        {
            // Must match the severity search applet named by STSBCreateServiceInspApplet, since
            // both refer to STSBServiceObsSeveritySearchApplet above.
            get { return "Welririx.AssetManagement.Storm.STSBServiceObsSeveritySearchApplet"; }
        }


        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceObsSearchApplet"; }
        } 

        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STSBCompTypeSearchApplet"; }
        } 


        protected override string m_MON_SERVINSPTYPEOBS
        {
            // The observation and severity type names match those used by the create applet and by
            // the two search applets.
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspection"; }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.Storm.STSBInspectionSampleUnit"; }
        }

        protected override Result SetDefaultValues()
        {
            // Only the single observation entry is added after the base defaults. The inspection
            // itself is identified by m_MON_SERVINSP and is not registered here.
            Result result = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionObservation", "ServiceInspObservation");

            return result;

        } // End of Method


    } // End of Class

}
