using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Removes a storm valve: its service ends at the removal date, with its final reading.</summary>
	public class RemoveStormValveApplet : StormFieldOperationApplet
	{
		protected override string m_ASSET
		{
			get { return "StormValve"; }
		}

		protected override string m_TITLE
		{
			get { return "Remove Storm Valve"; }
		}

		protected override string PageUrl
		{
			get { return PagePath + "/StormValve/RemoveStormValve.aspx"; }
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
