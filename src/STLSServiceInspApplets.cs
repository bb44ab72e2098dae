using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.BusinessProcess;
using Welririx.AssetManagement.DBAccess;
using Welririx.AssetManagement.Local.BusinessProcess;
using Welririx.AssetManagement.Local.DBAccess;
using Welririx.AssetManagement.Service.StandardResource;
using Welririx.AssetManagement.Storm.StandardResource;
using Welririx.AssetManagement.Service.BusinessProcess;
using Welririx.AssetManagement.Service.DBAccess;
using Welririx.AssetManagement.Service;

namespace Welririx.AssetManagement.Storm
{
  #region Service Inspection Type

  /// <summary>
  /// Class to configure Services inspection types
  /// </summary>
  public class STLSInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
  {
    #region Service Inspection Type Properties and Methods

    #region Service Inspection Type Initialization

    /// <summary>
    /// The resource type limits the inspection type configuration to lift station assets. The index
    /// applet and the lookup applet use the same value, so their data stays consistent.
    /// </summary>
    protected override int m_AssetType
    {
      get { return (int)ResourceType.StormLiftStation; }
    }

    /// <summary>
    /// Method to Service Inspection Type Observations Monikers
    /// </summary>
    protected override string m_MON_SERVINSPTYPEOBS
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObservation"; }
    }

