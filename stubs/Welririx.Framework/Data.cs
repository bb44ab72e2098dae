// Stand-in for the maker's framework (Welririx.Core.Data): where-clause operatives turned into
// parameterized SQL, and the SQLite database the stand-in components are kept in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace Welririx.Core.Data
{
	public enum ComparisonOperator { Equals, G, G_E, L, L_E, LessThanOrEquals, BEGINS, EqualsCaseInsensitive, NotEquals, Like }
	public enum Concatinator { AND_With_Next, OR_With_Next }
	public enum OrderByDirection { ASC, DESC }

	public interface IDOperative
	{
		object Value { get; set; }
		/// <summary>Appends this condition as SQL over the given table, adding its parameters.</summary>
		void AppendSql(StringBuilder sql, IList<object> parameters, string table);
	}

	public class DBOperativeCollection : CollectionBase
	{
		public int Add(IDOperative op) { return List.Add(op); }
		public IDOperative this[int index] { get { return (IDOperative)List[index]; } }
	}

	/// <summary>
	/// One condition on a field named "Component.Property[.Sub]" (the connection name is ignored);
	/// the value "null" compares with SQL NULL.
	/// </summary>
	public class IDOperativeByCommonID : IDOperative
	{
		public IDOperativeByCommonID(string connection, string field, object value) : this(connection, field, ComparisonOperator.Equals, value) { }

		public IDOperativeByCommonID(string connection, string field, ComparisonOperator op, object value)
		{
			Connection = connection;
			Field = field;
			Operator = op;
			Value = value;
		}

		public string Connection { get; private set; }
		public string Field { get; private set; }
		public ComparisonOperator Operator { get; private set; }
		public object Value { get; set; }

		/// <summary>The component (table) the field belongs to.</summary>
		public string Table { get { int i = Field.IndexOf('.'); return i < 0 ? null : Field.Substring(0, i); } }

		/// <summary>The column: the property path after the component, dots turned into underscores.</summary>
		public string Column { get { int i = Field.IndexOf('.'); return (i < 0 ? Field : Field.Substring(i + 1)).Replace('.', '_'); } }

		public void AppendSql(StringBuilder sql, IList<object> parameters, string table)
		{
			string l_Col = "\"" + Column + "\"";
			if (Value == null || (Value is string && (string)Value == "null"))
			{
				sql.Append(Operator == ComparisonOperator.NotEquals ? l_Col + " IS NOT NULL" : l_Col + " IS NULL");
				return;
			}
			string l_P = "@p" + parameters.Count;
			object l_Val = Database.ToDb(Value);
			switch (Operator)
			{
				case ComparisonOperator.G: sql.Append(l_Col + " > " + l_P); break;
				case ComparisonOperator.G_E: sql.Append(l_Col + " >= " + l_P); break;
				case ComparisonOperator.L: sql.Append(l_Col + " < " + l_P); break;
				case ComparisonOperator.L_E:
				case ComparisonOperator.LessThanOrEquals: sql.Append(l_Col + " <= " + l_P); break;
				case ComparisonOperator.NotEquals: sql.Append(l_Col + " <> " + l_P); break;
				case ComparisonOperator.BEGINS: sql.Append(l_Col + " LIKE " + l_P + " ESCAPE '\\'"); l_Val = Escape(Convert.ToString(l_Val)) + "%"; break;
				case ComparisonOperator.Like: sql.Append(l_Col + " LIKE " + l_P + " ESCAPE '\\'"); l_Val = "%" + Escape(Convert.ToString(l_Val)) + "%"; break;
				case ComparisonOperator.EqualsCaseInsensitive: sql.Append(l_Col + " = " + l_P + " COLLATE NOCASE"); break;
				default: sql.Append(l_Col + " = " + l_P); break;
			}
			parameters.Add(l_Val);
		}

		private static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_"); }
	}

	/// <summary>A bracketed group: its members joined by the inner concatenator.</summary>
	public class IDOpNestCollection : IDOperative
	{
		private readonly DBOperativeCollection m_Ops;
		private readonly Concatinator m_Inner;

		public IDOpNestCollection(DBOperativeCollection ops, Concatinator inner, Concatinator outer)
		{
			m_Ops = ops;
			m_Inner = inner;
			Outer = outer;
		}

		public Concatinator Outer { get; private set; }
		public object Value { get; set; }

		public void AppendSql(StringBuilder sql, IList<object> parameters, string table)
		{
			sql.Append("(");
			for (int i = 0; i < m_Ops.Count; i++)
			{
				if (i > 0) sql.Append(m_Inner == Concatinator.OR_With_Next ? " OR " : " AND ");
				m_Ops[i].AppendSql(sql, parameters, table);
			}
			if (m_Ops.Count == 0) sql.Append("1=1");
			sql.Append(")");
		}
	}

	/// <summary>The SQLite file behind the stand-in components (STORM_DB, else the appSetting DatabaseFile, else App_Data/storm.db).</summary>
	public static class Database
	{
		private static string m_Path;
		private static readonly object m_Lock = new object();

		public static string Path
		{
			get
			{
				if (m_Path == null)
				{
					string l_Root = System.Web.Hosting.HostingEnvironment.ApplicationPhysicalPath ?? AppDomain.CurrentDomain.BaseDirectory;
					string l_File = Environment.GetEnvironmentVariable("STORM_DB") ?? ConfigurationManager.AppSettings["DatabaseFile"] ?? System.IO.Path.Combine("App_Data", "storm.db");
					m_Path = System.IO.Path.Combine(l_Root, l_File);
				}
				return m_Path;
			}
			set { m_Path = value; }
		}

		public static SqliteConnection Open()
		{
			lock (m_Lock)
			{
				string l_Dir = System.IO.Path.GetDirectoryName(Path);
				if (!string.IsNullOrEmpty(l_Dir)) Directory.CreateDirectory(l_Dir);
			}
			var l_Conn = new SqliteConnection("Data Source=" + Path + ";Version=3;");
			l_Conn.Open();
			return l_Conn;
		}

		/// <summary>Converts a CLR value to what the table stores.</summary>
		public static object ToDb(object value)
		{
			if (value == null) return DBNull.Value;
			if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			if (value is Enum) return Convert.ToInt32(value);
			if (value is bool) return (bool)value ? 1 : 0;
			if (value is System.Drawing.Color) return ((System.Drawing.Color)value).ToArgb();
			return value;
		}

		public static SqliteCommand Command(SqliteConnection conn, string sql, IList<object> parameters)
		{
			var l_Cmd = conn.CreateCommand();
			l_Cmd.CommandText = sql;
			for (int i = 0; i < (parameters == null ? 0 : parameters.Count); i++)
			{
				l_Cmd.Parameters.AddWithValue("@p" + i, parameters[i] ?? DBNull.Value);
			}
			return l_Cmd;
		}

		/// <summary>Creates the table, or adds the columns it lacks.</summary>
		public static void EnsureTable(SqliteConnection conn, string table, IDictionary<string, Type> columns)
		{
			var l_Have = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			using (var l_Cmd = Command(conn, "PRAGMA table_info(\"" + table + "\")", null))
			using (var l_Rd = l_Cmd.ExecuteReader())
			{
				while (l_Rd.Read()) l_Have.Add(l_Rd.GetString(1));
			}
			if (l_Have.Count == 0)
			{
				var l_Cols = new List<string>();
				foreach (var l_Col in columns) l_Cols.Add("\"" + l_Col.Key + "\" " + SqlType(l_Col.Value));
				using (var l_Cmd = Command(conn, "CREATE TABLE IF NOT EXISTS \"" + table + "\" (" + string.Join(", ", l_Cols.ToArray()) + ")", null)) l_Cmd.ExecuteNonQuery();
				return;
			}
			foreach (var l_Col in columns)
			{
				if (l_Have.Contains(l_Col.Key)) continue;
				using (var l_Cmd = Command(conn, "ALTER TABLE \"" + table + "\" ADD COLUMN \"" + l_Col.Key + "\" " + SqlType(l_Col.Value), null)) l_Cmd.ExecuteNonQuery();
			}
		}

		private static string SqlType(Type t)
		{
			t = Nullable.GetUnderlyingType(t) ?? t;
			if (t == typeof(int) || t == typeof(long) || t == typeof(bool) || t.IsEnum || t == typeof(short)) return "INTEGER";
			if (t == typeof(double) || t == typeof(decimal) || t == typeof(float)) return "REAL";
			return "TEXT";
		}
	}
}
