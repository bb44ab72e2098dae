using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the severity list of an observation: shows the severity collection registered as ObsSeverity
	/// and adds and changes severities in the form (ObsSev).
	/// </summary>
	public class AssetServiceInspTypeObsSevInfoApplet : AssetInspectionSetupApplet
	{
		/// <summary>Moniker of the observation severity component.</summary>
		protected virtual string m_MON_SERVINSPTYPEOBSEV
		{
			get { return string.Empty; }
		}

		/// <summary>Lists the severities of the observation (inspection type key and observation code), with a new severity in the form.</summary>
		public Result InitView(object p_InspType, object p_ObservationCode)
		{
			Result r = Result.Success;
			SaveStateValue("InspType", Converter.CastToInt(p_InspType));
			SaveStateValue("ObservationCode", Converter.CastToString(p_ObservationCode));
			Binder.Set(this, "ObsSeverity.MasterComponent", p_InspType);
			Binder.Set(this, "ObsSeverity.ObservationCode", p_ObservationCode);
			r += CompList.GetByID("ObsSeverity").Load();
			r += NewListRecord();
			r += OpenSetupView("AssetServiceInspTypeObsSevInfo.ascx", "Observation severities");
			return r;
		}

		protected override Result InitialLoad()
		{
			Result r = base.InitialLoad();
			SetOpenRule("gdSeverities", "OnSelectSeverity");
			return r;
		}

		/// <summary>Opens the severity of the row in the form.</summary>
		public Result OnSelectSeverity(object p_Key)
		{
			return OpenRecord("ObsSev", m_MON_SERVINSPTYPEOBSEV, p_Key);
		}

		public Result OnNewSeverity()
		{
			return NewListRecord();
		}

		/// <summary>Adds or changes the severity in the form; its code must be new within the observation.</summary>
		public Result OnSaveSeverity()
		{
			return SaveListRecord("ObsSev", "ObsSeverity", "gdSeverities");
		}

		/// <summary>A new severity of the observation in the form.</summary>
		protected override Result NewListRecord()
		{
			Result r = NewRecord("ObsSev", m_MON_SERVINSPTYPEOBSEV);
			if (r.IsSuccess)
			{
				ObservationDefinitionKey l_Obs = ((ServiceInspectionTypeObSeverity)CompList.GetByID("ObsSev")).ObservationDefinitionKey;
				l_Obs.InspectionType.InspectionType = GetStateValue<int>("InspType");
				l_Obs.ObservationCode = GetStateValue<string>("ObservationCode");
			}
			return r;
		}
	}
}
