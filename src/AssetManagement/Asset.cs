using System;
using System.Data;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.AssetManagement.Storm;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// The base asset record every asset shares: key, unit ID, description, type, address, location and status.
	/// Each asset class derives from it and keeps its own table; AddAsset also writes the shared part to the
	/// Asset table, which numbers the asset keys of all asset types and finds an asset by its unit ID.
	/// </summary>
	public class Asset : BusinessComponent, IAsset
	{
		public Asset()
		{
			AssetType = new AssetTypeInfo();
			Address = new Welririx.Property.Address();
			Area = new StormCode();
			SubArea = new StormCode();
			District = new StormCode();
			Location = new StormCode();
			Parcel = new StormParcel();
		}

		[ComponentKey]
		public int AssetKey { get; set; }
		/// <summary>Unit ID.</summary>
		public string ID { get; set; }
		/// <summary>Description.</summary>
		public string UnitDesc { get; set; }
		[Nested]
		public IAssetType AssetType { get; set; }
		[Nested]
		public IAddress Address { get; set; }
		[Nested]
		public IStormCode Area { get; set; }
		[Nested]
		public IStormCode SubArea { get; set; }
		[Nested]
		public IStormCode District { get; set; }
		[Nested]
		public IStormCode Location { get; set; }
		public string MapNumber { get; set; }
		[Nested]
		public IStormParcel Parcel { get; set; }
		public double XCoordinate { get; set; }
		public double YCoordinate { get; set; }
		public double ZCoordinate { get; set; }
		/// <summary>Position of the asset at its address.</summary>
		public string Position { get; set; }
		public DateTime? InstalledDate { get; set; }
		public DateTime? ExpireDate { get; set; }
		public string ExpiredBy { get; set; }
		public string ServiceStatus { get; set; }
		public string Ownership { get; set; }
		public string AsBuilt { get; set; }
		/// <summary>Comments on the asset (its info viewer's Comments tab).</summary>
		public string Comments { get; set; }

		/// <summary>Link components of a lift station asset; other assets have none.</summary>
		public virtual IAssetComponentCollection STLSLinkComponents { get { return null; } }

		/// <summary>The asset type code and component type code every asset of this class carries.</summary>
		protected void SetAssetType(Welririx.AssetManagement.AssetType p_Type, string p_ComponentTypeCode)
		{
			AssetType.AssetType = (int)p_Type;
			AssetType.ComponentTypeCode = p_ComponentTypeCode;
		}

		/// <summary>
		/// Adds the asset: its shared record in the Asset table first, which gives the new AssetKey, then its
		/// own row.
		/// </summary>
		public virtual Result AddAsset()
		{
			Result r = Result.Success;
			if (GetType() != typeof(Asset))
			{
				Asset l_Record = new Asset();
				l_Record.CopyFrom(this, true);
				r += l_Record.Add();
				if (!r.IsSuccess) return r;
				AssetKey = l_Record.AssetKey;
			}
			r += Add();
			return r;
		}

		/// <summary>Updates the asset's row and its shared record.</summary>
		public override Result Update()
		{
			Result r = base.Update();
			if (r.IsSuccess && GetType() != typeof(Asset))
			{
				Asset l_Record = new Asset();
				l_Record.CopyFrom(this, true);
				r += l_Record.Update();
			}
			return r;
		}

		/// <summary>
		/// Copies the stored values of p_Src (those this class and p_Src share, nested codes by value) into this
		/// asset; the key and the unit ID only when p_WithKey.
		/// </summary>
		public void CopyFrom(Asset p_Src, bool p_WithKey)
		{
			foreach (PropertyInfo l_P in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (l_P.DeclaringType == typeof(BusinessComponent) || !l_P.CanWrite || !l_P.DeclaringType.IsAssignableFrom(p_Src.GetType())) continue;
				if (!p_WithKey && (l_P.Name == "AssetKey" || l_P.Name == "ID")) continue;
				object l_Val = l_P.GetValue(p_Src, null);
				if (l_P.IsDefined(typeof(NestedAttribute), true))
				{
					object l_Dest = l_P.GetValue(this, null);
					if (l_Val == null || l_Dest == null) continue;
					foreach (PropertyInfo l_Sub in l_Val.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
					{
						PropertyInfo l_DestSub = l_Dest.GetType().GetProperty(l_Sub.Name);
						if (l_Sub.DeclaringType != typeof(BusinessComponent) && l_DestSub != null && l_DestSub.CanWrite && l_Sub.PropertyType == l_DestSub.PropertyType && (l_Sub.PropertyType.IsValueType || l_Sub.PropertyType == typeof(string)))
						{
							l_DestSub.SetValue(l_Dest, l_Sub.GetValue(l_Val, null), null);
						}
					}
				}
				else if (l_P.PropertyType.IsValueType || l_P.PropertyType == typeof(string))
				{
					l_P.SetValue(this, l_Val, null);
				}
			}
		}

		/// <summary>Loads the first asset of the given table that meets the conditions (NoDataFound when none does).</summary>
		protected Result LoadWhere(DBOperativeCollection p_Where)
		{
			DataTable l_Rows = Search(GetType(), p_Where, "\"AssetKey\"");
			if (l_Rows.Rows.Count == 0) return Result.NoDataFound;
			AssetKey = Converter.CastToInt(l_Rows.Rows[0]["AssetKey"]);
			return LoadByKey();
		}
	}
}
