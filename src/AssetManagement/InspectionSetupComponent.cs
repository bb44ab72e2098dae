using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the inspection setup components (types, indexes, observations, severities, detail
	/// pages and component types): Add and Update refuse, with code 2627 like a duplicate key, a record
	/// whose code another record of the same parent already has.
	/// </summary>
	public abstract class InspectionSetupComponent : BusinessComponent
	{
		/// <summary>Pairs of field ("Property[.Sub]") and value that no other record may share; null when only the key is unique.</summary>
		protected virtual object[] UniqueFields
		{
			get { return null; }
		}

		public override Result Add()
		{
			if (IsDuplicate()) return new Result(this, 2627, ResultSeverity.Error, "DuplicateRecord");
			return base.Add();
		}

		public override Result Update()
		{
			if (IsDuplicate()) return new Result(this, 2627, ResultSeverity.Error, "DuplicateRecord");
			return base.Update();
		}

		/// <summary>True when another record (another key) has the same unique field values.</summary>
		private bool IsDuplicate()
		{
			object[] l_Fields = UniqueFields;
			if (l_Fields == null) return false;
			var l_Ops = new DBOperativeCollection();
			for (int i = 0; i + 1 < l_Fields.Length; i += 2)
			{
				l_Ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", GetType().Name + "." + l_Fields[i], l_Fields[i + 1]));
			}
			string l_Key = KeyName(GetType());
			string l_Own = Converter.CastToString(GetType().GetProperty(l_Key).GetValue(this, null));
			foreach (DataRow l_Row in Search(GetType(), l_Ops, null).Rows)
			{
				if (Converter.CastToString(l_Row[l_Key]) != l_Own) return true;
			}
			return false;
		}
	}
}
