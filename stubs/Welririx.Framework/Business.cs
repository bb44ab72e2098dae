// Stand-in for the maker's framework (Welririx.Core.Business): the component interface, the
// applet's component list and a base component that keeps each class in a SQLite table of its name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Mono.Data.Sqlite;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Core.Business
{
	public interface IComponent
	{
		Result LoadByKey();
		Result LoadByID();
		Result Load();
		Result Delete();
		Result Add();
		Result Update();
		bool AutoLoad { get; set; }
		bool ProcessCollectionsRecursively { get; set; }
		bool IsLoaded { get; }
		Result BeginTransaction();
		Result CommitTransaction();
		Result RollBackTransaction();
	}

	public static class NullDefault
	{
		public const string StringDefault = "";
	}

	/// <summary>The components an applet works on, by key; controls bind to them as "Key.Property".</summary>
	public class ComponentList
	{
		private readonly Dictionary<string, IComponent> m_Items = new Dictionary<string, IComponent>();
		private readonly UserInfo m_User;

		public ComponentList(UserInfo user) { m_User = user; }

		public Result Add(IComponent component, string key)
		{
			m_Items[key] = component;
			return Result.Success;
		}

		public Result Add(string moniker, string key)
		{
			IComponent l_Comp = ServerApplication.NewComponent(moniker, m_User);
			if (l_Comp == null) return new Result(30135, ResultSeverity.Error, "No component class " + moniker);
			return Add(l_Comp, key);
		}

		public IComponent GetByID(string key)
		{
			IComponent l_Comp;
			return key != null && m_Items.TryGetValue(key, out l_Comp) ? l_Comp : null;
		}

		public void Clear() { m_Items.Clear(); }

		public IEnumerable<IComponent> All { get { return m_Items.Values; } }
	}

	/// <summary>A list of components; enumerable, with Add and Remove returning a Result.</summary>
	public class ComponentCollection : CollectionBase
	{
		public Result Add(IComponent component)
		{
			List.Add(component);
			return Result.Success;
		}

		public Result Remove(IComponent component)
		{
			if (!List.Contains(component)) return new Result(30137, ResultSeverity.Error, "Component not in the collection");
			List.Remove(component);
			return Result.Success;
		}

		public IComponent this[int index] { get { return (IComponent)List[index]; } }
	}

	/// <summary>Marks the property that LoadByKey, Update and Delete use (an int key is numbered on Add, from 2).</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class ComponentKeyAttribute : Attribute { }

	/// <summary>Leaves a property out of the component's table.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class NotStoredAttribute : Attribute { }

	/// <summary>Stores a nested component typed by its interface (a code, an asset reference) as Property_Sub columns.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class NestedAttribute : Attribute { }

	/// <summary>
	/// Base of the business components: one SQLite table named after the class, one column per
	/// scalar property, a nested object's scalar properties as Object_Property (deeper ones as
	/// Object_Property_Sub). The table is made, and missing columns added, on first use.
	/// </summary>
	public abstract class BusinessComponent : IComponent
	{
		private SqliteConnection m_TxConn;
		private SqliteTransaction m_Tx;

		public UserInfo User { get; set; }
		public bool AutoLoad { get; set; }
		public bool ProcessCollectionsRecursively { get; set; }
		public bool IsLoaded { get; protected set; }

		/// <summary>The table: the class name, unless a subclass shares its parent's table.</summary>
		protected virtual string TableName { get { return GetType().Name; } }

		private PropertyInfo KeyInfo { get { return KeyOf(GetType()); } }

		private static PropertyInfo KeyOf(Type type)
		{
			foreach (PropertyInfo l_P in type.GetProperties())
			{
				if (l_P.IsDefined(typeof(ComponentKeyAttribute), true)) return l_P;
			}
			throw new InvalidOperationException(type.Name + " has no key property");
		}

		/// <summary>The name of the component class's key property.</summary>
		public static string KeyName(Type type) { return KeyOf(type).Name; }

		/// <summary>The stored columns: (column, property path); a nested object's scalars (at any depth) as Object_Property[_Sub].</summary>
		private List<Tuple<string, PropertyInfo[]>> Columns
		{
			get
			{
				var l_Cols = new List<Tuple<string, PropertyInfo[]>>();
				foreach (PropertyInfo l_P in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					if (l_P.DeclaringType == typeof(BusinessComponent) || l_P.GetIndexParameters().Length > 0 || l_P.IsDefined(typeof(NotStoredAttribute), true)) continue;
					if (l_P.IsDefined(typeof(NestedAttribute), true) && !IsScalar(l_P.PropertyType))
					{
						object l_Val = l_P.GetValue(this, null);
						if (l_Val == null) continue;
						foreach (PropertyInfo l_Sub in l_Val.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
						{
							if (IsScalar(l_Sub.PropertyType) && l_Sub.CanWrite && l_Sub.DeclaringType != typeof(BusinessComponent)) l_Cols.Add(Tuple.Create(l_P.Name + "_" + l_Sub.Name, new[] { l_P, l_Sub }));
						}
						continue;
					}
					AddColumns(l_Cols, l_P.Name, new[] { l_P });
				}
				return l_Cols;
			}
		}

		private static void AddColumns(List<Tuple<string, PropertyInfo[]>> cols, string name, PropertyInfo[] path)
		{
			PropertyInfo l_P = path[path.Length - 1];
			if (IsScalar(l_P.PropertyType))
			{
				if (l_P.CanWrite) cols.Add(Tuple.Create(name, path));
				return;
			}
			if (path.Length > 3 || !l_P.PropertyType.IsClass || typeof(IEnumerable).IsAssignableFrom(l_P.PropertyType) || typeof(IComponent).IsAssignableFrom(l_P.PropertyType)) return;
			foreach (PropertyInfo l_Sub in l_P.PropertyType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (l_Sub.GetIndexParameters().Length == 0) AddColumns(cols, name + "_" + l_Sub.Name, path.Concat(new[] { l_Sub }).ToArray());
			}
		}

		internal static bool IsScalar(Type t)
		{
			t = Nullable.GetUnderlyingType(t) ?? t;
			return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(DateTime) || t == typeof(decimal) || t == typeof(System.Drawing.Color);
		}

		private object GetColumn(Tuple<string, PropertyInfo[]> col)
		{
			object l_Val = this;
			foreach (PropertyInfo l_P in col.Item2) l_Val = l_Val == null ? null : l_P.GetValue(l_Val, null);
			return Database.ToDb(l_Val);
		}

		private void SetColumn(Tuple<string, PropertyInfo[]> col, object dbValue)
		{
			object l_Owner = this;
			for (int i = 0; i < col.Item2.Length - 1; i++)
			{
				object l_Next = col.Item2[i].GetValue(l_Owner, null);
				if (l_Next == null)
				{
					if (!col.Item2[i].CanWrite) return;
					l_Next = Activator.CreateInstance(col.Item2[i].PropertyType);
					col.Item2[i].SetValue(l_Owner, l_Next, null);
				}
				l_Owner = l_Next;
			}
			PropertyInfo l_Last = col.Item2[col.Item2.Length - 1];
			l_Last.SetValue(l_Owner, FromDb(dbValue, l_Last.PropertyType), null);
		}

		/// <summary>Converts a stored (or typed-in) value to the property's type.</summary>
		public static object FromDb(object value, Type t)
		{
			Type l_U = Nullable.GetUnderlyingType(t);
			if (value == null || value is DBNull || (l_U != null && value is string && (string)value == ""))
			{
				return t.IsValueType && l_U == null ? Activator.CreateInstance(t) : null;
			}
			t = l_U ?? t;
			if (t.IsInstanceOfType(value)) return value;
			string l_S = Convert.ToString(value, CultureInfo.InvariantCulture);
			if (t == typeof(string)) return l_S;
			if (l_S.Trim() == "") return Activator.CreateInstance(t);
			if (t == typeof(bool)) return l_S == "1" || l_S.Equals("true", StringComparison.OrdinalIgnoreCase) || l_S.Equals("on", StringComparison.OrdinalIgnoreCase);
			if (t.IsEnum)
			{
				int l_I;
				return int.TryParse(l_S, out l_I) ? Enum.ToObject(t, l_I) : Enum.Parse(t, l_S, true);
			}
			if (t == typeof(DateTime))
			{
				return DateTime.Parse(l_S, CultureInfo.InvariantCulture);
			}
			if (t == typeof(System.Drawing.Color))
			{
				int l_Argb;
				return int.TryParse(l_S, out l_Argb) ? System.Drawing.Color.FromArgb(l_Argb) : System.Drawing.ColorTranslator.FromHtml(l_S);
			}
			if (t == typeof(double)) return double.Parse(l_S, NumberStyles.Float, CultureInfo.InvariantCulture);
			return Convert.ChangeType(l_S, t, CultureInfo.InvariantCulture);
		}

		private SqliteConnection Connect(out bool own)
		{
			own = m_TxConn == null;
			SqliteConnection l_Conn = own ? Database.Open() : m_TxConn;
			var l_Types = new Dictionary<string, Type>();
			foreach (var l_Col in Columns) l_Types[l_Col.Item1] = l_Col.Item2[l_Col.Item2.Length - 1].PropertyType;
			Database.EnsureTable(l_Conn, TableName, l_Types);
			return l_Conn;
		}

		private SqliteCommand Command(SqliteConnection conn, string sql, IList<object> parameters)
		{
			SqliteCommand l_Cmd = Database.Command(conn, sql, parameters);
			if (m_Tx != null) l_Cmd.Transaction = m_Tx;
			return l_Cmd;
		}

		/// <summary>Loads the first row whose column equals the value; no row is NoDataFound.</summary>
		protected Result LoadWhere(string column, object value)
		{
			bool l_Own;
			SqliteConnection l_Conn = Connect(out l_Own);
			try
			{
				using (var l_Cmd = Command(l_Conn, "SELECT * FROM \"" + TableName + "\" WHERE \"" + column + "\" = @p0 LIMIT 1", new List<object> { Database.ToDb(value) }))
				using (var l_Rd = l_Cmd.ExecuteReader())
				{
					var l_Table = new DataTable();
					l_Table.Load(l_Rd);
					if (l_Table.Rows.Count == 0) return Result.NoDataFound;
					Fill(l_Table.Rows[0]);
				}
				return Result.Success;
			}
			finally { if (l_Own) l_Conn.Dispose(); }
		}

		internal void Fill(DataRow row)
		{
			foreach (var l_Col in Columns)
			{
				if (row.Table.Columns.Contains(l_Col.Item1)) SetColumn(l_Col, row[l_Col.Item1]);
			}
			IsLoaded = true;
		}

		public virtual Result LoadByKey() { return LoadWhere(KeyInfo.Name, KeyInfo.GetValue(this, null)); }

		public virtual Result LoadByID()
		{
			PropertyInfo l_ID = GetType().GetProperty("ID");
			return l_ID == null ? LoadByKey() : LoadWhere("ID", l_ID.GetValue(this, null));
		}

		public virtual Result Load() { return LoadByKey(); }

		public virtual Result Add()
		{
			bool l_Own;
			SqliteConnection l_Conn = Connect(out l_Own);
			try
			{
				PropertyInfo l_Key = KeyInfo;
				if (l_Key.PropertyType == typeof(int) && (int)l_Key.GetValue(this, null) == 0)
				{
					// Keys 0 and 1 stand for "no record" in the code (m_AssetKey > 1, DrainKey > 1, AddressKey > 1), so numbering starts at 2.
					using (var l_Cmd = Command(l_Conn, "SELECT IFNULL(MAX(\"" + l_Key.Name + "\"), 1) + 1 FROM \"" + TableName + "\"", null))
					{
						l_Key.SetValue(this, Convert.ToInt32(l_Cmd.ExecuteScalar()), null);
					}
				}
				else
				{
					using (var l_Cmd = Command(l_Conn, "SELECT COUNT(*) FROM \"" + TableName + "\" WHERE \"" + l_Key.Name + "\" = @p0", new List<object> { Database.ToDb(l_Key.GetValue(this, null)) }))
					{
						if (Convert.ToInt32(l_Cmd.ExecuteScalar()) > 0) return new Result(this, 2627, ResultSeverity.Error, "A " + TableName + " with this key already exists");
					}
				}
				var l_Names = new List<string>();
				var l_Params = new List<string>();
				var l_Values = new List<object>();
				foreach (var l_Col in Columns)
				{
					l_Names.Add("\"" + l_Col.Item1 + "\"");
					l_Params.Add("@p" + l_Values.Count);
					l_Values.Add(GetColumn(l_Col));
				}
				string l_Sql = "INSERT INTO \"" + TableName + "\" (" + string.Join(", ", l_Names.ToArray()) + ") VALUES (" + string.Join(", ", l_Params.ToArray()) + ")";
				using (var l_Cmd = Command(l_Conn, l_Sql, l_Values)) l_Cmd.ExecuteNonQuery();
				IsLoaded = true;
				return Result.Success;
			}
			finally { if (l_Own) l_Conn.Dispose(); }
		}

		public virtual Result Update()
		{
			bool l_Own;
			SqliteConnection l_Conn = Connect(out l_Own);
			try
			{
				PropertyInfo l_Key = KeyInfo;
				var l_Sets = new List<string>();
				var l_Values = new List<object>();
				foreach (var l_Col in Columns)
				{
					l_Sets.Add("\"" + l_Col.Item1 + "\" = @p" + l_Values.Count);
					l_Values.Add(GetColumn(l_Col));
				}
				l_Values.Add(Database.ToDb(l_Key.GetValue(this, null)));
				string l_Sql = "UPDATE \"" + TableName + "\" SET " + string.Join(", ", l_Sets.ToArray()) + " WHERE \"" + l_Key.Name + "\" = @p" + (l_Values.Count - 1);
				using (var l_Cmd = Command(l_Conn, l_Sql, l_Values))
				{
					return l_Cmd.ExecuteNonQuery() > 0 ? Result.Success : new Result(this, 2018, ResultSeverity.Error, "No " + TableName + " with this key to update");
				}
			}
			finally { if (l_Own) l_Conn.Dispose(); }
		}

		public virtual Result Delete()
		{
			bool l_Own;
			SqliteConnection l_Conn = Connect(out l_Own);
			try
			{
				PropertyInfo l_Key = KeyInfo;
				using (var l_Cmd = Command(l_Conn, "DELETE FROM \"" + TableName + "\" WHERE \"" + l_Key.Name + "\" = @p0", new List<object> { Database.ToDb(l_Key.GetValue(this, null)) }))
				{
					return l_Cmd.ExecuteNonQuery() > 0 ? Result.Success : new Result(this, 2018, ResultSeverity.Error, "No " + TableName + " with this key to delete");
				}
			}
			finally { if (l_Own) l_Conn.Dispose(); }
		}

		public Result BeginTransaction()
		{
			if (m_TxConn != null) return Result.Success;
			m_TxConn = Database.Open();
			m_Tx = m_TxConn.BeginTransaction();
			return Result.Success;
		}

		public Result CommitTransaction()
		{
			if (m_Tx != null) m_Tx.Commit();
			return EndTransaction();
		}

		public Result RollBackTransaction()
		{
			if (m_Tx != null) m_Tx.Rollback();
			return EndTransaction();
		}

		private Result EndTransaction()
		{
			if (m_TxConn != null) m_TxConn.Dispose();
			m_Tx = null;
			m_TxConn = null;
			return Result.Success;
		}

		/// <summary>The rows of a component's table that meet the conditions, as a DataTable of its columns.</summary>
		public static DataTable Search(Type componentType, DBOperativeCollection where, string orderBy)
		{
			var l_Proto = (BusinessComponent)Activator.CreateInstance(componentType);
			bool l_Own;
			SqliteConnection l_Conn = l_Proto.Connect(out l_Own);
			try
			{
				var l_Sql = new StringBuilder("SELECT * FROM \"" + l_Proto.TableName + "\"");
				var l_Params = new List<object>();
				if (where != null && where.Count > 0)
				{
					l_Sql.Append(" WHERE ");
					for (int i = 0; i < where.Count; i++)
					{
						if (i > 0)
						{
							var l_Nest = where[i - 1] as IDOpNestCollection;
							l_Sql.Append(l_Nest != null && l_Nest.Outer == Concatinator.OR_With_Next ? " OR " : " AND ");
						}
						where[i].AppendSql(l_Sql, l_Params, l_Proto.TableName);
					}
				}
				if (!string.IsNullOrEmpty(orderBy)) l_Sql.Append(" ORDER BY " + orderBy);
				var l_Table = new DataTable(l_Proto.TableName);
				using (var l_Cmd = Database.Command(l_Conn, l_Sql.ToString(), l_Params))
				using (var l_Rd = l_Cmd.ExecuteReader())
				{
					l_Table.Load(l_Rd);
				}
				return l_Table;
			}
			finally { if (l_Own) l_Conn.Dispose(); }
		}

		/// <summary>Components of the given class whose column equals the value.</summary>
		public static List<T> LoadAll<T>(string column, object value) where T : BusinessComponent, new()
		{
			var l_Where = new DBOperativeCollection();
			if (column != null) l_Where.Add(new IDOperativeByCommonID(null, typeof(T).Name + "." + column, value));
			var l_List = new List<T>();
			foreach (DataRow l_Row in Search(typeof(T), l_Where, null).Rows)
			{
				var l_Comp = new T();
				l_Comp.Fill(l_Row);
				l_List.Add(l_Comp);
			}
			return l_List;
		}
	}

	/// <summary>
	/// Base of the component collections: Load() fills it with the rows of T whose MasterColumn
	/// equals MasterComponent (all rows when no master column is given).
	/// </summary>
	public abstract class BusinessCollection<T> : ComponentCollection, IComponent where T : BusinessComponent, new()
	{
		public bool AutoLoad { get; set; }
		public bool ProcessCollectionsRecursively { get; set; }
		public bool IsLoaded { get; private set; }
		public int MasterComponent { get; set; }

		/// <summary>The column of T that holds the master's key.</summary>
		protected virtual string MasterColumn { get { return null; } }

		public virtual Result Load()
		{
			Clear();
			foreach (T l_Comp in BusinessComponent.LoadAll<T>(MasterColumn, MasterComponent)) List.Add(l_Comp);
			IsLoaded = true;
			return Count == 0 ? Result.NoDataFound : Result.Success;
		}

		public Result LoadByKey() { return Load(); }
		public Result LoadByID() { return Load(); }

		public Result Add()
		{
			Result r = Result.Success;
			foreach (T l_Comp in List) r += l_Comp.Add();
			return r;
		}

		public Result Update()
		{
			Result r = Result.Success;
			foreach (T l_Comp in List) r += l_Comp.Update();
			return r;
		}

		public Result Delete()
		{
			Result r = Result.Success;
			foreach (T l_Comp in List) r += l_Comp.Delete();
			return r;
		}

		public Result BeginTransaction() { return Result.Success; }
		public Result CommitTransaction() { return Result.Success; }
		public Result RollBackTransaction() { return Result.Success; }
	}
}
