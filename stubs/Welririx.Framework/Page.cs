// Stand-in for the maker's framework: the page base that runs an applet's view (InitialLoad once,
// Bind in and out, rules by name, commands, messages), the page built in code for a control view,
// and the Applet.ashx handler that starts applets and serves their views.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.UI.Web.Controls
{
	/// <summary>A view of an applet (?applet=id). Posts copy the controls into the components, then run the rule asked for.</summary>
	public class Page : System.Web.UI.Page
	{
		private bool m_Redirected;
		/// <summary>Controls whose posted text the bound property could not take; they keep the text.</summary>
		private readonly HashSet<IValueControl> m_Unbound = new HashSet<IValueControl>();

		/// <summary>True while a posted value could not be taken by its bound property.</summary>
		internal bool HasUnbound { get { return m_Unbound.Count > 0; } }

		public string HeaderTitle { get; set; }
		/// <summary>The file name of the applet's current view.</summary>
		public string ViewPage { get; set; }
		public ChildVisualApplet Applet { get; private set; }

		public Result AddCommand(object command)
		{
			if (Applet != null) Applet.m_Commands.Add(command);
			return Result.Success;
		}

		internal Dictionary<string, object> Memory(string uniqueId)
		{
			Dictionary<string, object> l_Mem;
			if (!Applet.m_Memory.TryGetValue(uniqueId, out l_Mem)) Applet.m_Memory[uniqueId] = l_Mem = new Dictionary<string, object>();
			return l_Mem;
		}

		protected override void OnInit(EventArgs e)
		{
			Applet = AppletHost.Get(Request.QueryString["applet"] ?? Request.Form["__applet"]);
			if (Applet != null)
			{
				Applet.Page = this;
				ViewPage = System.IO.Path.GetFileName(Applet.ViewUrl ?? "");
			}
			base.OnInit(e);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (Applet == null)
			{
				Redirect("~/Default.aspx");
				return;
			}
			Applet.Page = this;
			LoadContainers();
			Result r = Result.Success;
			if (Request.HttpMethod == "POST")
			{
				Applet.m_ValidationMessages.Clear();
				foreach (IValueControl l_Ctl in ValueControls().ToList())
				{
					if (!l_Ctl.LoadPosted(Request.Form) || string.IsNullOrEmpty(l_Ctl.Bind)) continue;
					try
					{
						Binder.Set(Applet, l_Ctl.Bind, l_Ctl.Value);
					}
					catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException || ex is InvalidCastException)
					{
						m_Unbound.Add(l_Ctl);
						Applet.SetValidationMessage(((Control)l_Ctl).ID, "Not a valid value.");
					}
				}
				Snapshot();
				// The rule runs even beside a value that could not be taken: one that saves refuses it (ValidatePageControls).
				r += RunPostedRule();
			}
			else if (Applet.ViewUrl != null && Applet.m_InitialLoaded.Add(Applet.ViewUrl))
			{
				r += Applet.RunInitialLoad();
			}
			if (!r.IsSuccess && !string.IsNullOrEmpty(r.Message)) Applet.m_Messages.Add(r.Message);
			string l_Nav = Applet.NavigateTo;
			Applet.NavigateTo = null;
			if (l_Nav == "*") l_Nav = AppletHost.ViewLink(Applet);
			if (l_Nav != null && l_Nav != AppletHost.ViewLink(Applet)) Redirect(l_Nav);
			else if (l_Nav != null && Request.HttpMethod == "POST") Redirect(l_Nav);
		}

		private void Redirect(string url)
		{
			m_Redirected = true;
			Response.Redirect(ResolveUrl(url), false);
			Context.ApplicationInstance.CompleteRequest();
		}

		/// <summary>Runs the rule of the posted button, grid action, tab or pop button.</summary>
		private Result RunPostedRule()
		{
			string l_Rule = Request.Form["__rule"];
			if (l_Rule != null)
			{
				Control l_Ctl = FindByUniqueOrClientId(l_Rule);
				var l_Button = l_Ctl as Button;
				if (l_Button != null && !l_Button.Disabled && l_Button.Enabled && !string.IsNullOrEmpty(l_Button.Rule))
				{
					Applet.VContext.SourceID = l_Button.ID;
					return AppletHost.RunRule(Applet, l_Button.Rule, new object[0]);
				}
				var l_Edit = l_Ctl as EditBox;
				if (l_Edit != null && !string.IsNullOrEmpty(l_Edit.PopRule))
				{
					Applet.VContext.SourceID = l_Edit.ID;
					return AppletHost.RunRule(Applet, l_Edit.PopRule, new object[0]);
				}
				return Result.Success;
			}
			string l_GridEvent = Request.Form["__grid"];
			if (l_GridEvent != null)
			{
				string[] l_Parts = l_GridEvent.Split('|');
				var l_Grid = FindByUniqueOrClientId(l_Parts[0]) as Grid;
				if (l_Grid == null || l_Parts.Length < 3) return Result.Success;
				GridState l_State = l_Grid.State;
				string l_Key = l_Parts[2];
				Applet.VContext.SourceID = l_Grid.ID;
				switch (l_Parts[1])
				{
					case "open":
						l_State.SelectedKey = l_Key;
						return AppletHost.RunRule(Applet, l_State.OnDoubleClickRuleId, new object[] { l_Key });
					case "change":
						l_State.SelectedKey = l_Key;
						return AppletHost.RunRule(Applet, l_State.OnRowChangeRuleId, new object[] { l_Key });
					case "add":
						return AppletHost.RunRule(Applet, l_State.OnRowAddRuleId, new object[0]);
					case "delete":
						l_State.m_Rows.RemoveAll(row => row.Key == l_Key);
						l_State.DeletedKeys.Add(l_Key);
						if (!string.IsNullOrEmpty(l_State.OnRowDeleteRuleId)) return AppletHost.RunRule(Applet, l_State.OnRowDeleteRuleId, new object[] { l_Key });
						var l_Search = Applet as Welririx.Search.SearchApplet;
						return l_Search == null ? Result.Success : l_Search.DeleteRecord(l_State, l_Key);
				}
				return Result.Success;
			}
			string l_TabEvent = Request.Form["__tab"];
			if (l_TabEvent != null)
			{
				string[] l_Parts = l_TabEvent.Split('|');
				var l_Pane = FindByUniqueOrClientId(l_Parts[0]) as TabPane;
				var l_Tab = l_Pane == null || l_Parts.Length < 2 ? null : l_Pane.FindControl(l_Parts[1]) as TabPage;
				if (l_Tab == null) return Result.Success;
				Applet.m_CurrentTabs[l_Pane.ID] = l_Tab.ID;
				Applet.VContext.SourceID = l_Pane.ID;
				return string.IsNullOrEmpty(l_Tab.Method) ? Result.Success : AppletHost.RunRule(Applet, l_Tab.Method, new object[] { l_Tab.ID });
			}
			return Result.Success;
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			if (m_Redirected || Applet == null) return;
			LoadContainers();
			foreach (Grid l_Grid in All<Grid>().ToList())
			{
				if (!string.IsNullOrEmpty(l_Grid.State.Bind) && l_Grid.State.Rows.Count == 0) l_Grid.FillFromBind();
			}
			foreach (IValueControl l_Ctl in ValueControls().ToList())
			{
				if (!string.IsNullOrEmpty(l_Ctl.Bind) && !(l_Ctl is Grid) && !m_Unbound.Contains(l_Ctl)) l_Ctl.Value = Binder.Get(Applet, l_Ctl.Bind);
			}
			ApplyCommands();
			Snapshot();
			if (string.IsNullOrEmpty(Title)) Title = HeaderTitle ?? Applet.Title;
			ClientScript.RegisterHiddenField("__applet", Applet.Id);
			var l_Form = All<HtmlForm>().FirstOrDefault();
			if (l_Form != null) l_Form.Controls.AddAt(0, new LiteralControl(MessagesHtml()));
			Applet.m_Messages.Clear();
		}

		private string MessagesHtml()
		{
			var l_Html = new StringBuilder("<h2>" + HttpUtility.HtmlEncode(HeaderTitle ?? Applet.Title) + "</h2>");
			foreach (string l_Msg in Applet.m_Messages) l_Html.Append("<div class=\"message\">" + HttpUtility.HtmlEncode(l_Msg) + "</div>");
			foreach (var l_Val in Applet.m_ValidationMessages) l_Html.Append("<div class=\"validation\">" + HttpUtility.HtmlEncode(l_Val.Key + ": " + l_Val.Value) + "</div>");
			return l_Html.ToString();
		}

		internal string ValidationMessageOf(Control ctl)
		{
			string l_Msg;
			if (Applet == null) return null;
			return Applet.m_ValidationMessages.TryGetValue(ctl.ID ?? "", out l_Msg) || Applet.m_ValidationMessages.TryGetValue(ctl.UniqueID, out l_Msg) ? l_Msg : null;
		}

		private void ApplyCommands()
		{
			foreach (object l_Cmd in Applet.m_Commands)
			{
				var l_Tab = l_Cmd as CmdSetCurrentTab;
				if (l_Tab != null)
				{
					var l_Pane = FindControlDeep(l_Tab.TabPaneId) ?? FindByUniqueOrClientId(l_Tab.TabPaneId);
					if (l_Pane != null) Applet.m_CurrentTabs[l_Pane.ID] = l_Tab.TabId;
				}
				var l_Dis = l_Cmd as CmdSetInternalButtonDisabled;
				if (l_Dis != null)
				{
					Control l_Bar = FindControlDeep(l_Dis.NavBar);
					var l_Button = (l_Bar == null ? null : l_Bar.FindControl(l_Dis.ButtonId)) as Button;
					if (l_Button != null) l_Button.Disabled = l_Dis.Disabled;
				}
				var l_Attr = l_Cmd as CmdSetControlAttribute;
				if (l_Attr != null)
				{
					var l_Ctl = (FindByUniqueOrClientId(l_Attr.ControlId) ?? FindControlDeep(l_Attr.ControlId)) as WControl;
					if (l_Ctl != null && l_Attr.Attribute == "Required") l_Ctl.Required = (bool)Welririx.Core.Business.BusinessComponent.FromDb(l_Attr.Value, typeof(bool));
					if (l_Ctl != null && l_Attr.Attribute == "Enabled") l_Ctl.Enabled = (bool)Welririx.Core.Business.BusinessComponent.FromDb(l_Attr.Value, typeof(bool));
				}
			}
			Applet.m_Commands.Clear();
		}

		/// <summary>Keeps every control's ID, UniqueID and value for the applet's later requests.</summary>
		private void Snapshot()
		{
			foreach (IValueControl l_Ctl in ValueControls())
			{
				var l_C = (Control)l_Ctl;
				if (l_C.ID != null) Applet.m_ControlIds[l_C.ID] = l_C.UniqueID;
				Applet.m_ControlValues[l_C.UniqueID] = l_Ctl.Value;
			}
		}

		/// <summary>Loads the controls that the applet put into containers and tabs.</summary>
		internal void LoadContainers()
		{
			if (Applet == null) return;
			bool l_Loaded = true;
			while (l_Loaded)
			{
				l_Loaded = false;
				foreach (UserControlContainer l_Ucc in All<UserControlContainer>().ToList())
				{
					string l_Url;
					if (l_Ucc.ID != null && Applet.m_Contents.TryGetValue(l_Ucc.ID, out l_Url) && l_Url != l_Ucc.LoadedUrl)
					{
						l_Ucc.Controls.Clear();
						l_Ucc.Controls.Add(Load(l_Url, l_Ucc.ID + "_c"));
						l_Ucc.LoadedUrl = l_Url;
						l_Loaded = true;
					}
				}
				foreach (TabPage l_Tab in All<TabPage>().ToList())
				{
					string l_Url;
					if (l_Tab.Parent != null && Applet.m_Contents.TryGetValue(l_Tab.Parent.ID + "|" + l_Tab.ID, out l_Url) && l_Url != l_Tab.LoadedUrl)
					{
						if (l_Tab.LoadedUrl != null) l_Tab.Controls.RemoveAt(l_Tab.Controls.Count - 1);
						l_Tab.Controls.Add(Load(l_Url, l_Tab.ID + "_c"));
						l_Tab.LoadedUrl = l_Url;
						l_Loaded = true;
					}
				}
			}
		}

		private Control Load(string url, string id)
		{
			Control l_Ctl = LoadControl(url);
			l_Ctl.ID = id;
			return l_Ctl;
		}

		internal IEnumerable<T> All<T>() where T : Control { return Descendants(this).OfType<T>(); }

		private static IEnumerable<Control> Descendants(Control root)
		{
			foreach (Control l_C in root.Controls)
			{
				yield return l_C;
				foreach (Control l_D in Descendants(l_C)) yield return l_D;
			}
		}

		internal IEnumerable<IValueControl> ValueControls() { return Descendants(this).OfType<IValueControl>(); }

		/// <summary>The first control with this ID anywhere in the page.</summary>
		internal Control FindControlDeep(string id)
		{
			if (string.IsNullOrEmpty(id)) return null;
			return Descendants(this).FirstOrDefault(c => c.ID == id);
		}

		internal Control FindByUniqueOrClientId(string id)
		{
			if (string.IsNullOrEmpty(id)) return null;
			return Descendants(this).FirstOrDefault(c => c.ID != null && (c.UniqueID == id || c.ClientID == id || id.EndsWith("_" + c.ID) && c.ClientID.EndsWith(id.Substring(id.LastIndexOf('_', id.Length - c.ID.Length - 1) + 1))));
		}

		/// <summary>True when the control shows in the view now: visible, and on no tab but its pane's current one.</summary>
		internal static bool IsShown(Control ctl)
		{
			if (!ctl.Visible) return false;
			for (Control l_C = ctl; l_C != null; l_C = l_C.Parent)
			{
				var l_Tab = l_C as TabPage;
				var l_Pane = l_Tab == null ? null : l_Tab.Parent as TabPane;
				if (l_Pane != null && l_Pane.CurrentTab != l_Tab.ID) return false;
			}
			return true;
		}

		internal IValueControl FindValueControl(string name)
		{
			return (FindByUniqueOrClientId(name) ?? FindControlDeep(name)) as IValueControl;
		}
	}

	/// <summary>An info viewer's page.</summary>
	public class InfoViewerPage : Page { }

	/// <summary>The page built in code that shows an applet's control view (.ascx).</summary>
	public class AppletViewPage : Page
	{
		/// <summary>Built in code, the page has no file of its own: it resolves URLs as Applet.ashx, which serves it.</summary>
		public AppletViewPage() { AppRelativeVirtualPath = "~/Applet.ashx"; }

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			var l_Html = new LiteralControl("<!DOCTYPE html><html><head><title>Storm</title><link rel=\"stylesheet\" href=\"" + ResolveUrl("~/site.css") + "\" /></head><body><p><a href=\"" + ResolveUrl("~/Default.aspx") + "\">Start page</a></p>");
			Controls.Add(l_Html);
			var l_Form = new HtmlForm { ID = "f" };
			Controls.Add(l_Form);
			Controls.Add(new LiteralControl("</body></html>"));
			if (Applet != null && Applet.ViewUrl != null)
			{
				Control l_View = LoadControl(Applet.ViewUrl);
				l_View.ID = "v";
				l_Form.Controls.Add(l_View);
			}
		}
	}
}

