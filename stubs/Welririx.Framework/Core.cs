// Stand-in for the maker's framework (Welririx.Core): results, context, converters, the server
// application's component factory and configuration. Written from the storm code's calls only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using Welririx.Core.Business;
using Welririx.Core.Security;

namespace Welririx.Core
{
	/// <summary>Severity of a result; Information is what a plain success carries.</summary>
	public enum ResultSeverity { NO_ERROR = 0, Success = 1, Information = 2, Error = 3 }

	/// <summary>
	/// Outcome of an operation. Results combine with +: the worse severity wins, the first failure's
	/// code and message are kept, and "no data found" carries over.
	/// </summary>
	public class Result
	{
		private readonly ResultSeverity m_Severity;
		private readonly long m_Code;
		private readonly string m_Message;
		private readonly bool m_NoDataFound;

		public Result(object source, long code, ResultSeverity severity, string message) : this(code, severity, message) { }

		public Result(long code, ResultSeverity severity, string message) : this(code, severity, message, false) { }

		private Result(long code, ResultSeverity severity, string message, bool noDataFound)
		{
			m_Code = code;
			m_Severity = severity;
			m_Message = message;
			m_NoDataFound = noDataFound;
		}

		public static Result Success { get { return new Result(0, ResultSeverity.Information, null); } }
		public static Result Failure { get { return new Result(1, ResultSeverity.Error, "Failure"); } }
		/// <summary>A successful read that found no row.</summary>
		public static Result NoDataFound { get { return new Result(2018, ResultSeverity.Information, "No data found", true); } }

		public static Result operator +(Result a, Result b)
		{
			if (a == null) return b ?? Success;
			if (b == null) return a;
			ResultSeverity l_Sev = a.m_Severity >= b.m_Severity ? a.m_Severity : b.m_Severity;
			Result l_Src = !a.IsSuccess ? a : (!b.IsSuccess ? b : (b.m_Code != 0 ? b : a));
			return new Result(l_Src.m_Code, l_Sev, l_Src.m_Message, a.m_NoDataFound || b.m_NoDataFound);
		}

		public bool IsSuccess { get { return m_Severity != ResultSeverity.Error; } }
		public bool IsNoDataFound { get { return m_NoDataFound; } }
		public bool HasFailed { get { return !IsSuccess; } }
		public ResultSeverity Severity { get { return m_Severity; } }
		public long Code { get { return m_Code; } }
		public string Message { get { return m_Message; } }

		/// <summary>Throws when the result failed.</summary>
		public Result Assert()
		{
			if (!IsSuccess) throw new InvalidOperationException(m_Message);
			return this;
		}

		public override string ToString() { return m_Severity + " " + m_Code + ": " + m_Message; }
	}

	/// <summary>The request context an applet runs in.</summary>
	public class Context
	{
		public UserInfo CurrentUser { get; set; }
		public string SourceID { get; set; }
		public string InstanceId { get; set; }
		public System.Web.SessionState.HttpSessionState Session { get; set; }
	}

	public delegate Result EventDelegate(params object[] args);

