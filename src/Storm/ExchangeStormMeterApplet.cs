using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Exchanges a storm meter for the meter whose ID the page gives, at the exchange date: the meter is removed with
	/// its final reading, the other goes in service in its place with its first reading; both readings take the
	/// page's source and reader (exchanged by).
	/// </summary>
	public class ExchangeStormMeterApplet : StormFieldOperationApplet
	{
		protected override string m_ASSET
		{
			get { return "StormMeter"; }
		}

		protected override string m_TITLE
		{
			get { return "Exchange Storm Meter"; }
		}

		protected override string PageUrl
		{
			get { return PagePath + "/StormMeter/ExchangeStormMeter.aspx"; }
		}

		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues();
			res += CompList.Add(NewComponent(m_MONIKERPath + m_ASSET), m_INSTALLABLE + m_ASSET);
			res += CompList.Add(NewComponent(m_MONIKERPath + m_METERREADING), m_INSTALLABLE + m_METERREADING);
			return res;
		}

		public override Result DefaultSaveRule()
		{
			Result res = Result.Success;
			if (ValidatePageControls())
			{
				MeterReading l_Removal = (MeterReading)CompList.GetByID(m_METERREADING);
				MeterReading l_Install = (MeterReading)CompList.GetByID(m_INSTALLABLE + m_METERREADING);
				l_Install.Source = l_Removal.Source;
				l_Install.ReadBy = l_Removal.ReadBy;
				res += ExchangeAsset();
				if (res.IsSuccess && !res.IsNoDataFound)
				{
					res += CloseModalView();
				}
			}
			return res;
		}
	}
}
