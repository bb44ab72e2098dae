using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the inspection-type maintenance hub of one asset type: lists the inspection types of m_AssetType,
	/// shows the selected type (ServiceInspType) with its indexes, detail pages, observations, the severities
	/// of the selected observation (ServInspTypeObs) and its component types, and opens the type, index,
	/// detail page, observation, severity and component child applets the subclass names as its panels.
	/// </summary>
	public class AssetInspectionTypeApplet : AssetInspectionSetupApplet
	{
		/// <summary>Message id shown when a panel needs a selected inspection type.</summary>
		private const string m_MSG_SELECTTYPE = "SelectInspectionType";

		/// <summary>Message id shown when a panel needs a selected observation.</summary>
		private const string m_MSG_SELECTOBS = "SelectObservation";

		/// <summary>Inspection type info applet.</summary>
		protected virtual string m_APP_SERVINSPINFO
		{
			get { return string.Empty; }
		}

		/// <summary>Inspection type component list applet.</summary>
		protected virtual string m_APP_SERVINSPTYPECOMPINFO
		{
			get { return string.Empty; }
		}

		/// <summary>Inspection type detail page applet.</summary>
		protected virtual string m_APP_SERVINSPTYPEDETAIL
		{
			get { return string.Empty; }
		}

		/// <summary>Inspection type detail applet.</summary>
		protected virtual string m_APP_SERVINSPTYPEINFO
		{
			get { return string.Empty; }
		}

		/// <summary>Inspection type index list applet.</summary>
		protected virtual string m_APP_SERVINSPTYPENDXINFO
		{
			get { return string.Empty; }
		}

		/// <summary>Observation detail applet.</summary>
		protected virtual string m_APP_SERVINSPTYPEOBSDETAIL
		{
			get { return string.Empty; }
		}

		/// <summary>Observation list applet.</summary>
		protected virtual string m_APP_SERVINSPTYPEOBSINFO
		{
			get { return string.Empty; }
		}

		/// <summary>Severity list applet.</summary>
		protected virtual string m_APP_SERVINSPTYPESEVINFO
		{
			get { return string.Empty; }
		}

		/// <summary>Asset type code the inspection types are limited to.</summary>
		protected virtual int m_AssetType
		{
			get { return 0; }
		}

		/// <summary>Moniker of the inspection type component.</summary>
		protected virtual string m_MON_SERVINSPTYPE
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the inspection type index component.</summary>
		protected virtual string m_MON_SERVINSPTYPENDX
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the inspection type observation component.</summary>
		protected virtual string m_MON_SERVINSPTYPEOBS
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the observation severity component.</summary>
		protected virtual string m_MON_SERVINSPTYPESEV
		{
			get { return string.Empty; }
		}

		/// <summary>Adds the list of the asset type's inspection types (moniker of the type plus "Collection") as InspTypeList.</summary>
		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();
			r += NewRecord("InspTypeList", m_MON_SERVINSPTYPE + "Collection");
			return r;
		}

		/// <summary>Opens the type editor.</summary>
		public override Result InitView()
		{
			Binder.Set(this, "InspTypeList.MasterComponent", m_AssetType);
			return OpenSetupView("AssetInspectionType.ascx", "Inspection types");
		}

		/// <summary>Lists the inspection types of the asset type; Open on a row selects it.</summary>
		protected override Result InitialLoad()
		{
			Result r = base.InitialLoad();
			SetOpenRule("gdInspTypes", "OnSelectInspType");
			SetOpenRule("gdObservations", "OnSelectObservation");
			r += LoadGrids();
			return r;
		}

		/// <summary>Selects the inspection type of the row, with no observation selected.</summary>
		public Result OnSelectInspType(object p_Key)
		{
			Result r = OpenRecord("ServiceInspType", m_MON_SERVINSPTYPE, p_Key);
			r += NewRecord("ServInspTypeObs", m_MON_SERVINSPTYPEOBS);
			r += LoadGrids();
			return r;
		}

		/// <summary>Selects the observation of the row, to show its severities.</summary>
		public Result OnSelectObservation(object p_Key)
		{
			Result r = OpenRecord("ServInspTypeObs", m_MON_SERVINSPTYPEOBS, p_Key);
			r += LoadGrids();
			return r;
		}

		/// <summary>List, add, change and expire the inspection types of the asset type.</summary>
		public Result OnInspTypes()
		{
			return CallChildApplet(m_APP_SERVINSPINFO, new EventDelegate(OnPanelClosed), m_AssetType);
		}

		public Result OnTypeDetail()
		{
			return CallTypePanel(m_APP_SERVINSPTYPEINFO);
		}

		public Result OnIndexes()
		{
			return CallTypePanel(m_APP_SERVINSPTYPENDXINFO);
		}

		public Result OnDetailPages()
		{
			return CallTypePanel(m_APP_SERVINSPTYPEDETAIL);
		}

		public Result OnObservations()
		{
			return CallTypePanel(m_APP_SERVINSPTYPEOBSINFO);
		}

		public Result OnComponents()
		{
			return CallTypePanel(m_APP_SERVINSPTYPECOMPINFO);
		}

		/// <summary>Opens the selected observation.</summary>
		public Result OnObservationDetail()
		{
			ServiceInspectionTypeObservation l_Obs = (ServiceInspectionTypeObservation)CompList.GetByID("ServInspTypeObs");
			if (!l_Obs.IsLoaded) return ShowMessage(m_MSG_SELECTOBS);
			return CallChildApplet(m_APP_SERVINSPTYPEOBSDETAIL, new EventDelegate(OnPanelClosed), l_Obs.ObservationKey);
		}

		/// <summary>Opens the severities of the selected observation.</summary>
		public Result OnSeverities()
		{
			ServiceInspectionTypeObservation l_Obs = (ServiceInspectionTypeObservation)CompList.GetByID("ServInspTypeObs");
			if (!l_Obs.IsLoaded) return ShowMessage(m_MSG_SELECTOBS);
			return CallChildApplet(m_APP_SERVINSPTYPESEVINFO, new EventDelegate(OnPanelClosed), l_Obs.InspectionType.InspectionType, l_Obs.ObservationCode);
		}

		/// <summary>Opens a panel applet on the selected inspection type.</summary>
		private Result CallTypePanel(string p_Applet)
		{
			ServiceInspectionType l_Type = (ServiceInspectionType)CompList.GetByID("ServiceInspType");
			if (!l_Type.IsLoaded) return ShowMessage(m_MSG_SELECTTYPE);
			return CallChildApplet(p_Applet, new EventDelegate(OnPanelClosed), l_Type.InspectionType);
		}

		/// <summary>When a panel closes, the selected type and observation are read again and the grids refilled.</summary>
		private Result OnPanelClosed(params object[] p_Values)
		{
			Result r = Result.Success;
			IComponent l_Type = CompList.GetByID("ServiceInspType");
			IComponent l_Obs = CompList.GetByID("ServInspTypeObs");
			if (l_Type.IsLoaded) r += l_Type.LoadByKey();
			if (l_Obs.IsLoaded) r += l_Obs.LoadByKey();
			r += LoadGrids();
			return r;
		}

		/// <summary>
		/// Fills the grids: the types of the asset type (from InspTypeList), and the indexes, detail pages (moniker of the type plus
		/// "Detail"), observations, severities and component types (moniker of the type plus "Comp") of the selected
		/// type and observation; none while nothing is selected.
		/// </summary>
		private Result LoadGrids()
		{
			Result r = Result.Success;
			ServiceInspectionType l_Type = (ServiceInspectionType)CompList.GetByID("ServiceInspType");
			ServiceInspectionTypeObservation l_Obs = (ServiceInspectionTypeObservation)CompList.GetByID("ServInspTypeObs");
			int l_Key = l_Type.IsLoaded ? l_Type.InspectionType : 0;
			r += ReloadList("InspTypeList", "gdInspTypes");
			r += FillGrid("gdIndexes", m_MON_SERVINSPTYPENDX, "InspectionType.InspectionType", l_Key, "AssetType", m_AssetType);
			r += FillGrid("gdDetailPages", m_MON_SERVINSPTYPE + "Detail", "InspectionType.InspectionType", l_Key);
			r += FillGrid("gdObservations", m_MON_SERVINSPTYPEOBS, "InspectionType.InspectionType", l_Key);
			r += FillGrid("gdSeverities", m_MON_SERVINSPTYPESEV, "ObservationDefinitionKey.InspectionType.InspectionType", l_Key,
				"ObservationDefinitionKey.ObservationCode", l_Obs.IsLoaded ? l_Obs.ObservationCode : "null");
			r += FillGrid("gdComponents", m_MON_SERVINSPTYPE + "Comp", "InspectionType.InspectionType", l_Key);
			return r;
		}
	}
}
