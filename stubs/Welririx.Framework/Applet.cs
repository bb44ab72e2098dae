// Stand-in for the maker's framework (Welririx.UI.Web): the applet base that holds a screen's
// logic, its components and state, its views and the child applets it starts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.UI.Web.Controls;

namespace Welririx.UI.Web
{
	/// <summary>
	/// An applet: the logic behind one screen. It keeps its components (CompList) and state in the
	/// session, opens views (a stack: a modal view opened on top of its own view closes back to it),
	/// starts child applets and hands their values to a callback when they close.
	/// </summary>
	public class ChildVisualApplet
	{
		private readonly Dictionary<string, object> m_State = new Dictionary<string, object>();
		internal readonly List<string> m_Views = new List<string>();
		internal readonly Dictionary<string, string> m_Titles = new Dictionary<string, string>();
		/// <summary>Per-control memory that outlives a request (grid state, items, enabled ...), by control UniqueID.</summary>
		internal readonly Dictionary<string, Dictionary<string, object>> m_Memory = new Dictionary<string, Dictionary<string, object>>();
		/// <summary>Control ID to UniqueID of the controls the views showed last.</summary>
		internal readonly Dictionary<string, string> m_ControlIds = new Dictionary<string, string>();
		internal readonly Dictionary<string, object> m_ControlValues = new Dictionary<string, object>();
		internal readonly Dictionary<string, string> m_ValidationMessages = new Dictionary<string, string>();
		internal readonly List<string> m_Messages = new List<string>();
		internal readonly List<object> m_Commands = new List<object>();
		/// <summary>Loaded content of containers and tabs: container or "pane|tab" to control url.</summary>
		internal readonly Dictionary<string, string> m_Contents = new Dictionary<string, string>();
		internal readonly Dictionary<string, string> m_CurrentTabs = new Dictionary<string, string>();
		internal readonly Dictionary<string, ChildVisualApplet> m_Contained = new Dictionary<string, ChildVisualApplet>();
		internal readonly HashSet<string> m_InitialLoaded = new HashSet<string>();
		private UserInfo m_User;

		public ChildVisualApplet()
		{
			m_User = new UserInfo { Name = "user" };
			Id = Guid.NewGuid().ToString("N").Substring(0, 12);
			VContext = new Context { CurrentUser = m_User, InstanceId = Id };
			CompList = new ComponentList(m_User);
			Width = 600;
			Height = 400;
		}

		internal string Id { get; private set; }
		internal ChildVisualApplet Parent { get; set; }
		internal EventDelegate Callback { get; set; }
		internal bool Closed { get; set; }
		/// <summary>Where the browser goes after the current rule: null stays, "*" is this applet's current view, else a link.</summary>
		internal string NavigateTo { get; set; }
		internal string ViewUrl { get { return m_Views.Count == 0 ? null : m_Views[m_Views.Count - 1]; } }
		internal string Title { get { string t; return ViewUrl != null && m_Titles.TryGetValue(ViewUrl, out t) ? t : GetType().Name; } }

		#region Overridables

		protected virtual Result SetDefaultValues() { return Result.Success; }
		protected virtual Result InitialLoad() { return Result.Success; }
		public virtual Result InitView() { return Result.Success; }
		public virtual Result InitView(object key) { return InitView(); }
		protected virtual void CleanUpStateSettings() { }
		protected virtual Result RetrieveStateSettings() { return Result.Success; }
		protected virtual void SaveStateSettings(bool p_IsFinal) { }
		protected virtual string PageUrl { get { return null; } }

		/// <summary>Saves every component in CompList (Update, or Add when it was never stored) and closes.</summary>
		public virtual Result DefaultSaveRule()
		{
			Result r = Result.Success;
			if (!ValidatePageControls()) return r;
			foreach (IComponent l_Comp in CompList.All)
			{
				r += l_Comp.IsLoaded ? l_Comp.Update() : l_Comp.Add();
			}
			if (r.IsSuccess) r += CloseModalView(true);
			return r;
		}

		public virtual Result DefaultCancelRule() { return CloseModalView(); }

		internal Result RunSetDefaultValues() { return SetDefaultValues(); }
		internal Result RunInitialLoad() { return InitialLoad(); }
		internal Result RunRetrieveStateSettings() { return RetrieveStateSettings(); }
		internal void RunSaveStateSettings(bool final) { SaveStateSettings(final); }
		internal void RunCleanUp() { CleanUpStateSettings(); }

