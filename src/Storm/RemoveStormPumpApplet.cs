using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Removes a storm pump: its service ends at the removal date, with its final reading.</summary>
	public class RemoveStormPumpApplet : StormFieldOperationApplet
	{
		protected override string m_ASSET
		{
			get { return "StormPump"; }
		}

		protected override string m_TITLE
		{
			get { return "Remove Storm Pump"; }
		}

		protected override string PageUrl
		{
			get { return PagePath + "/StormPump/RemoveStormPump.aspx"; }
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
