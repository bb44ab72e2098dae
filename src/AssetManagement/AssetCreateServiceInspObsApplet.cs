using System;
using System.Collections.Generic;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the create-observation applet: records an observation (CompList key ServiceInspObservation) against
	/// the inspection m_MON_SERVINSP, with the same search popups as the create inspection applet. The observation,
	/// severity, component type and position are typed in or picked from the pick lists; the observation must be one
	/// of the inspection type's, the severity one of that observation's. The create inspection applet shares this.
	/// </summary>
	public class AssetCreateServiceInspObsApplet : ChildVisualApplet
	{
		/// <summary>Message id shown when the pick lists need the inspection type.</summary>
		private const string m_MSG_SELECTTYPE = "SelectInspectionType";

		/// <summary>Message id shown when the observation code is not one of the inspection type's.</summary>
		private const string m_MSG_OBSERVATION = "InvalidObservation";

		/// <summary>Message id shown when the severity is not one of the observation's.</summary>
		private const string m_MSG_SEVERITY = "InvalidSeverity";

		/// <summary>Message id shown when no inspection has the key.</summary>
		private const string m_MSG_NOINSPECTION = "InspectionNotFound";

		/// <summary>State key of the inspection's sample units (a list of InspectionSampleUnit).</summary>
		protected const string m_SAMPLEUNITS = "SampleUnits";

		/// <summary>Applet that searches component types.</summary>
		protected virtual string m_APP_COMPTYPESEARCH
		{
			get { return string.Empty; }
		}

		/// <summary>Applet that searches observations.</summary>
		protected virtual string m_APP_OBSSEARCH
		{
			get { return string.Empty; }
		}

		/// <summary>Applet that searches observation severities.</summary>
		protected virtual string m_APP_SEVERSEARCH
		{
			get { return string.Empty; }
		}

		/// <summary>Applet that searches observation positions (manhole, main and service line only).</summary>
		protected virtual string m_APP_INSPOBSPOSSEARCH
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the inspection sample unit component.</summary>
		protected virtual string m_MON_SAMPLEUNIT
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the service inspection component.</summary>
		protected virtual string m_MON_SERVINSP
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the observation position component (manhole, main and service line only).</summary>
		protected virtual string m_MON_SERVINSPOBSPOS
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

		/// <summary>The inspection the observations are recorded against (CompList key ServiceInsp).</summary>
		protected ServiceInspection Inspection
		{
			get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); }
		}

		/// <summary>The observation in the form (CompList key ServiceInspObservation).</summary>
		protected ServiceInspectionObservation Observation
		{
			get { return (ServiceInspectionObservation)CompList.GetByID("ServiceInspObservation"); }
		}

		/// <summary>Opens the observation form for the inspection with the key, with its sample units to pick from.</summary>
		public override Result InitView(object p_InspKey)
		{
			Result r = Result.Success;
			ServiceInspection l_Insp = (ServiceInspection)NewComponent(m_MON_SERVINSP);
			l_Insp.InspectionNumber = Converter.CastToInt(p_InspKey);
			r += l_Insp.LoadByKey();
			if (r.IsNoDataFound) return Refuse(m_MSG_NOINSPECTION);
			if (!r.IsSuccess) return r;
			r += CompList.Add(l_Insp, "ServiceInsp");
			Observation.InspectionNumber = l_Insp.InspectionNumber;
			var l_Units = new List<InspectionSampleUnit>();
			Type l_UnitType = TypeFinder.Find(m_MON_SAMPLEUNIT);
			foreach (DataRow l_Row in BusinessComponent.Search(l_UnitType, Where(l_UnitType.Name + ".InspectionNumber", l_Insp.InspectionNumber), "\"UnitNumber\"").Rows)
			{
				InspectionSampleUnit l_Unit = (InspectionSampleUnit)NewComponent(m_MON_SAMPLEUNIT);
				l_Unit.SampleKey = Converter.CastToInt(l_Row["SampleKey"]);
				r += l_Unit.LoadByKey();
				l_Units.Add(l_Unit);
			}
			SaveStateValue(m_SAMPLEUNITS, l_Units);
			r += OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetCreateServiceInspObs.ascx", Width, Height, "Add observation");
			return r;
		}

		/// <summary>The position box only where a position search exists; the sample units to pick from.</summary>
		protected override Result InitialLoad()
		{
			Result r = base.InitialLoad();
			if (m_APP_INSPOBSPOSSEARCH.Length == 0) r += EnableControl("ebPosition", false);
			FillSampleUnitList();
			return r;
		}

		/// <summary>Adds the observation in the form to the inspection and closes.</summary>
		public override Result DefaultSaveRule()
		{
			Result r = Result.Success;
			if (!ValidatePageControls()) return r;
			r += ValidateObservation(Observation);
			if (r.IsSuccess) r += Observation.Add();
			if (r.IsSuccess) r += CloseModalView(true);
			return r;
		}

		/// <summary>Picks the observation from those of the inspection type.</summary>
		public Result OnObsSearch()
		{
			if (Inspection.InspectionType.InspectionType == 0) return Refuse(m_MSG_SELECTTYPE);
			return CallChildApplet(m_APP_OBSSEARCH, new EventDelegate(OnObsPicked), Inspection.InspectionType.InspectionType);
		}

		/// <summary>Picks the severity from those of the observation (of all the type's observations when none is given).</summary>
		public Result OnSeveritySearch()
		{
			if (Inspection.InspectionType.InspectionType == 0) return Refuse(m_MSG_SELECTTYPE);
			return CallChildApplet(m_APP_SEVERSEARCH, new EventDelegate(OnSeverityPicked), Inspection.InspectionType.InspectionType, Observation.ObservationCode ?? "");
		}

		/// <summary>Picks the component type from those of the inspection type and the asset.</summary>
		public Result OnCompTypeSearch()
		{
			if (Inspection.InspectionType.InspectionType == 0) return Refuse(m_MSG_SELECTTYPE);
			return CallChildApplet(m_APP_COMPTYPESEARCH, new EventDelegate(OnCompTypePicked), Inspection.InspectionType.InspectionType, Inspection.AssetKey);
		}

		/// <summary>Picks the position.</summary>
		public Result OnPositionSearch()
		{
			return CallChildApplet(m_APP_INSPOBSPOSSEARCH, new EventDelegate(OnPositionPicked));
		}

		/// <summary>The picked observation's code goes into the form.</summary>
		private Result OnObsPicked(params object[] p_Values)
		{
			if (p_Values.Length == 0) return Result.Success;
			ServiceInspectionTypeObservation l_Obs = (ServiceInspectionTypeObservation)NewComponent(m_MON_SERVINSPTYPEOBS);
			l_Obs.ObservationKey = Converter.CastToInt(p_Values[0]);
			Result r = l_Obs.LoadByKey();
			if (r.IsSuccess && !r.IsNoDataFound) Observation.ObservationCode = l_Obs.ObservationCode;
			return r;
		}

		/// <summary>The picked severity's code goes into the form, with its observation's code.</summary>
		private Result OnSeverityPicked(params object[] p_Values)
		{
			if (p_Values.Length == 0) return Result.Success;
			ServiceInspectionTypeObSeverity l_Sev = (ServiceInspectionTypeObSeverity)NewComponent(m_MON_SERVINSPTYPESEV);
			l_Sev.SeverityKey = Converter.CastToInt(p_Values[0]);
			Result r = l_Sev.LoadByKey();
			if (r.IsSuccess && !r.IsNoDataFound)
			{
				Observation.Severity = l_Sev.Code;
				Observation.ObservationCode = l_Sev.ObservationDefinitionKey.ObservationCode;
			}
			return r;
		}

		/// <summary>The picked component type (its code is its key) goes into the form.</summary>
		private Result OnCompTypePicked(params object[] p_Values)
		{
			if (p_Values.Length > 0) Observation.ComponentType = Converter.CastToString(p_Values[0]);
			return Result.Success;
		}

		/// <summary>The picked position (its code is its key) goes into the form.</summary>
		private Result OnPositionPicked(params object[] p_Values)
		{
			if (p_Values.Length > 0) Observation.Position = Converter.CastToString(p_Values[0]);
			return Result.Success;
		}

		/// <summary>The observation must be one of the inspection type's, and its severity (when given) one of the observation's.</summary>
		protected Result ValidateObservation(ServiceInspectionObservation p_Obs)
		{
			int l_Type = Inspection.InspectionType.InspectionType;
			Type l_ObsType = TypeFinder.Find(m_MON_SERVINSPTYPEOBS);
			DBOperativeCollection l_Ops = Where(l_ObsType.Name + ".InspectionType.InspectionType", l_Type);
			l_Ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", l_ObsType.Name + ".ObservationCode", p_Obs.ObservationCode ?? ""));
			if (BusinessComponent.Search(l_ObsType, l_Ops, null).Rows.Count == 0) return Refuse(m_MSG_OBSERVATION);
			if (string.IsNullOrEmpty(p_Obs.Severity)) return Result.Success;
			Type l_SevType = TypeFinder.Find(m_MON_SERVINSPTYPESEV);
			l_Ops = Where(l_SevType.Name + ".ObservationDefinitionKey.InspectionType.InspectionType", l_Type);
			l_Ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", l_SevType.Name + ".ObservationDefinitionKey.ObservationCode", p_Obs.ObservationCode));
			l_Ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", l_SevType.Name + ".Code", p_Obs.Severity));
			if (BusinessComponent.Search(l_SevType, l_Ops, null).Rows.Count == 0) return Refuse(m_MSG_SEVERITY);
			return Result.Success;
		}

		/// <summary>Fills the sample unit list of the form with the inspection's sample units.</summary>
		protected void FillSampleUnitList()
		{
			DropDownBox l_Box = FindControl<DropDownBox>("ddbSampleUnit");
			if (l_Box == null) return;
			l_Box.Items.Clear();
			foreach (InspectionSampleUnit l_Unit in GetStateValue<List<InspectionSampleUnit>>(m_SAMPLEUNITS) ?? new List<InspectionSampleUnit>())
			{
				l_Box.Items.Add(new DropDownItem(l_Unit.UnitNumber, l_Unit.UnitNumber, ""));
			}
		}

		/// <summary>A condition list with the one condition "field equals value".</summary>
		protected static DBOperativeCollection Where(string p_Field, object p_Value)
		{
			var l_Ops = new DBOperativeCollection();
			l_Ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", p_Field, p_Value));
			return l_Ops;
		}

		/// <summary>A failed result with the message of the id (shown at the top of the view).</summary>
		protected Result Refuse(string p_MessageId)
		{
			string l_Message = p_MessageId;
			LoadLocalString(ref l_Message, p_MessageId);
			return new Result(this, 30191, ResultSeverity.Error, l_Message);
		}
	}
}