		#endregion

		#region Context

		public ComponentList CompList { get; private set; }
		public UserInfo CurrentUser { get { return m_User; } }
		public Context Context { get { return VContext; } }
		public Context VContext { get; private set; }
		public string PagePath { get { return "~/Storm"; } }
		/// <summary>The page that shows this applet's view in the current request (null between requests).</summary>
		public Welririx.UI.Web.Controls.Page Page { get; internal set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public bool IsClean { get; set; }
		public bool IsNewWindow { get { return false; } }

		public IComponent NewComponent(string moniker) { return ServerApplication.NewComponent(moniker, m_User); }
		public IComponent NewComponent(string moniker, UserInfo user) { return ServerApplication.NewComponent(moniker, user); }

		/// <summary>Creates the component class that implements T (named like T without its leading I).</summary>
		public T NewComponent<T>()
		{
			Type l_Type = typeof(T);
			string l_Name = l_Type.Namespace + "." + (l_Type.IsInterface && l_Type.Name.StartsWith("I") ? l_Type.Name.Substring(1) : l_Type.Name);
			return (T)(object)NewComponent(l_Name);
		}

		#endregion

		#region Controls

		public System.Web.UI.Control FindControl(string id)
		{
			return Page == null ? null : Page.FindControlDeep(id);
		}

		public T FindControl<T>(string id) where T : System.Web.UI.Control { return FindControl(id) as T; }

		/// <summary>The UniqueID under which the current view shows the control, or null when it does not show it now (e.g. on another tab).</summary>
		public string GetDecoratedName(string name)
		{
			System.Web.UI.Control l_Ctl = FindControl(name);
			return l_Ctl != null && Welririx.UI.Web.Controls.Page.IsShown(l_Ctl) ? l_Ctl.UniqueID : null;
		}

		/// <summary>The value of a control by ID or decorated name: text, bool, selected value, or a grid's GridState.</summary>
		public object GetControlValue(string name)
		{
			if (name == null) return null;
			if (Page != null)
			{
				IValueControl l_Ctl = Page.FindValueControl(name);
				if (l_Ctl != null) return l_Ctl.Value;
			}
			object l_Val;
			if (m_ControlValues.TryGetValue(name, out l_Val)) return l_Val;
			string l_Unique;
			return m_ControlIds.TryGetValue(name, out l_Unique) && m_ControlValues.TryGetValue(l_Unique, out l_Val) ? l_Val : null;
		}

		/// <summary>The value of the first control whose name contains the text.</summary>
		public object GetControlValueContaining(string name)
		{
			if (Page != null)
			{
				foreach (IValueControl l_Ctl in Page.ValueControls())
				{
					if (((System.Web.UI.Control)l_Ctl).UniqueID.Contains(name)) return l_Ctl.Value;
				}
			}
			foreach (var l_Pair in m_ControlValues)
			{
				if (l_Pair.Key.Contains(name)) return l_Pair.Value;
			}
			return null;
		}

		public T GetControlValueContaining<T>(string name)
		{
			object l_Val = GetControlValueContaining(name);
			if (l_Val == null) return default(T);
			if (typeof(T) == typeof(string)) return (T)(object)l_Val.CastToString();
			return (T)l_Val;
		}

		/// <summary>Sets a control's value; a bound control's component takes it too, so that the next bind shows it.</summary>
		public Result SetControlValue(string name, object value)
		{
			IValueControl l_Ctl = Page == null ? null : Page.FindValueControl(name);
			if (l_Ctl == null) return new Result(30140, ResultSeverity.Error, "No control " + name);
			l_Ctl.Value = value;
			if (!string.IsNullOrEmpty(l_Ctl.Bind)) Binder.Set(this, l_Ctl.Bind, value);
			return Result.Success;
		}

		public Result SetControlValueContaining(string name, object value)
		{
			if (Page != null)
			{
				foreach (IValueControl l_Ctl in Page.ValueControls())
				{
					if (((System.Web.UI.Control)l_Ctl).UniqueID.Contains(name))
					{
						l_Ctl.Value = value;
						if (!string.IsNullOrEmpty(l_Ctl.Bind)) Binder.Set(this, l_Ctl.Bind, value);
						return Result.Success;
					}
				}
			}
			return new Result(30140, ResultSeverity.Error, "No control containing " + name);
		}

		public Result EnableControl(string name, bool enable)
		{
			var l_Ctl = FindControl(name) as System.Web.UI.WebControls.WebControl;
			if (l_Ctl == null) return new Result(30140, ResultSeverity.Error, "No control " + name);
			l_Ctl.Enabled = enable;
			return Result.Success;
		}

		/// <summary>Checks the current view's Required controls; an empty one gets a validation message.</summary>
		public bool ValidatePageControls()
		{
			if (Page == null) return true;
			// A typed value its bound property could not take has its message already.
			bool l_Valid = !Page.HasUnbound;
			foreach (IValueControl l_Ctl in Page.ValueControls())
			{
				var l_Web = (System.Web.UI.WebControls.WebControl)l_Ctl;
				if (!l_Ctl.Required || !l_Web.Enabled) continue;
				if (l_Ctl.Value == null || l_Ctl.Value.CastToString().Trim().Length == 0)
				{
					SetValidationMessage(l_Web.ID, "A value is required.");
					l_Valid = false;
				}
			}
			return l_Valid;
		}

		/// <summary>Validates the applets whose views are held in this applet's containers.</summary>
		public Result ValidateChildApplets()
		{
			Result r = Result.Success;
			foreach (ChildVisualApplet l_Child in m_Contained.Values)
			{
				if (!l_Child.ValidatePageControls()) r += new Result(30141, ResultSeverity.Error, "A child view is not valid");
			}
			return r;
		}

		public void SetValidationMessage(string name, string message) { m_ValidationMessages[name] = message; }

		/// <summary>The object a bind path such as "Key.Property.Sub" names in CompList.</summary>
		public object GetComponentProperty(string bind) { return Binder.Get(this, bind); }

		#endregion

		#region State and strings

		public object GetStateValue(string key) { object v; return m_State.TryGetValue(key, out v) ? v : null; }

		public T GetStateValue<T>(string key)
		{
			object l_Val = GetStateValue(key);
			return l_Val == null ? default(T) : (T)l_Val;
		}

		public void SaveStateValue(string key, object value) { m_State[key] = value; }
		public void ClearStateValue(string key) { m_State.Remove(key); }

		public Result LoadLocalString(ref string text, string id) { return ServerApplication.Strings.LoadLocalString(ref text, this, id); }

		public Result LoadLocalString(ref string text, string id, params string[] args)
		{
			Result r = LoadLocalString(ref text, id);
			if (args != null && args.Length > 0) text = text + " " + string.Join(" ", args);
			return r;
		}

		public string GetLocalString(string id)
		{
			string l_Text = id;
			LoadLocalString(ref l_Text, id);
			return l_Text;
		}

		#endregion

		#region Views and messages

		public Result OpenMessageBox(string message)
		{
			m_Messages.Add(message);
			return Result.Success;
		}

		public Result OpenMessageBox(string message, CmdShowMessageBox.MessageBoxType type) { return OpenMessageBox(message); }

		public void OpenErrorBox(Exception ex) { m_Messages.Add("Error: " + ex.Message); }

		/// <summary>Opens a view on top of the applet's current one.</summary>
		public Result OpenModalWindow(string url, int width, int height, string title)
		{
			m_InitialLoaded.Remove(url);
			m_Views.Add(url);
			if (title != null) m_Titles[url] = title;
			NavigateTo = "*";
			return Result.Success;
		}

		/// <summary>Shows a view in place of the applet's current one.</summary>
		public Result OpenWindow(string url, int width, int height)
		{
			if (m_Views.Count > 0) m_Views.RemoveAt(m_Views.Count - 1);
			m_Views.Add(url);
			NavigateTo = "*";
			return Result.Success;
		}

		public void SetViewTabTitle(string title)
		{
			if (ViewUrl != null) m_Titles[ViewUrl] = title;
		}

		/// <summary>Loads a control into a UserControlContainer of the current view (named by its ID or its ClientID).</summary>
		public Result SwapView(string containerId, string url)
		{
			if (Page != null)
			{
				var l_Ctl = Page.FindControlDeep(containerId) ?? Page.FindByUniqueOrClientId(containerId);
				if (l_Ctl != null) containerId = l_Ctl.ID;
			}
			m_Contents[containerId] = url;
			if (Page != null) Page.LoadContainers();
			return Result.Success;
		}

		/// <summary>Loads a control into a tab of a TabPane and makes it the current tab.</summary>
		public Result FillTab(string sourceId, string tabKey, string url)
		{
			string l_Pane = sourceId;
			if (Page != null)
			{
				var l_Ctl = Page.FindControlDeep(sourceId) ?? Page.FindByUniqueOrClientId(sourceId);
				if (l_Ctl != null) l_Pane = l_Ctl.ID;
			}
			m_Contents[l_Pane + "|" + tabKey] = url;
			m_CurrentTabs[l_Pane] = tabKey;
			if (Page != null) Page.LoadContainers();
			return Result.Success;
		}

		/// <summary>Starts an applet whose view is shown in a container of this applet's view.</summary>
		public Result ChangeContainerChild(string containerId, string a, string moniker, string b, bool c, object[] args)
		{
			ChildVisualApplet l_Child;
			Result r = AppletHost.Create(moniker, out l_Child);
			if (!r.IsSuccess) return r;
			l_Child.Parent = this;
			r += AppletHost.CallInitView(l_Child, args ?? new object[0]);
			l_Child.NavigateTo = null;
			m_Contained[containerId] = l_Child;
			if (l_Child.ViewUrl != null) r += SwapView(containerId, l_Child.ViewUrl);
			return r;
		}

		/// <summary>Starts a child applet on top of this one; its values come back through the callback.</summary>
		public Result CallChildApplet(string moniker, EventDelegate callback, params object[] args)
		{
			ChildVisualApplet l_Child;
			Result r = AppletHost.Create(moniker, out l_Child);
			if (!r.IsSuccess) return r;
			l_Child.Parent = this;
			l_Child.Callback = callback;
			r += AppletHost.CallInitView(l_Child, args ?? new object[0]);
			if (l_Child.Closed) return r;
			if (l_Child.ViewUrl == null)
			{
				l_Child.Close(new object[0]);
				return r;
			}
			NavigateTo = AppletHost.ViewLink(l_Child);
			return r;
		}

		public Result CloseModalView() { return Close(new object[0]); }
		public Result CloseModalView(bool refresh) { return Close(new object[0]); }
		public Result CloseModalView(bool refresh, params object[] values) { return Close(values ?? new object[0]); }

		/// <summary>Closes the view on top and runs the named rule on the applet.</summary>
		public Result CloseModalView(string ruleId)
		{
			if (m_Views.Count > 1)
			{
				m_Views.RemoveAt(m_Views.Count - 1);
				NavigateTo = "*";
				return AppletHost.RunRule(this, ruleId, new object[0]);
			}
			return Close(new object[0]);
		}

		/// <summary>Closes the top view; with none left the applet ends (once) and the parent's callback gets the values.</summary>
		internal Result Close(object[] values)
		{
			if (m_Views.Count > 1)
			{
				m_Views.RemoveAt(m_Views.Count - 1);
				NavigateTo = "*";
				return Result.Success;
			}
			Result r = Result.Success;
			if (Closed) return r;
			Closed = true;
			CleanUpStateSettings();
			AppletHost.Remove(this);
			if (Parent != null)
			{
				if (Callback != null) r += Callback(values);
				string l_ParentNav = Parent.NavigateTo;
				Parent.NavigateTo = null;
				NavigateTo = l_ParentNav == null || l_ParentNav == "*" ? AppletHost.ViewLink(Parent) : l_ParentNav;
			}
			else
			{
				NavigateTo = "~/Default.aspx";
			}
			return r;
		}

		#endregion
	}

