using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.AssetManagement.Storm;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Popup of the meter viewer's readings tab: adds a reading to a storm meter (reading key 0) or changes one;
	/// Save (DefaultSaveRule) stores it and closes, and the viewer reloads its readings.
	/// </summary>
	public class ManageSTMTReadingApplet : ChildVisualApplet
	{
		private const string m_READING = "MeterReading";

		protected override string PageUrl
		{
			get { return PagePath + "/StormMeter/ManageSTMTReading.aspx"; }
		}

		protected override Result SetDefaultValues()
		{
			Result r = Result.Success;
			r += base.SetDefaultValues();
			r += CompList.Add("Welririx.AssetManagement.Storm.MeterReading", m_READING);
			return r;
		}

		/// <summary>
		/// Opens the popup for reading p_ReadingKey, or with 0 for a new reading of meter p_MeterKey, read now by the
		/// current user; a reading that cannot be found opens nothing.
		/// </summary>
		public Result InitView(int p_MeterKey, int p_ReadingKey)
		{
			Result r = Result.Success;
			MeterReading l_Reading = (MeterReading)CompList.GetByID(m_READING);
			if (p_ReadingKey == 0)
			{
				l_Reading.StormMeter = p_MeterKey;
				l_Reading.ReadingDateTime = DateTime.Now;
				l_Reading.ReadBy.Name = CurrentUser.Name;
			}
			else
			{
				l_Reading.ReadingKey = p_ReadingKey;
				r += l_Reading.LoadByKey();
				if (!r.IsSuccess || r.IsNoDataFound) return r;
			}
			string l_Title = "MeterReading";
			r += LoadLocalString(ref l_Title, "MeterReading");
			r += OpenModalWindow(PageUrl, 500, 400, l_Title);
			return r;
		}
	}
}
