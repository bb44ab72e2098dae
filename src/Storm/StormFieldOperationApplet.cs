using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Base of the field operations on one storm asset (install, exchange, remove): opens the operation's page for
	/// the asset's key, with the asset in CompList under m_ASSET and the reading taken under m_METERREADING, and
	/// records on the components the service the operation starts or ends and the reading.
	/// </summary>
	public abstract class StormFieldOperationApplet : ChildVisualApplet
	{
		protected const string m_METERREADING = "MeterReading";
		/// <summary>Prefix of the CompList keys of the asset an exchange installs and of its reading.</summary>
		protected const string m_INSTALLABLE = "Installable";
		protected const string m_MONIKERPath = "Welririx.AssetManagement.Storm.";

		private const string m_INSERVICE = "In Service";
		private const string m_REMOVED = "Removed";

		/// <summary>Class name of the asset, also its key in CompList.</summary>
		protected abstract string m_ASSET { get; }

		protected abstract string m_TITLE { get; }

		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues();
			res += CompList.Add(NewComponent(m_MONIKERPath + m_ASSET), m_ASSET);
			res += CompList.Add(NewComponent(m_MONIKERPath + m_METERREADING), m_METERREADING);
			return res;
		}

		/// <summary>Loads the asset of the key and opens the page on it; a key of no such asset opens nothing.</summary>
		public override Result InitView(object p_AssetKey)
		{
			Asset l_Asset = (Asset)CompList.GetByID(m_ASSET);
			l_Asset.AssetKey = Converter.CastToInt(p_AssetKey);
			Result res = l_Asset.LoadByKey();
			if (res.IsSuccess && !res.IsNoDataFound)
			{
				res += OpenModalWindow(PageUrl, 640, 560, m_TITLE);
			}
			return res;
		}

		/// <summary>Puts the asset in service from its installed date, with the reading as its first.</summary>
		protected Result InstallAsset(Asset p_Asset, string p_Reading, string p_ZeroBox)
		{
			p_Asset.ServiceStatus = m_INSERVICE;
			p_Asset.ExpireDate = null;
			Result res = p_Asset.Update();
			if (res.IsSuccess)
			{
				res += RecordReading(p_Asset, p_Reading, p_ZeroBox, p_Asset.InstalledDate.GetValueOrDefault(), false);
			}
			return res;
		}

		/// <summary>Ends the asset's service at its expire date (the removal date), with the reading as its final.</summary>
		protected Result RemoveAsset(Asset p_Asset, string p_Reading, string p_ZeroBox)
		{
			p_Asset.ServiceStatus = m_REMOVED;
			Result res = p_Asset.Update();
			if (res.IsSuccess)
			{
				res += RecordReading(p_Asset, p_Reading, p_ZeroBox, p_Asset.ExpireDate.GetValueOrDefault(), true);
			}
			return res;
		}

		/// <summary>
		/// Exchanges the asset for the one whose ID the page gives (m_INSTALLABLE + m_ASSET): that one takes the
		/// asset's address and position and goes in service at the exchange date, the asset's removal date. An ID
		/// of no such asset changes nothing, tells so and returns NoDataFound.
		/// </summary>
		protected Result ExchangeAsset()
		{
			Asset l_Old = (Asset)CompList.GetByID(m_ASSET);
			Asset l_New = (Asset)CompList.GetByID(m_INSTALLABLE + m_ASSET);
			Result res = l_New.LoadByID();
			if (res.IsNoDataFound)
			{
				string l_Message = "AssetNotFound";
				res += LoadLocalString(ref l_Message, "AssetNotFound");
				res += OpenMessageBox(l_Message);
				return res;
			}
			l_New.Address = l_Old.Address;
			l_New.Position = l_Old.Position;
			l_New.InstalledDate = l_Old.ExpireDate;
			res += RemoveAsset(l_Old, m_METERREADING, "chkRemovableAssetZeroReading");
			if (res.IsSuccess)
			{
				res += InstallAsset(l_New, m_INSTALLABLE + m_METERREADING, "chkInstallableAssetZeroReading");
			}
			return res;
		}

		/// <summary>
		/// Adds the reading (CompList key) of the asset, dated the reading's own date or else the operation's, when it
		/// reads other than 0 or the zero-reading box is ticked (then it reads 0): an empty reading box reads 0 too.
		/// </summary>
		private Result RecordReading(Asset p_Asset, string p_Reading, string p_ZeroBox, DateTime p_Date, bool p_IsFinal)
		{
			bool l_Zero = true.Equals(GetControlValue(p_ZeroBox));
			MeterReading l_Reading = (MeterReading)CompList.GetByID(p_Reading);
			if (!l_Zero && l_Reading.Reading == 0)
			{
				return Result.Success;
			}
			l_Reading.StormMeter = p_Asset.AssetKey;
			if (l_Reading.ReadingDateTime == DateTime.MinValue)
			{
				l_Reading.ReadingDateTime = p_Date;
			}
			if (l_Zero)
			{
				l_Reading.Reading = 0;
			}
			l_Reading.IsInitial = !p_IsFinal;
			l_Reading.IsFinal = p_IsFinal;
			return l_Reading.Add();
		}
	}
}
