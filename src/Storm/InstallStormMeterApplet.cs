using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Installs a storm meter: it goes in service at the installed date, at the address and position the page gives, with its first reading.</summary>
	public class InstallStormMeterApplet : StormFieldOperationApplet
	{
		protected override string m_ASSET
		{
			get { return "StormMeter"; }
		}

		protected override string m_TITLE
		{
			get { return "Install Storm Meter"; }
		}

		protected override string PageUrl
		{
			get { return PagePath + "/StormMeter/InstallStormMeter.aspx"; }
		}

		public override Result DefaultSaveRule()
		{
			Result res = Result.Success;
			if (ValidatePageControls())
			{
				res += InstallAsset((Asset)CompList.GetByID(m_ASSET), m_METERREADING, "chkZeroReading");
				if (res.IsSuccess)
				{
					res += CloseModalView();
				}
			}
			return res;
		}
	}
}
