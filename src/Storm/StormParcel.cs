using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// The parcel a Storm asset stands on. Its ID and key are joined through the stored parcels (this table,
	/// kept by another part of the program): the key of a stored parcel shows that parcel's ID, and typing
	/// the ID of a stored parcel picks that parcel (its key); any other ID has key 0.
	/// </summary>
	public class StormParcel : BusinessComponent, IStormParcel
	{
		private string m_ParcelID;
		private int m_ParcelKey;

		public string ParcelID
		{
			get { return m_ParcelID; }
			set
			{
				if (value == m_ParcelID) return;
				m_ParcelID = value;
				m_ParcelKey = 0;
				if (string.IsNullOrEmpty(value)) return;
				DataTable l_Rows = Find("ParcelID", value);
				if (l_Rows.Rows.Count > 0) m_ParcelKey = Converter.CastToInt(l_Rows.Rows[0]["ParcelKey"]);
			}
		}

		[ComponentKey]
		public int ParcelKey
		{
			get { return m_ParcelKey; }
			set
			{
				if (value == m_ParcelKey) return;
				m_ParcelKey = value;
				DataTable l_Rows = Find("ParcelKey", value);
				m_ParcelID = l_Rows.Rows.Count > 0 ? Converter.CastToString(l_Rows.Rows[0]["ParcelID"]) : string.Empty;
			}
		}

		/// <summary>The stored parcels whose column p_Column has the value p_Value.</summary>
		private static DataTable Find(string p_Column, object p_Value)
		{
			DBOperativeCollection l_Where = new DBOperativeCollection();
			l_Where.Add(new IDOperativeByCommonID("AssetManagement.Storm", "StormParcel." + p_Column, p_Value));
			return Search(typeof(StormParcel), l_Where, "\"ParcelKey\"");
		}
	}
}
