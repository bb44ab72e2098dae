using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;
using Xunit;

namespace Storm.Tests
{
	/// <summary>
	/// Starts the program as ./run does (fastcgi-mono-server4 behind nginx) on free ports with a
	/// fresh database, for the tests of one collection.
	/// </summary>
	public class Site : IDisposable
	{
		private readonly List<Process> m_Processes = new List<Process>();
		public string Root { get; private set; }
		public string DbPath { get; private set; }

		public Site() : this(null) { }

		protected Site(string deniedRights)
		{
			string l_Repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
			DbPath = Path.Combine(Path.GetTempPath(), "storm-test-" + Guid.NewGuid().ToString("N") + ".db");
			int l_Port = FreePort(), l_Fcgi = FreePort();
			Root = "http://127.0.0.1:" + l_Port;
			var l_Start = new ProcessStartInfo("bash", Path.Combine(l_Repo, "run")) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
			l_Start.EnvironmentVariables["PORT"] = l_Port.ToString();
			l_Start.EnvironmentVariables["FCGIPORT"] = l_Fcgi.ToString();
			l_Start.EnvironmentVariables["STORM_DB"] = DbPath;
			if (deniedRights != null) l_Start.EnvironmentVariables["STORM_DENIED_RIGHTS"] = deniedRights;
			l_Start.EnvironmentVariables.Remove("MONO_ENV_OPTIONS");
			var l_Proc = Process.Start(l_Start);
			l_Proc.OutputDataReceived += (s, e) => { };
			l_Proc.ErrorDataReceived += (s, e) => { };
			l_Proc.BeginOutputReadLine();
			l_Proc.BeginErrorReadLine();
			m_Processes.Add(l_Proc);
			var l_Client = new Browser(this);
			for (int i = 0; i < 120; i++)
			{
				try { if (l_Client.Get("/Default.aspx").Contains("Storm")) return; }
				catch (Exception) { }
				Thread.Sleep(500);
			}
			throw new InvalidOperationException("The site did not start");
		}

		private static int FreePort()
		{
			var l_L = new TcpListener(IPAddress.Loopback, 0);
			l_L.Start();
			int l_Port = ((IPEndPoint)l_L.LocalEndpoint).Port;
			l_L.Stop();
			return l_Port;
		}

		/// <summary>Rows of the site's database, each as column name to text (none while the table is not made).</summary>
		public List<Dictionary<string, string>> Rows(string sql)
		{
			var l_Rows = new List<Dictionary<string, string>>();
			using (var l_Conn = new SqliteConnection("Data Source=" + DbPath + ";Version=3;"))
			{
				l_Conn.Open();
				using (var l_Cmd = l_Conn.CreateCommand())
				{
					l_Cmd.CommandText = sql;
					SqliteDataReader l_Reader;
					try { l_Reader = l_Cmd.ExecuteReader(); }
					catch (SqliteException ex) when (ex.Message.Contains("no such table")) { return l_Rows; }
					using (var l_Rd = l_Reader)
					{
						while (l_Rd.Read())
						{
							var l_Row = new Dictionary<string, string>();
							for (int i = 0; i < l_Rd.FieldCount; i++) l_Row[l_Rd.GetName(i)] = l_Rd.IsDBNull(i) ? null : Convert.ToString(l_Rd.GetValue(i));
							l_Rows.Add(l_Row);
						}
					}
				}
			}
			return l_Rows;
		}

		public void Dispose()
		{
			foreach (Process l_P in m_Processes)
			{
				try { Process.Start("pkill", "-TERM -P " + l_P.Id).WaitForExit(); l_P.Kill(); } catch (Exception) { }
			}
			try { File.Delete(DbPath); } catch (Exception) { }
		}
	}

	/// <summary>The site with the rights to add and to edit meter reader codes refused.</summary>
	public class NoSaveSite : Site
	{
		public NoSaveSite() : base("8267,8668") { }
	}

	/// <summary>The site with the right to open meter reader codes refused.</summary>
	public class NoOpenSite : Site
	{
		public NoOpenSite() : base("8266") { }
	}

	/// <summary>The site with the right of the backflow inspection types' parent access group (3933) refused.</summary>
	public class NoInspTypeSite : Site
	{
		public NoInspTypeSite() : base("3933") { }
	}

	/// <summary>A browser session: follows redirects, keeps the cookie, posts the current form.</summary>
	public class Browser
	{
		private readonly Site m_Site;
		private readonly HttpClient m_Http;
		public string Url { get; private set; }
		public string Html { get; private set; }