    /// <summary>
    /// Method to Service Inspection Type Observation Severity Monikers
    /// </summary>
    protected override string m_MON_SERVINSPTYPESEV
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObSeverity"; }
    }

    /// <summary>
    /// Method to Service Inspection Type Monikers
    /// </summary>
    protected override string m_MON_SERVINSPTYPE
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionType"; }
    }

    /// <summary>
    /// Method to Service Inspection Type Monikers
    /// </summary>
    protected override string m_MON_SERVINSPTYPENDX
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeIndex"; }
    }

    /// <summary>
    /// Method to App Service Inspection information
    /// </summary>
    protected override string m_APP_SERVINSPINFO
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspTypeInfoApplet"; }
    }

    /// <summary>
    /// Method to App Service Inspection Type information
    /// </summary>
    protected override string m_APP_SERVINSPTYPEINFO
    {
      get { return "Welririx.AssetManagement.Storm.STLSServInspTypeDetailApplet"; }
    }

    /// <summary>
    /// Method to App Service Inspection Type Index information
    /// </summary>
    protected override string m_APP_SERVINSPTYPENDXINFO
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspIndexInfoApplet"; }
    }

    /// <summary>
    /// Method to App Service Inspection Type Detail information
    /// </summary>
    protected override string m_APP_SERVINSPTYPEDETAIL
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceTypeDetailPageApplet"; }
    }

    /// <summary>
    /// Method to App Service Inspection Type Observations information
    /// </summary>
    protected override string m_APP_SERVINSPTYPEOBSINFO
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspTypeObsInfoApplet"; }
    }

    /// <summary>
    /// Method to App Service Inspection Type Observations Detail information
    /// </summary>
    protected override string m_APP_SERVINSPTYPEOBSDETAIL
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspTypeObsDetailApplet"; }
    }

    /// <summary>
    /// Method to App Service Inspection Type Observation Severity information
    /// </summary>
    protected override string m_APP_SERVINSPTYPESEVINFO
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspTypeObsSevInfoApplet"; }
    }

    /// <summary>
    /// Method to App Service Inspection Type Component information
    /// </summary>
    protected override string m_APP_SERVINSPTYPECOMPINFO
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspCompInfoApplet"; }
    }

    /// <summary>
    /// Method to Set the Default Values for Service Tab
    /// </summary>
    protected override Result SetDefaultValues()
    {
      // The initial Success is overwritten at once by the base result. Only the base call affects
      // the return value.
      Result returnValue = Result.Success;			//Result object

      // Call the base class first
      returnValue = base.SetDefaultValues();

      // These component list keys are read by the base applet, so they must match the names it
      // expects. The monikers must match the m_MON_ properties above.
      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObservation", "ServInspTypeObs");
      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObSeverity", "ServInspTypeSev");
      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionType", "ServiceInspType");
      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionTypeComp", "ServInspTypeComp");

      return returnValue;
    }

    #endregion
    #endregion
  }

  #endregion

  #region Open Instructions

  /// <summary>
  /// Opens service inspection instructions to the customer
  /// </summary>
  public class STLSOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
  {
    /// <summary>
    /// Instructions are read from the lift station inspection type, the same moniker the create
    /// applet uses.
    /// </summary>
    protected override string m_MON_SERVINSP
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionType"; }
    }
  }

  #endregion

  #region Lookup Service Inspection

  /// <summary>
  /// Designer code-behind for the service inspection lookup control. Each field must match a
  /// control ID in the markup.
  /// </summary>
  public class STLSLookupServiceInsp : System.Web.UI.UserControl
  {
    protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
    protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
    protected Welririx.UI.Web.Controls.AssetControl acAsset;
    protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
    protected Welririx.UI.Web.Controls.SearchRange srCompDate;
    protected Welririx.UI.Web.Controls.Grid gLookupInsp;
    protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
    protected Welririx.UI.Web.Controls.EditBox ebInspNum;
    protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;

    private void Page_Load(object sender, System.EventArgs e)
    {
      // Put user code to initialize the page here
    }

    #region Web Form Designer generated code
    override protected void OnInit(EventArgs e)
    {
      //
      // CODEGEN: This call is required by the ASP.NET Web Form Designer.
      //
      InitializeComponent();
      // The Load handler is wired before the base init runs.
      base.OnInit(e);
    }

    /// <summary>
    ///		Required method for Designer support - do not modify
    ///		the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.Load += new System.EventHandler(this.Page_Load);

    }
    #endregion
  }

  #endregion

  #region Service Inspection Type Info

  /// <summary>
  /// Applet to add configuration used by LiftStation
  /// </summary>
  public class STLSServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
  {
    protected override int m_InspTypeParentAccessGroupKey
    {
      // The parent access group and the path below together decide which lift station inspection
      // types a user can see. The path matches m_InspTypeAccessGroupPath in
      // STLSCreateServiceInspApplet.
      get { return (int)ServiceAccessGroupKeys.STORMLIFTSTATION; }
    }

    protected override string m_InspTypeAccessGroupPath
    {
      get { return "Asset Management/Storm/Lift Station/Inspections/"; }
    }

    protected override string m_MON_SERVINSPTYPE
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionType"; }
    }

    protected override Result SetDefaultValues()
    {
      Result result = base.SetDefaultValues();

      // A single type and its collection are registered under InspType and InspTypes, the keys the
      // base info applet reads.
      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionType", "InspType");
      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionTypeCollection", "InspTypes");

      return result;
    }
  }

  #endregion

  #region Service Inspection Type Detail

  /// <summary>
  /// Applet to add configuration used by LiftStation
  /// </summary>
  public class STLSServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
  {
    protected override Result SetDefaultValues()
    {
      Result result = base.SetDefaultValues();

      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionType", "InspType");

      return result;
    }
  }

  #endregion

  #region Service Inspection Type Index

  /// <summary>
  /// Applet to add configuration used by LiftStation
  /// </summary>
  public class STLSServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
  {
    protected override int m_AssetType
    {
      get { return (int)ResourceType.StormLiftStation; }
    }

    protected override string m_MON_SERVINSPNDX
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeIndex"; }
    }

    protected override Result SetDefaultValues()
    {
      Result result = base.SetDefaultValues();

      // Only the index collection is registered here. The single index moniker is supplied through
      // m_MON_SERVINSPNDX.
      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionTypeIndexCollection", "InspIndexes");

      return result;
    }
  }

  #endregion

  #region Service Inspection Type Details

  #region Service Inspection Type Details

  /// <summary>
  /// Applet to add configuration used by LiftStation
  /// </summary>
  public class STLSServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
  {
    protected override string m_APP_CREATESERVDETAIL
    {
      get { return "Welririx.AssetManagement.Storm.STLSCreateServiceTypeDetailApplet"; }
    }

    protected override Result SetDefaultValues()
    {
      Result result = base.SetDefaultValues();

      // Registered under DetailLinks, the key the base detail page applet reads.
      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionTypeDetailCollection", "DetailLinks");

      return result;
    }
  }

  #endregion

  #region Create Service Type Details

  /// <summary>
  /// Applet to add configuration used by LiftStation
  /// </summary>
  public class STLSCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
  {
    protected override string m_MON_SERVINSPTYPEDETAIL
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeDetail"; }
    }
    protected override string m_APP_SERVDETAILPOP
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceDetailPopApplet"; }
    }


    protected override Result SetDefaultValues()
    {
      Result result = base.SetDefaultValues();

      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionDetail", "ServiceInspDetail");

      return result;
    }
  }
  #endregion

  #endregion

  #region Service Inspection Type Observations

  /// <summary>
  /// Applet to add configuration used by LiftStation
  /// </summary>
  public class STLSServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
  {
    protected override string m_MON_SERVINSPTYPEOBS
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObservation"; }
    }

    protected override string m_APP_SERVDETAILPOP
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceObsDetailPopApplet"; }
    }


    protected override Result SetDefaultValues()
    {
      Result result = base.SetDefaultValues();

      // The keys come from the base constants, so they stay in step with what the base class looks
      // up.
      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObservation", m_CL_OBSERVATION);

      return result;
    }
  }

  /// <summary>
  /// Applet to add configuration used by LiftStation
  /// </summary>
  public class STLSServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
  {
    protected override Result SetDefaultValues()
    {
      Result result = base.SetDefaultValues();

      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObservation", "InspTypeObs");

      return result;
    }
  }

  #endregion

  #region Service Inspection Type Obs Severity

  /// <summary>
  /// Applet to add configuration used by LiftStation
  /// </summary>
  public class STLSServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
  {
    protected override string m_MON_SERVINSPTYPEOBSEV
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObSeverity"; }
    }

    protected override Result SetDefaultValues()
    {
      Result result = base.SetDefaultValues();

      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObSeverityCollection", "ObsSeverity");

      return result;
    }
  }

  #endregion

  #region Service Inspection Type Components

  /// <summary>
  /// Applet to add configuration used by LiftStation
  /// </summary>
  public class STLSServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
  {
    protected override string m_MON_SERVTYPES
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionType"; }
    }

    protected override Result SetDefaultValues()
    {
      Result result = base.SetDefaultValues();

      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionType", "InspType");

      return result;
    }
  }
  #endregion

  #region Service Detail Popup

  /// <summary>
  /// Applet to add configuration used by LiftStation
  /// </summary>
  public class STLSServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
  {
    protected override string m_MON_SERVINSPDETAIL
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionDetail"; }
    }

    protected override string m_APP_SERVINSPDETAILPAGESEL
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceDetailPageSelectApplet"; }
    }

    protected override string m_APP_SERVINSPCREATEDETAIL
    {
      get { return "Welririx.AssetManagement.Storm.STLSCreateServiceTypeDetailApplet"; }
    }

    protected override Result SetDefaultValues()
    {
      Result result = base.SetDefaultValues();

      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionDetail", "ServiceInspDetail");

      return result;
    }
  }

  #endregion

  #region Service Obs Detail Popup

  /// <summary>
  /// Applet to add configuration used by LiftStation
  /// </summary>
  public class STLSServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
  {
    protected override string m_MON_SERVINSPOBS
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionObservation"; }
    }

    protected override string m_APP_SERVINSPDETAILPAGESEL
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceDetailPageSelectApplet"; }
    }

    protected override string m_APP_SERVINSPCREATEDETAIL
    {
      get { return "Welririx.AssetManagement.Storm.STLSCreateServiceTypeDetailApplet"; }
    }
  }

  #endregion

  /// <summary>
  /// Applet to add configuration used by LiftStation
  /// </summary>
  public class STLSServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
  {
    protected override string m_MONIKER
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionDetail"; }
    }

    /// <summary>
    /// The bind name is the moniker without its namespace. It must match the binding used in the
    /// selection page markup.
    /// </summary>
    protected override string m_BIND
    {
      get { return "STLSServiceInspectionDetail"; }
    }
  }




  #region Create Service Inspection

  /// <summary>
  /// Allow to create service inspections over Storm Lift Station asset
  /// </summary>
  public class STLSCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
  {
    #region Service Inspection  Properties and Methods

    #region Service Inspection  Initialization

    /// <summary>
    /// Method to Page to Point to Create Service inspection page
    /// </summary>
    protected override string m_PAGE_CREATESERVINSP
    {
      // The full path and the bare page name below refer to the same page and must change
      // together.
      get { return PagePath + "/StormLiftStation/STLSCreateServiceInspection.aspx"; }
    }

    /// <summary>
    /// Method to Page to Point to Create Service inspection page
    /// </summary>
    protected override string m_PAGE_CREATESERVINSPNAME
    {
      get { return "STLSCreateServiceInspection.aspx"; }
    }

    /// <summary>
    /// Method to get the asset name
    /// </summary>
    protected override string m_ASSETNAME
    {
      get { return "Storm Lift Station"; }
    }

    /// <summary>
    /// Method to get the asset type for note logging
    /// </summary>
    protected override string m_ASSETTYPE
    {
      // A lowercase identifier that is recorded with notes. Changing it separates new notes from
      // the ones already logged.
      get { return "stormliftstation"; }
    }

    /// <summary>
    /// Method to get the components used by parent type
    /// </summary>
    protected override string m_InspTypeAccessGroupPath
    {
      // Must equal the path in STLSServiceInspTypeInfoApplet, or the create screen offers a
      // different set of inspection types.
      get { return "Asset Management/Storm/Lift Station/Inspections/"; }
    }

    /// <summary>
    /// Method to Service Inspection Type Moniker
    /// </summary>
    protected override string m_MON_SERVINSPTYPE
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionType"; }
    }

    /// <summary>
    /// Method ot Service Inspection Type Detail Moniker
    /// </summary>
    protected override string m_MON_SERVINSPTYPEDETAIL
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeDetail"; }
    }

    /// <summary>
    /// Method to Service Inspection Moniker
    /// </summary>
    protected override string m_MON_SERVINSP
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspection"; }
    }

    /// <summary>
    /// Method to Index History Moniker
    /// </summary>
    protected override string m_MON_INDXHIST
    {
      get { return "Welririx.AssetManagement.Storm.STLSIndexHistory"; }
    }

    /// <summary>
    /// Method to Service Inspection Type Index Moniker
    /// </summary>
    protected override string m_MON_SERVINSPTYPEINDX
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeIndex"; }
    }

    /// <summary>
    /// Method to Service Inspection Type Observation Moniker
    /// </summary>
    protected override string m_MON_SERVINSPTYPEOBS
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObservation"; }
    }

    /// <summary>
    /// Method to Service Inspection Type Observation Severity Moniker
    /// </summary>
    protected override string m_MON_SERVINSPTYPESEV
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeObSeverity"; }
    }

    /// <summary>
    /// Method to Service Inspection Observation Moniker
    /// </summary>
    protected override string m_MON_SERVINSPOBS
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceInspectionObservation"; }
    }

    /// <summary>
    /// Method to Service Inspection Sample Unit Moniker
    /// </summary>
    protected override string m_MON_SAMPLEUNIT
    {
      get { return "Welririx.AssetManagement.Storm.STLSInspectionSampleUnit"; }
    }

    /// <summary>
    /// Method to Service Inspection Info viewer
    /// </summary>
    protected override string m_APP_INFOVIEWER
    {
      get { return "Welririx.AssetManagement.Storm.STLSUpdateServiceInspApplet"; }
    }

    /// <summary>
    /// Method to Service Inspection Open Instructions
    /// </summary>
    protected override string m_APP_INFOBUTTON
    {
      get { return "Welririx.AssetManagement.Storm.STLSOpenInstructionApplet"; }
    }

    /// <summary>
    /// Method to Service Inspection Severity Search
    /// </summary>
    protected override string m_APP_SEVERSEARCH
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceObsSeveritySearchApplet"; }
    }

    /// <summary>
    /// Method to Service Inspection Observation Search
    /// </summary>
    protected override string m_APP_OBSSEARCH
    {
      get { return "Welririx.AssetManagement.Storm.STLSServiceObsSearchApplet"; }
    }

    /// <summary>
    /// Method to Service Inspection Component Type Search
    /// </summary>
    protected override string m_APP_COMPTYPESEARCH
    {
      get { return "Welririx.AssetManagement.Storm.STLSCompTypeSearchApplet"; }
    }

    /// <summary>
    /// Method to Set the Default Values for Service Tab
    /// </summary>
    protected override Result SetDefaultValues()
    {
      // Base defaults are set first. The components below are then added under the keys the base
      // create applet reads.
      Result returnValue = Result.Success;			//Result object

      // Call the base class first
      returnValue = base.SetDefaultValues();

      // The monikers match the m_MON_ properties of this class, so the registered components are
      // the same types the base builds by moniker.
      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspection", "ServiceInsp");
      CompList.Add("Welririx.AssetManagement.Storm.STLSIndexHistoryCollection", "IndexHistories");
      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionType", "ServiceInspType");
      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionObservationCollection", "ServiceInspObservations");
      CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionObservation", "ServiceInspObservation");

      return returnValue;
    }

    #endregion
    #endregion

  }

  #endregion


  #region Lookup Service Inspection Applet

  /// <summary>
  /// This is the Search applet for Storm Lift Station Service Inspections
  /// </summary>
  public class STLSLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
  {
    protected override string PageUrl
    {
      get { return PagePath + "/StormLiftStation/STLSLookupServiceInsp.ascx"; }
    }

    protected override int m_AssetType
    {
      get { return (int)ResourceType.StormLiftStation; }
    }

    #region handle Inspection deleting logic

    /// <summary>
    /// This method deletes the inspection from the database.
    /// </summary>
    /// <param name="InspKey"> The key of the inspection</param>
    /// <returns> Result.Success =true
    ///			  Result.Failure=false
    /// </returns>
    protected override Result DeleteInspection(int InspKey)
    {
      Result result = Result.Success;
      // A new component is built for each delete, so no state from other components on the page
      // carries into it.
      ISTLSServiceInspection l_Insp = (ISTLSServiceInspection) this.NewComponent(
        "Welririx.AssetManagement.Storm.STLSServiceInspection", CurrentUser);
      // The inspection number is set as the key before the load, because LoadByKey reads it from
      // the component.
      l_Insp.InspectionNumber = InspKey;
      result = l_Insp.LoadByKey();
      // The delete runs only for a record that exists. When no row matches, the load result is
      // returned unchanged and nothing is deleted.
      if (result.IsSuccess && !result.IsNoDataFound)
      {
        result = l_Insp.Delete();
      }
      return result;
    }
    #endregion
  }

  #endregion


}