	/// <summary>Reads and writes the values a Bind path names ("Key.Property[.Sub]" over CompList).</summary>
	public static class Binder
	{
		public static object Get(ChildVisualApplet applet, string bind)
		{
			object l_Owner;
			PropertyInfo l_Prop;
			if (!Resolve(applet, bind, false, out l_Owner, out l_Prop)) return null;
			return l_Prop == null ? l_Owner : l_Prop.GetValue(l_Owner, null);
		}

		public static void Set(ChildVisualApplet applet, string bind, object value)
		{
			object l_Owner;
			PropertyInfo l_Prop;
			if (!Resolve(applet, bind, true, out l_Owner, out l_Prop) || l_Prop == null || !l_Prop.CanWrite) return;
			l_Prop.SetValue(l_Owner, BusinessComponent.FromDb(value, l_Prop.PropertyType), null);
		}

		private static bool Resolve(ChildVisualApplet applet, string bind, bool create, out object owner, out PropertyInfo prop)
		{
			owner = null;
			prop = null;
			if (string.IsNullOrEmpty(bind)) return false;
			string[] l_Parts = bind.Split('.');
			owner = applet.CompList.GetByID(l_Parts[0]);
			if (owner == null)
			{
				foreach (ChildVisualApplet l_Child in applet.m_Contained.Values)
				{
					owner = l_Child.CompList.GetByID(l_Parts[0]);
					if (owner != null) break;
				}
			}
			if (owner == null) return false;
			for (int i = 1; i < l_Parts.Length; i++)
			{
				prop = FindProperty(owner.GetType(), l_Parts[i]);
				if (prop == null) return false;
				if (i == l_Parts.Length - 1) return true;
				object l_Next = prop.GetValue(owner, null);
				if (l_Next == null && create && prop.CanWrite && !prop.PropertyType.IsInterface && !prop.PropertyType.IsAbstract)
				{
					l_Next = Activator.CreateInstance(prop.PropertyType);
					prop.SetValue(owner, l_Next, null);
				}
				if (l_Next == null) return false;
				owner = l_Next;
				prop = null;
			}
			return true;
		}