	public static class Converter
	{
		public static int CastToInt(object value)
		{
			if (value == null || value is DBNull) return 0;
			if (value is int) return (int)value;
			if (value is Enum) return Convert.ToInt32(value);
			int l_Int;
			if (int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), out l_Int)) return l_Int;
			double l_Dbl;
			return double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out l_Dbl) ? (int)l_Dbl : 0;
		}

		public static string CastToString(this object value)
		{
			if (value == null || value is DBNull) return string.Empty;
			if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}

	/// <summary>Looks up a message by id; the stand-in has no string tables, so the text stays as seeded.</summary>
	public class StringResources
	{
		public Result LoadLocalString(ref string text, object owner, string id)
		{
			if (string.IsNullOrEmpty(text)) text = id;
			return Result.Success;
		}
	}

	public class ConfigContext
	{
		public object GetConfig(string name)
		{
			if (name == "CodeDefAccess") return new Welririx.Core.ConfigurationNew.Derived.CodeDefAccess.CodeDefAccessConfig();
			return null;
		}
	}

	/// <summary>Display texts of an enumeration: its member names split into words.</summary>
	public class EnumerationUtil : IEnumerable
	{
		private readonly Type m_Type;
		public EnumerationUtil(Type enumType) { m_Type = enumType; }

		public string GetDisplayText(object value)
		{
			string l_Name = Convert.ToString(value);
			var l_Sb = new System.Text.StringBuilder();
			for (int i = 0; i < l_Name.Length; i++)
			{
				if (i > 0 && char.IsUpper(l_Name[i]) && !char.IsUpper(l_Name[i - 1])) l_Sb.Append(' ');
				l_Sb.Append(l_Name[i]);
			}
			return l_Sb.ToString();
		}

		public IEnumerator GetEnumerator() { return Enum.GetValues(m_Type).GetEnumerator(); }
	}

	public class EnumerationsConfig
	{
		public EnumerationUtil GetEnumerationUtil(Type enumType) { return new EnumerationUtil(enumType); }
	}

	/// <summary>Units of measure by family, from the appSetting "Units.&lt;family&gt;" (comma separated).</summary>
	public class UnitsOfMeasureConfig
	{
		private static readonly Dictionary<string, string> m_Defaults = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "length", "ft,in,m,cm,mm" }, { "area", "sq ft,acre,sq m,hectare" },
			{ "volume", "cu ft,gal,cu m,l" }, { "weight", "lb,ton,kg" }
		};

		public IDictionary GetUnits(string category)
		{
			string l_List = ConfigurationManager.AppSettings["Units." + category];
			if (l_List == null) m_Defaults.TryGetValue(category ?? "", out l_List);
			var l_Units = new System.Collections.Specialized.OrderedDictionary();
			foreach (string l_Name in (l_List ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
			{
				l_Units[l_Name.Trim()] = new Welririx.Core.Configuration.UnitOfMeasure { UnitName = l_Name.Trim() };
			}
			return l_Units;
		}
	}

	/// <summary>The server application: component factory, strings and configuration.</summary>
	public static class ServerApplication
	{
		static ServerApplication()
		{
			Strings = new StringResources();
			ConfigContext = new ConfigContext();
			EnumerationsConfig = new EnumerationsConfig();
			UnitsOfMeasureConfig = new UnitsOfMeasureConfig();
		}

		public static IComponent NewComponent(string moniker, UserInfo user) { return NewComponent(moniker, null, user); }

		/// <summary>Creates the component class the moniker names (its full class name).</summary>
		public static IComponent NewComponent(string moniker, object parent, UserInfo user)
		{
			Type l_Type = TypeFinder.Find(moniker);
			if (l_Type == null) return null;
			var l_Comp = Activator.CreateInstance(l_Type) as IComponent;
			var l_Base = l_Comp as BusinessComponent;
			if (l_Base != null) l_Base.User = user;
			return l_Comp;
		}

		public static StringResources Strings { get; set; }
		public static DateTime GetDateToday() { return DateTime.Today; }
		public static ConfigContext ConfigContext { get; set; }
		public static EnumerationsConfig EnumerationsConfig { get; set; }
		public static UnitsOfMeasureConfig UnitsOfMeasureConfig { get; set; }
	}

	/// <summary>Finds a class by its full name in the loaded assemblies.</summary>
	public static class TypeFinder
	{
		public static Type Find(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			foreach (var l_Asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type l_Type = l_Asm.GetType(name, false);
				if (l_Type != null) return l_Type;
			}
			return null;
		}
	}
}

namespace Welririx.Core.Security
{
	/// <summary>
	/// Sign-in stand-in: every right is granted unless the appSetting DeniedRights (comma separated
	/// right numbers), or the environment variable STORM_DENIED_RIGHTS in its place, lists it.
	/// </summary>
	public class UserInfo
	{
		public string Name { get; set; }

		public bool HasAccess(int accessId)
		{
			string l_Denied = Environment.GetEnvironmentVariable("STORM_DENIED_RIGHTS") ?? ConfigurationManager.AppSettings["DeniedRights"] ?? "";
			foreach (string l_Right in l_Denied.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				if (l_Right.Trim() == accessId.ToString(CultureInfo.InvariantCulture)) return false;
			}
			return true;
		}
	}
}

namespace Welririx.Core.Configuration
{
	public class UnitOfMeasure
	{
		public string UnitName { get; set; }
	}
}

namespace Welririx.Core.ConfigurationNew.Derived.CodeDefAccess
{
	/// <summary>Access rights for code tables; the stand-in grants code tables the rights 0 (always allowed).</summary>
	public class CodeDefAccessConfig
	{
		public int GetAddAccessId(string compClass, string compName) { return 0; }
		public int GetEditAccessId(string compClass, string compName) { return 0; }
		public int GetDeleteAccessId(string compClass, string compName) { return 0; }
	}
}
