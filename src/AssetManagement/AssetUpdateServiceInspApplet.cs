using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the update (view/edit) service-inspection applet: shows an inspection in its tabs, saves it and
	/// opens the create-observation and instruction applets the subclass names.
	/// Besides what the subclass registers, it keeps the inspection's observations (ServiceInspObservations, the
	/// inspection's moniker plus "ObservationCollection"), resource schedules (ResourceSchedules) and resource usage
	/// (ResourceUsages), which the Information, Schedules and Usage tabs show. The index histories cover every index
	/// of the inspection type; Change on one gives it a value.
	/// </summary>
	public class AssetUpdateServiceInspApplet : ChildVisualApplet
	{
		/// <summary>Message id shown when no inspection has the key.</summary>
		private const string m_MSG_NOINSPECTION = "InspectionNotFound";

		/// <summary>ID of the tab pane of the update control, and of its first tab (Information).</summary>
		private const string m_TABPANE = "tpServiceInsp";
		private const string m_TABINFO = "tabInformation";

		/// <summary>ID of the Safety tab and of its grid of safety messages.</summary>
		private const string m_TABSAFETY = "tabSafety";
		private const string m_SAFETYMESSAGES = "gdSafetyMessage";

		/// <summary>Applet that adds an observation to the inspection.</summary>
		protected virtual string m_APP_CREATEOBS
		{
			get { return string.Empty; }
		}

		/// <summary>Instruction applet opened by the info button.</summary>
		protected virtual string m_APP_INFOBUTTON
		{
			get { return string.Empty; }
		}

		/// <summary>Access group path of the inspection types of the asset.</summary>
		protected virtual string m_InspTypeAccessGroupPath
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the index history component.</summary>
		protected virtual string m_MON_INDXHIST
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the inspection type detail component.</summary>
		protected virtual string m_MON_SERVINSPTYPEDETAIL
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the inspection type index component.</summary>
		protected virtual string m_MON_SERVINSPTYPEINDX
		{
			get { return string.Empty; }
		}

		/// <summary>File name of the update inspection control.</summary>
		protected virtual string m_PAGE_UPDATESERVINSPNAME
		{
			get { return string.Empty; }
		}

		private ServiceInspection Inspection
		{
			get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); }
		}

		/// <summary>
		/// Loads the inspection with the key, its type, index histories (with a new one for each index of the type that
		/// has none), observations, resource schedules and usage, and opens the update control.
		/// </summary>
		public override Result InitView(object p_InspKey)
		{
			Result r = Result.Success;
			ServiceInspection l_Insp = Inspection;
			l_Insp.InspectionNumber = Converter.CastToInt(p_InspKey);
			r += l_Insp.LoadByKey();
			if (r.IsNoDataFound)
			{
				string l_Message = m_MSG_NOINSPECTION;
				LoadLocalString(ref l_Message, m_MSG_NOINSPECTION);
				return new Result(this, 30192, ResultSeverity.Error, l_Message);
			}
			if (!r.IsSuccess) return r;
			ServiceInspectionType l_Type = (ServiceInspectionType)CompList.GetByID("ServiceInspType");
			l_Type.InspectionType = l_Insp.InspectionType.InspectionType;
			r += l_Type.LoadByKey();
			r += LoadCollection("IndexHistories", l_Insp.InspectionNumber);
			r += IndexHistory.AddTypeIndexes((ComponentCollection)CompList.GetByID("IndexHistories"), m_MON_INDXHIST, m_MON_SERVINSPTYPEINDX, l_Type, CurrentUser);
			r += CompList.Add(l_Insp.GetType().FullName + "ObservationCollection", "ServiceInspObservations");
			r += LoadCollection("ServiceInspObservations", l_Insp.InspectionNumber);
			ResourceScheduleCollection l_Schedules = new ResourceScheduleCollection { ActivityType = l_Insp.GetType().Name, MasterComponent = l_Insp.InspectionNumber };
			r += CompList.Add(l_Schedules, "ResourceSchedules");
			r += l_Schedules.Load();
			r += CompList.Add(new ResourceUsageCollection { ActivityType = l_Insp.GetType().Name, MasterComponent = l_Insp.InspectionNumber }, "ResourceUsages");
			r += OpenModalWindow(PageUrl, Width, Height, "Service inspection " + l_Insp.InspectionNumber);
			return r;
		}

		/// <summary>Unit lists; the Information tab is loaded and Change on an index gives it a value.</summary>
		protected override Result InitialLoad()
		{
			Result r = base.InitialLoad();
			r += LoadLengthUnits("ddbLengthUOM");
			r += LoadLengthUnits("ddbWidthUOM");
			r += FillTab(m_TABPANE, m_TABINFO, PageUrl.Replace(".ascx", "_Info.ascx"));
			Grid l_Grid = FindControl<Grid>("GridIndexes");
			if (l_Grid != null)
			{
				l_Grid.CanEdit = true;
				l_Grid.OnRowChangeRuleId = "OnSelectIndex";
			}
			return r;
		}

		/// <summary>
		/// Loads the control p_Url into the tab p_TabKey (the subclasses' tab rules call it); the Safety tab's grid
		/// then lists the safety messages of the inspection's asset type, as the info viewer's Associated tab does.
		/// </summary>
		public new Result FillTab(string p_SourceId, string p_TabKey, string p_Url)
		{
			Result r = base.FillTab(p_SourceId, p_TabKey, p_Url);
			if (p_TabKey == m_TABSAFETY) r += SafetyMessage.FillGrid(FindControl<Grid>(m_SAFETYMESSAGES), Inspection.AssetType);
			return r;
		}

		/// <summary>Puts the index history of the row in the form (IndexHistory), to give it a value.</summary>
		public Result OnSelectIndex(object p_IndexCode)
		{
			foreach (IndexHistory l_History in (ComponentCollection)CompList.GetByID("IndexHistories"))
			{
				if (l_History.IndexCode == Converter.CastToString(p_IndexCode)) return CompList.Add(l_History, "IndexHistory");
			}
			return Result.Success;
		}

		/// <summary>Saves the inspection and its index histories (new ones dated like the inspection) and closes.</summary>
		public override Result DefaultSaveRule()
		{
			Result r = Result.Success;
			if (!ValidatePageControls()) return r;
			ServiceInspection l_Insp = Inspection;
			r += l_Insp.Update();
			foreach (IndexHistory l_History in (ComponentCollection)CompList.GetByID("IndexHistories"))
			{
				if (l_History.IsLoaded)
				{
					r += l_History.Update();
					continue;
				}
				l_History.InspectionNumber = l_Insp.InspectionNumber;
				l_History.AssetKey = l_Insp.AssetKey;
				l_History.IndexDate = l_Insp.CompletedDate ?? l_Insp.ScheduledDate;
				r += l_History.Add();
			}
			if (r.IsSuccess) r += CloseModalView(true);
			return r;
		}

		/// <summary>Adds an observation to the inspection.</summary>
		public Result OnAddObservation()
		{
			return CallChildApplet(m_APP_CREATEOBS, new EventDelegate(OnObservationAdded), Inspection.InspectionNumber);
		}

		/// <summary>Shows the instructions of the inspection type.</summary>
		public Result OnInfoButton()
		{
			return CallChildApplet(m_APP_INFOBUTTON, null, Inspection.InspectionType.InspectionType);
		}

		/// <summary>The observations are read again.</summary>
		private Result OnObservationAdded(params object[] p_Values)
		{
			Result r = LoadCollection("ServiceInspObservations", Inspection.InspectionNumber);
			ClearGrid("gdObservations");
			return r;
		}

		/// <summary>Reads the inspection's resource usage again and shows it in the Usage tab's grid.</summary>
		protected Result RefreshResourceUsageGrid()
		{
			Result r = CompList.GetByID("ResourceUsages").Load();
			ClearGrid("gResourceUsage");
			return r;
		}

		/// <summary>Loads the collection under the key with the rows of the inspection with the number.</summary>
		private Result LoadCollection(string p_Key, int p_InspNumber)
		{
			Binder.Set(this, p_Key + ".MasterComponent", p_InspNumber);
			return CompList.GetByID(p_Key).Load();
		}

		/// <summary>Fills a unit drop-down with the units of length.</summary>
		private Result LoadLengthUnits(string p_Box)
		{
			DropDownBox l_Box = FindControl<DropDownBox>(p_Box);
			if (l_Box == null) return Result.Success;
			l_Box.Items.Clear();
			foreach (System.Collections.DictionaryEntry l_Unit in ServerApplication.UnitsOfMeasureConfig.GetUnits("LENGTH"))
			{
				string l_Name = ((Welririx.Core.Configuration.UnitOfMeasure)l_Unit.Value).UnitName;
				l_Box.Items.Add(new DropDownItem(l_Name, l_Name, ""));
			}
			return Result.Success;
		}

		/// <summary>Empties a grid bound to a collection, so that it shows the collection again.</summary>
		private void ClearGrid(string p_Grid)
		{
			GridState l_Grid = GetControlValue(p_Grid) as GridState;
			if (l_Grid != null) l_Grid.ClearData();
		}
	}
}