		private static PropertyInfo FindProperty(Type t, string name)
		{
			PropertyInfo l_Prop = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (l_Prop != null) return l_Prop;
			foreach (Type l_If in t.GetInterfaces())
			{
				l_Prop = l_If.GetProperty(name);
				if (l_Prop != null) return l_Prop;
			}
			return null;
		}
	}

	/// <summary>Keeps the session's applets, creates them by class name and runs their rules.</summary>
	public static class AppletHost
	{
		private const string m_SESSIONKEY = "Welririx.Applets";

		private static Dictionary<string, ChildVisualApplet> Applets
		{
			get
			{
				var l_Session = HttpContext.Current == null ? null : HttpContext.Current.Session;
				if (l_Session == null) return m_Local;
				var l_Dict = l_Session[m_SESSIONKEY] as Dictionary<string, ChildVisualApplet>;
				if (l_Dict == null)
				{
					l_Dict = new Dictionary<string, ChildVisualApplet>();
					l_Session[m_SESSIONKEY] = l_Dict;
				}
				return l_Dict;
			}
		}

		private static readonly Dictionary<string, ChildVisualApplet> m_Local = new Dictionary<string, ChildVisualApplet>();

		public static ChildVisualApplet Get(string id)
		{
			ChildVisualApplet l_Applet;
			return id != null && Applets.TryGetValue(id, out l_Applet) ? l_Applet : null;
		}

