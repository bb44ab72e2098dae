using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Removes a storm meter: its service ends at the removal date, with its final reading.</summary>
	public class RemoveStormMeterApplet : StormFieldOperationApplet
	{
		protected override string m_ASSET
		{
			get { return "StormMeter"; }
		}

		protected override string m_TITLE
		{
			get { return "Remove Storm Meter"; }
		}

		protected override string PageUrl
		{
			get { return PagePath + "/StormMeter/RemoveStormMeter.aspx"; }
		}

		public override Result DefaultSaveRule()
		{
			Result res = Result.Success;
			if (ValidatePageControls())
			{
				res += RemoveAsset((Asset)CompList.GetByID(m_ASSET), m_METERREADING, "chkZeroReading");
				if (res.IsSuccess)
				{
					res += CloseModalView();
				}
			}
			return res;
		}
	}
}
