using System;
using System.Collections.Generic;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.Storm;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the create-service-inspection applet: builds the inspection, its index histories, type and observations
	/// from the monikers the subclass names, opens the search popups and the update applet after saving.
	/// The asset (typed in, or given by the asset's info viewer) and the inspection type (by code, among the types of the
	/// access group path m_InspTypeAccessGroupPath) are picked first; Next shows the type's indexes to give values to,
	/// and the observations are picked from the type's. Save adds the inspection with its index histories,
	/// observations and sample units, then opens m_APP_INFOVIEWER on it; when that closes, this applet closes too.
	/// </summary>
	public class AssetCreateServiceInspApplet : AssetCreateServiceInspObsApplet
	{
		/// <summary>Message id shown when no usable inspection type of the asset has the code.</summary>
		private const string m_MSG_INSPTYPE = "InvalidInspectionType";

		/// <summary>Message id shown when no asset of the type has the ID.</summary>
		private const string m_MSG_ASSET = "InvalidAsset";

		/// <summary>Message id shown when a sample unit has no number.</summary>
		private const string m_MSG_UNITNUMBER = "EnterUnitNumber";

		/// <summary>Instruction applet opened by the info button.</summary>
		protected virtual string m_APP_INFOBUTTON
		{
			get { return string.Empty; }
		}

		/// <summary>Applet that shows the inspection after it is saved.</summary>
		protected virtual string m_APP_INFOVIEWER
		{
			get { return string.Empty; }
		}

		/// <summary>Display name of the asset type.</summary>
		protected virtual string m_ASSETNAME
		{
			get { return string.Empty; }
		}

		/// <summary>Lower-case asset type key.</summary>
		protected virtual string m_ASSETTYPE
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

		/// <summary>Moniker of the service inspection observation component.</summary>
		protected virtual string m_MON_SERVINSPOBS
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the inspection type component.</summary>
		protected virtual string m_MON_SERVINSPTYPE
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

		/// <summary>Url of the create inspection page.</summary>
		protected virtual string m_PAGE_CREATESERVINSP
		{
			get { return string.Empty; }
		}

		/// <summary>File name of the create inspection page.</summary>
		protected virtual string m_PAGE_CREATESERVINSPNAME
		{
			get { return string.Empty; }
		}

		/// <summary>Adds the sample unit in the form (SampleUnit) and an empty list of sample units.</summary>
		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();
			r += CompList.Add(m_MON_SAMPLEUNIT, "SampleUnit");
			SaveStateValue(m_SAMPLEUNITS, new List<InspectionSampleUnit>());
			return r;
		}

		/// <summary>Opens the create page with no asset picked.</summary>
		public override Result InitView()
		{
			return OpenModalWindow(m_PAGE_CREATESERVINSP, Width, Height, m_ASSETNAME);
		}

		/// <summary>Opens the create page for the asset with the key (from the asset's info viewer).</summary>
		public override Result InitView(object p_AssetKey)
		{
			Result r = Result.Success;
			Asset l_Asset = (Asset)NewComponent("Welririx.AssetManagement.Asset");
			l_Asset.AssetKey = Converter.CastToInt(p_AssetKey);
			r += l_Asset.LoadByKey();
			if (r.IsSuccess && !r.IsNoDataFound)
			{
				Inspection.AssetKey = l_Asset.AssetKey;
				Inspection.AssetID = l_Asset.ID;
			}
			r += InitView();
			return r;
		}

		/// <summary>Unit lists, and the grid rules: Change on an index gives it a value.</summary>
		protected override Result InitialLoad()
		{
			Result r = base.InitialLoad();
			r += LoadLengthUnits("ddbLengthUOM");
			r += LoadLengthUnits("ddbWidthUOM");
			Grid l_Grid = FindControl<Grid>("GridIndexes");
			if (l_Grid != null)
			{
				l_Grid.CanEdit = true;
				l_Grid.OnRowChangeRuleId = "OnSelectIndex";
			}
			return r;
		}

		/// <summary>Next: takes the inspection type and the asset, and lists the type's indexes.</summary>
		public Result OnNext()
		{
			Result r = LoadInspectionType();
			if (r.IsSuccess) r += FindAsset();
			return r;
		}

		/// <summary>Previous: back to picking the inspection type, without its indexes and observations.</summary>
		public Result OnPrevious()
		{
			Result r = CompList.Add(m_MON_SERVINSPTYPE, "ServiceInspType");
			Inspection.InspectionType.InspectionType = 0;
			Inspection.InspectionTypeCode = "";
			r += ClearTypeItems();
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

		/// <summary>Adds the observation in the form to the inspection's observations; a new one goes into the form.</summary>
		public Result OnAddObservation()
		{
			Result r = LoadInspectionType();
			if (r.IsSuccess) r += ValidateObservation(Observation);
			if (!r.IsSuccess) return r;
			r += ((ComponentCollection)CompList.GetByID("ServiceInspObservations")).Add(Observation);
			r += CompList.Add(m_MON_SERVINSPOBS, "ServiceInspObservation");
			ClearGrid("gdObservations");
			return r;
		}

		/// <summary>Adds the sample unit in the form (its area is length times width); a new one goes into the form.</summary>
		public Result OnAddSampleUnit()
		{
			InspectionSampleUnit l_Unit = (InspectionSampleUnit)CompList.GetByID("SampleUnit");
			if (string.IsNullOrEmpty((l_Unit.UnitNumber ?? "").Trim())) return Refuse(m_MSG_UNITNUMBER);
			l_Unit.Area = l_Unit.Length * l_Unit.Width;
			List<InspectionSampleUnit> l_Units = GetStateValue<List<InspectionSampleUnit>>(m_SAMPLEUNITS);
			l_Units.Add(l_Unit);
			Result r = CompList.Add(m_MON_SAMPLEUNIT, "SampleUnit");
			GridState l_Grid = GetControlValue("gdSampleUnits") as GridState;
			if (l_Grid != null)
			{
				l_Grid.ClearData();
				for (int i = 0; i < l_Units.Count; i++)
				{
					string l_Row = l_Grid.AddRow(i);
					l_Grid.SetCellData(l_Row, "gridSampleKey", i + 1);
					l_Grid.SetCellData(l_Row, "gridUnitNumber", l_Units[i].UnitNumber);
					l_Grid.SetCellData(l_Row, "gridDesc", l_Units[i].Description);
					l_Grid.SetCellData(l_Row, "gridLength", l_Units[i].Length);
					l_Grid.SetCellData(l_Row, "gridWidth", l_Units[i].Width);
					l_Grid.SetCellData(l_Row, "gridArea", l_Units[i].Area);
				}
			}
			FillSampleUnitList();
			return r;
		}

		/// <summary>Shows the instructions of the inspection type.</summary>
		public Result OnInfoButton()
		{
			Result r = LoadInspectionType();
			if (!r.IsSuccess) return r;
			return CallChildApplet(m_APP_INFOBUTTON, null, Inspection.InspectionType.InspectionType);
		}

		/// <summary>
		/// Adds the inspection with its index histories (dated the completed, else the scheduled date), observations and
		/// sample units, then opens the update applet on it.
		/// </summary>
		public override Result DefaultSaveRule()
		{
			Result r = Result.Success;
			if (!ValidatePageControls()) return r;
			r += LoadInspectionType();
			if (r.IsSuccess) r += FindAsset();
			if (!r.IsSuccess) return r;
			ServiceInspection l_Insp = Inspection;
			r += l_Insp.Add();
			if (!r.IsSuccess) return r;
			foreach (IndexHistory l_History in (ComponentCollection)CompList.GetByID("IndexHistories"))
			{
				l_History.InspectionNumber = l_Insp.InspectionNumber;
				l_History.AssetKey = l_Insp.AssetKey;
				l_History.IndexDate = l_Insp.CompletedDate ?? l_Insp.ScheduledDate;
				r += l_History.Add();
			}
			foreach (ServiceInspectionObservation l_Obs in (ComponentCollection)CompList.GetByID("ServiceInspObservations"))
			{
				l_Obs.InspectionNumber = l_Insp.InspectionNumber;
				r += l_Obs.Add();
			}
			foreach (InspectionSampleUnit l_Unit in GetStateValue<List<InspectionSampleUnit>>(m_SAMPLEUNITS))
			{
				l_Unit.InspectionNumber = l_Insp.InspectionNumber;
				r += l_Unit.Add();
			}
			if (r.IsSuccess) r += CallChildApplet(m_APP_INFOVIEWER, new EventDelegate(OnInfoViewerClosed), l_Insp.InspectionNumber);
			return r;
		}

		/// <summary>The inspection is made: when its update applet closes, this applet closes.</summary>
		private Result OnInfoViewerClosed(params object[] p_Values)
		{
			return CloseModalView();
		}

		/// <summary>
		/// Loads the inspection type whose code the inspection names (ServiceInspType), unless it is loaded: one of the asset's
		/// (access group m_InspTypeAccessGroupPath plus the code) and not expired; its indexes become the index histories.
		/// </summary>
		private Result LoadInspectionType()
		{
			ServiceInspection l_Insp = Inspection;
			ServiceInspectionType l_Type = (ServiceInspectionType)CompList.GetByID("ServiceInspType");
			string l_Code = (l_Insp.InspectionTypeCode ?? "").Trim();
			if (l_Type.IsLoaded && l_Type.Code == l_Code) return Result.Success;
			Type l_TypeClass = TypeFinder.Find(m_MON_SERVINSPTYPE);
			DBOperativeCollection l_Ops = Where(l_TypeClass.Name + ".Code", l_Code);
			l_Ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", l_TypeClass.Name + ".AccessGroup", m_InspTypeAccessGroupPath + l_Code));
			DataTable l_Rows = BusinessComponent.Search(l_TypeClass, l_Ops, null);
			if (l_Rows.Rows.Count == 0) return Refuse(m_MSG_INSPTYPE);
			ServiceInspectionType l_New = (ServiceInspectionType)NewComponent(m_MON_SERVINSPTYPE);
			l_New.InspectionType = Converter.CastToInt(l_Rows.Rows[0]["InspectionType"]);
			Result r = l_New.LoadByKey();
			if (!r.IsSuccess) return r;
			if (l_New.ExpireDate.HasValue && l_New.ExpireDate.Value <= ServerApplication.GetDateToday()) return Refuse(m_MSG_INSPTYPE);
			r += CompList.Add(l_New, "ServiceInspType");
			l_Insp.InspectionTypeCode = l_Code;
			l_Insp.InspectionType.InspectionType = l_New.InspectionType;
			l_Insp.AssetType = l_New.AssetType;
			r += ClearTypeItems();
			r += IndexHistory.AddTypeIndexes((ComponentCollection)CompList.GetByID("IndexHistories"), m_MON_INDXHIST, m_MON_SERVINSPTYPEINDX, l_New, CurrentUser);
			return r;
		}

		/// <summary>Empties what belongs to the inspection type: the index histories (none in the form) and the observations.</summary>
		private Result ClearTypeItems()
		{
			((ComponentCollection)CompList.GetByID("IndexHistories")).Clear();
			((ComponentCollection)CompList.GetByID("ServiceInspObservations")).Clear();
			ClearGrid("GridIndexes");
			ClearGrid("gdObservations");
			return CompList.Add(m_MON_INDXHIST, "IndexHistory");
		}

		/// <summary>
		/// Finds the asset with the inspection's asset ID among the assets of the inspection type's asset type; the asset
		/// given by the viewer stays when it has that ID (the lines, known by their two ends, share the ID of their first end).
		/// </summary>
		private Result FindAsset()
		{
			ServiceInspection l_Insp = Inspection;
			string l_ID = (l_Insp.AssetID ?? "").Trim();
			bool l_IsComponent = l_Insp.AssetType == (int)AssetType.StormMeterComponent;
			Type l_Table = l_IsComponent ? typeof(StormMeterComponent) : typeof(Asset);
			DBOperativeCollection l_Ops = Where(l_Table.Name + ".ID", l_ID);
			if (!l_IsComponent) l_Ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", "Asset.AssetType.AssetType", l_Insp.AssetType));
			DataTable l_Rows = BusinessComponent.Search(l_Table, l_Ops, null);
			if (l_Rows.Rows.Count == 0) return Refuse(m_MSG_ASSET);
			if (l_Rows.Select("AssetKey = " + l_Insp.AssetKey).Length == 0) l_Insp.AssetKey = Converter.CastToInt(l_Rows.Rows[0]["AssetKey"]);
			l_Insp.AssetID = l_ID;
			return Result.Success;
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