namespace Welririx.UI.Web
{
	/// <summary>
	/// Applet.ashx: ?start=&lt;applet class&gt;[&amp;key=] starts an applet and goes to its view;
	/// ?applet=&lt;id&gt; serves an applet's control view in a page built in code.
	/// </summary>
	public class AppletHandler : IHttpHandler, IRequiresSessionState
	{
		public bool IsReusable { get { return false; } }

		public void ProcessRequest(HttpContext context)
		{
			string l_Start = context.Request.QueryString["start"];
			if (l_Start != null)
			{
				ChildVisualApplet l_Applet;
				Result r = AppletHost.Start(l_Start, context.Request.QueryString["key"], out l_Applet);
				if (l_Applet == null)
				{
					context.Response.StatusCode = 404;
					context.Response.Write(HttpUtility.HtmlEncode(r.Message));
					return;
				}
				if (!r.IsSuccess && !string.IsNullOrEmpty(r.Message)) l_Applet.m_Messages.Add(r.Message);
				string l_Nav = l_Applet.Closed ? l_Applet.NavigateTo : AppletHost.ViewLink(l_Applet);
				l_Applet.NavigateTo = null;
				if (!l_Applet.Closed && l_Applet.ViewUrl == null) l_Nav = "~/Default.aspx?refused=" + HttpUtility.UrlEncode(l_Start);
				context.Response.Redirect(VirtualPathUtility.ToAbsolute(l_Nav.Split('?')[0]) + (l_Nav.Contains("?") ? l_Nav.Substring(l_Nav.IndexOf('?')) : ""), false);
				return;
			}
			ChildVisualApplet l_Shown = AppletHost.Get(context.Request.QueryString["applet"] ?? context.Request.Form["__applet"]);
			if (l_Shown == null || l_Shown.ViewUrl == null || !l_Shown.ViewUrl.EndsWith(".ascx", StringComparison.OrdinalIgnoreCase))
			{
				string l_Link = l_Shown == null ? "~/Default.aspx" : AppletHost.ViewLink(l_Shown);
				context.Response.Redirect(VirtualPathUtility.ToAbsolute(l_Link.Split('?')[0]) + (l_Link.Contains("?") ? l_Link.Substring(l_Link.IndexOf('?')) : ""), false);
				return;
			}
			((IHttpHandler)new Welririx.UI.Web.Controls.AppletViewPage()).ProcessRequest(context);
		}
	}
}