		internal static void Remove(ChildVisualApplet applet) { Applets.Remove(applet.Id); }

		/// <summary>Finds an applet class by full name, or by simple name in the storm and asset namespaces.</summary>
		public static Type FindAppletType(string name)
		{
			foreach (string l_Full in new[] { name, "Welririx.AssetManagement.Storm." + name, "Welririx.AssetManagement." + name })
			{
				Type l_Type = TypeFinder.Find(l_Full);
				if (l_Type != null && typeof(ChildVisualApplet).IsAssignableFrom(l_Type)) return l_Type;
			}
			return null;
		}

		internal static Result Create(string moniker, out ChildVisualApplet applet)
		{
			applet = null;
			Type l_Type = FindAppletType(moniker);
			if (l_Type == null) return new Result(30150, ResultSeverity.Error, "No applet class " + moniker);
			applet = (ChildVisualApplet)Activator.CreateInstance(l_Type);
			if (HttpContext.Current != null && HttpContext.Current.Session != null) applet.VContext.Session = HttpContext.Current.Session;
			Applets[applet.Id] = applet;
			Result r = applet.RunSetDefaultValues();
			r += applet.RunRetrieveStateSettings();
			return r;
		}

		/// <summary>
		/// Starts an applet from the start page: SetDefaultValues, then InitView() or InitView(key). Without a
		/// key, an applet that has no InitView() of its own starts through its one-argument InitView with an
		/// empty value ("" or the type's default).
		/// </summary>
		public static Result Start(string name, string key, out ChildVisualApplet applet)
		{
			Result r = Create(name, out applet);
			if (applet == null) return r;
			object[] l_Args = key == null ? new object[0] : new object[] { key };
			if (key == null && applet.GetType().GetMethod("InitView", Type.EmptyTypes).DeclaringType == typeof(ChildVisualApplet))
			{
				MethodInfo l_One = applet.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(m => m.Name == "InitView" && m.DeclaringType != typeof(ChildVisualApplet) && m.GetParameters().Length == 1);
				if (l_One != null)
				{
					Type l_T = l_One.GetParameters()[0].ParameterType;
					l_Args = new object[] { l_T == typeof(string) ? "" : (l_T.IsValueType ? Activator.CreateInstance(l_T) : null) };
				}
			}
			r += CallInitView(applet, l_Args);
			return r;
		}