		public Browser(Site site)
		{
			m_Site = site;
			m_Http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true });
			m_Http.Timeout = TimeSpan.FromSeconds(120);
		}

		public string Get(string path)
		{
			var l_Resp = m_Http.GetAsync(m_Site.Root + path).Result;
			Url = l_Resp.RequestMessage.RequestUri.PathAndQuery;
			Html = l_Resp.Content.ReadAsStringAsync().Result;
			return Html;
		}

		/// <summary>Starts an applet from the start page's link.</summary>
		public string Start(string applet, string key = null)
		{
			return Get("/Applet.ashx?start=" + applet + (key == null ? "" : "&key=" + Uri.EscapeDataString(key)));
		}

		/// <summary>The name under which the current view posts the control with this ID.</summary>
		public string NameOf(string id)
		{
			Match l_M = Regex.Match(Html, "name=\"([^\"]*?\\$?" + Regex.Escape(id) + ")\"");
			Assert.True(l_M.Success, "no control " + id + " on " + Url);
			return l_M.Groups[1].Value;
		}

		/// <summary>The value the current view shows in a text control.</summary>
		public string ValueOf(string id)
		{
			Match l_M = Regex.Match(Html, "name=\"[^\"]*?\\$?" + Regex.Escape(id) + "\" value=\"([^\"]*)\"");
			return l_M.Success ? WebUtility.HtmlDecode(l_M.Groups[1].Value) : null;
		}

		/// <summary>Posts the form's fields as shown, with the given controls changed, and one event (e.g. __rule=btnSave).</summary>
		public string Post(string eventName, string eventValue, params string[] idValues)
		{
			var l_Fields = new List<KeyValuePair<string, string>>();
			var l_Set = new Dictionary<string, string>();
			for (int i = 0; i + 1 < idValues.Length; i += 2) l_Set[NameOf(idValues[i])] = idValues[i + 1];
			foreach (Match l_M in Regex.Matches(Html, "<input type=\"(text|hidden)\"[^>]*? name=\"([^\"]+)\" value=\"([^\"]*)\""))
			{
				string l_Name = l_M.Groups[2].Value;
				if (l_Name.StartsWith("__VIEW") || l_Set.ContainsKey(l_Name)) continue;
				l_Fields.Add(new KeyValuePair<string, string>(l_Name, WebUtility.HtmlDecode(l_M.Groups[3].Value)));
			}
			foreach (Match l_M in Regex.Matches(Html, "<input type=\"checkbox\" id=\"[^\"]*\" name=\"([^\"]+)\" value=\"1\" checked"))
			{
				if (!l_Set.ContainsKey(l_M.Groups[1].Value)) l_Fields.Add(new KeyValuePair<string, string>(l_M.Groups[1].Value, "1"));
			}
			foreach (Match l_M in Regex.Matches(Html, "<select id=\"[^\"]*\" name=\"([^\"]+)\"[^>]*>.*?</select>", RegexOptions.Singleline))
			{
				if (l_Set.ContainsKey(l_M.Groups[1].Value)) continue;
				Match l_Sel = Regex.Match(l_M.Value, "<option value=\"([^\"]*)\" selected");
				l_Fields.Add(new KeyValuePair<string, string>(l_M.Groups[1].Value, l_Sel.Success ? WebUtility.HtmlDecode(l_Sel.Groups[1].Value) : ""));
			}
			foreach (var l_Pair in l_Set) l_Fields.Add(l_Pair);
			if (eventName != null) l_Fields.Add(new KeyValuePair<string, string>(eventName, eventValue));
			string l_Action = Url;
			var l_Resp = m_Http.PostAsync(m_Site.Root + l_Action, new FormUrlEncodedContent(l_Fields)).Result;
			Url = l_Resp.RequestMessage.RequestUri.PathAndQuery;
			Html = l_Resp.Content.ReadAsStringAsync().Result;
			return Html;
		}

		/// <summary>Clicks a button (by ID) of the current view, or an edit box's pop button.</summary>
		public string Click(string buttonId, params string[] idValues)
		{
			Match l_M = Regex.Match(Html, "<button type=\"submit\" id=\"[^\"]*?" + Regex.Escape(buttonId) + "\" name=\"__rule\" value=\"([^\"]*)\"");
			return Post("__rule", l_M.Success ? l_M.Groups[1].Value : NameOf(buttonId), idValues);
		}

		/// <summary>Runs a grid's row action (open, change, delete) or add ("add", "").</summary>
		public string GridEvent(string gridId, string action, string key, params string[] idValues)
		{
			Match l_M = Regex.Match(Html, "name=\"__grid\" value=\"([^\"]*?" + Regex.Escape(gridId + "|" + action + "|" + key) + ")\"");
			Assert.True(l_M.Success, "no " + action + " " + key + " in grid " + gridId + " on " + Url);
			return Post("__grid", WebUtility.HtmlDecode(l_M.Groups[1].Value), idValues);
		}

		/// <summary>Clicks a tab of a tab pane.</summary>
		public string Tab(string paneId, string tabId)
		{
			Match l_M = Regex.Match(Html, "name=\"__tab\" value=\"([^\"]*?" + Regex.Escape(paneId + "|" + tabId) + ")\"");
			Assert.True(l_M.Success, "no tab " + tabId + " on " + Url);
			return Post("__tab", WebUtility.HtmlDecode(l_M.Groups[1].Value));
		}
	}
}