		/// <summary>Calls the InitView overload that fits the arguments.</summary>
		internal static Result CallInitView(ChildVisualApplet applet, object[] args)
		{
			MethodInfo l_Best = null;
			object[] l_BestArgs = null;
			int l_BestScore = -1;
			foreach (MethodInfo l_M in applet.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => m.Name == "InitView"))
			{
				int l_Score;
				object[] l_Conv = Fit(l_M.GetParameters(), args, out l_Score);
				if (l_Conv != null && l_Score > l_BestScore)
				{
					l_Best = l_M;
					l_BestArgs = l_Conv;
					l_BestScore = l_Score;
				}
			}
			if (l_Best == null) return new Result(30151, ResultSeverity.Error, "No InitView fits the arguments");
			return Invoke(applet, l_Best, l_BestArgs);
		}

		private static Result Invoke(ChildVisualApplet applet, MethodInfo method, object[] args)
		{
			try
			{
				return method.Invoke(applet, args) as Result ?? Result.Success;
			}
			catch (TargetInvocationException ex)
			{
				applet.OpenErrorBox(ex.InnerException);
				return new Result(30152, ResultSeverity.Error, ex.InnerException.ToString());
			}
		}

		/// <summary>Converts the arguments to the parameters; the score prefers exact types.</summary>
		private static object[] Fit(ParameterInfo[] ps, object[] args, out int score)
		{
			score = 0;
			bool l_Params = ps.Length > 0 && ps[ps.Length - 1].IsDefined(typeof(ParamArrayAttribute), false);
			if (l_Params && !(args.Length == ps.Length && args[args.Length - 1] is object[]))
			{
				if (args.Length < ps.Length - 1) return null;
				var l_Out = new object[ps.Length];
				for (int i = 0; i < ps.Length - 1; i++) l_Out[i] = args[i];
				l_Out[ps.Length - 1] = args.Skip(ps.Length - 1).ToArray();
				return l_Out;
			}
			if (ps.Length != args.Length) return null;
			var l_Conv = new object[args.Length];
			for (int i = 0; i < ps.Length; i++)
			{
				Type l_T = ps[i].ParameterType;
				object l_A = args[i];
				if (l_A == null || l_T.IsInstanceOfType(l_A))
				{
					l_Conv[i] = l_A;
					score += l_T == typeof(object) ? 1 : 3;
					continue;
				}
				try
				{
					l_Conv[i] = BusinessComponent.FromDb(l_A, l_T);
				}
				catch (Exception)
				{
					return null;
				}
				if (l_T == typeof(bool) && !(l_A is bool) && !"true".Equals(l_A as string, StringComparison.OrdinalIgnoreCase) && !"false".Equals(l_A as string, StringComparison.OrdinalIgnoreCase)) return null;
			}
			return l_Conv;
		}

		/// <summary>Runs a public rule method on the applet by name, with the keys it takes.</summary>
		public static Result RunRule(ChildVisualApplet applet, string rule, object[] keys)
		{
			foreach (MethodInfo l_M in applet.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => m.Name == rule).OrderByDescending(m => m.GetParameters().Length))
			{
				int l_Score;
				object[] l_Args = Fit(l_M.GetParameters(), keys, out l_Score);
				if (l_Args == null && keys.Length > 0) l_Args = Fit(l_M.GetParameters(), new object[0], out l_Score);
				if (l_Args != null) return Invoke(applet, l_M, l_Args);
			}
			return new Result(30153, ResultSeverity.Error, "No rule " + rule + " on " + applet.GetType().Name);
		}

		/// <summary>The address of an applet's current view: a page with ?applet=, or Applet.ashx for a control.</summary>
		public static string ViewLink(ChildVisualApplet applet)
		{
			string l_Url = applet.ViewUrl;
			if (l_Url == null) return "~/Default.aspx";
			if (l_Url.EndsWith(".ascx", StringComparison.OrdinalIgnoreCase)) return "~/Applet.ashx?applet=" + applet.Id;
			return l_Url + "?applet=" + applet.Id;
		}
	}
}
