// Stand-in for the maker's framework (Welririx.UI.Web.Controls): the web controls the views are
// made of, rendered as plain HTML. What the code sets on a control (grid settings, items, enabled,
// required ...) is kept in the applet's memory, so that it outlives the request.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.UI.Web.Controls
{
	/// <summary>A control whose value is posted, bound to a component ("Key.Property") and read by applets.</summary>
	public interface IValueControl
	{
		object Value { get; set; }
		string Bind { get; }
		bool Required { get; }
		/// <summary>Takes the posted value; false when the form did not carry the control.</summary>
		bool LoadPosted(NameValueCollection form);
	}

	/// <summary>Base of the stand-in controls: a span with a caption, state kept in the applet's memory.</summary>
	public abstract class WControl : WebControl
	{
		private readonly Dictionary<string, object> m_Local = new Dictionary<string, object>();

		protected WControl() : base(HtmlTextWriterTag.Span) { }

		/// <summary>The component property the control shows, "CompListKey.Property[.Sub]".</summary>
		public string Bind { get; set; }
		/// <summary>Caption shown before the control.</summary>
		public string Label { get; set; }
		public string Text { get { return Get<string>("Text", null); } set { Set("Text", value); } }

		public bool Required { get { return Get("Required", false); } set { Set("Required", value); } }
		public override bool Enabled { get { return Get("Enabled", true); } set { Set("Enabled", value); } }

		private Dictionary<string, object> Memory
		{
			get
			{
				var l_Page = Page as Page;
				return l_Page == null || l_Page.Applet == null || Parent == null ? null : l_Page.Memory(UniqueID);
			}
		}

		protected T Get<T>(string key, T def)
		{
			object l_Val;
			var l_Mem = Memory;
			if (l_Mem != null && l_Mem.TryGetValue(key, out l_Val)) return (T)l_Val;
			return m_Local.TryGetValue(key, out l_Val) ? (T)l_Val : def;
		}

		protected void Set(string key, object value)
		{
			var l_Mem = Memory;
			if (l_Mem != null) l_Mem[key] = value;
			else m_Local[key] = value;
		}

		protected static string Enc(object s) { return HttpUtility.HtmlAttributeEncode(Convert.ToString(s, CultureInfo.InvariantCulture) ?? ""); }

		protected void RenderCaption(HtmlTextWriter w)
		{
			if (!string.IsNullOrEmpty(Label)) w.Write("<label for=\"" + Enc(ClientID) + "\">" + HttpUtility.HtmlEncode(Label) + (Required ? " *" : "") + "</label> ");
		}

		protected void RenderValidation(HtmlTextWriter w)
		{
			var l_Page = Page as Page;
			string l_Msg = l_Page == null ? null : l_Page.ValidationMessageOf(this);
			if (l_Msg != null) w.Write(" <span class=\"validation\">" + HttpUtility.HtmlEncode(l_Msg) + "</span>");
		}
	}

	/// <summary>Text box; a PopRule adds a "..." button that runs that rule.</summary>
	public class EditBox : WControl, IValueControl
	{
		public string PopRule { get; set; }
		public bool MultiLine { get; set; }
		public object Value { get { return Text ?? ""; } set { Text = Format(value); } }

		internal static string Format(object value)
		{
			if (value is DateTime) return (DateTime)value == DateTime.MinValue ? "" : ((DateTime)value).ToString(((DateTime)value).TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
			if (value is System.Drawing.Color) return System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)value);
			return value.CastToString();
		}

		public bool LoadPosted(NameValueCollection form)
		{
			string l_Val = form[UniqueID];
			if (l_Val == null) return false;
			Text = l_Val;
			return true;
		}

		protected override void Render(HtmlTextWriter w)
		{
			w.Write("<span class=\"field\">");
			RenderCaption(w);
			string l_Dis = Enabled ? "" : " readonly=\"readonly\"";
			if (MultiLine) w.Write("<textarea id=\"" + Enc(ClientID) + "\" name=\"" + Enc(UniqueID) + "\"" + l_Dis + ">" + HttpUtility.HtmlEncode(Text ?? "") + "</textarea>");
			else w.Write("<input type=\"text\" id=\"" + Enc(ClientID) + "\" name=\"" + Enc(UniqueID) + "\" value=\"" + Enc(Text) + "\"" + l_Dis + " />");
			if (!string.IsNullOrEmpty(PopRule) && Enabled) w.Write("<button type=\"submit\" name=\"__rule\" value=\"" + Enc(UniqueID) + "\">...</button>");
			RenderValidation(w);
			w.Write("</span> ");
		}
	}

	public class CheckBox : WControl, IValueControl
	{
		public bool Checked { get { return Get("Checked", false); } set { Set("Checked", value); } }
		public object Value { get { return Checked; } set { Checked = (bool)BusinessComponent.FromDb(value, typeof(bool)); } }

		public bool LoadPosted(NameValueCollection form)
		{
			string[] l_Vals = form.GetValues(UniqueID);
			if (l_Vals == null) return false;
			Checked = Array.IndexOf(l_Vals, "1") >= 0;
			return true;
		}

		protected override void Render(HtmlTextWriter w)
		{
			w.Write("<span class=\"field\"><input type=\"hidden\" name=\"" + Enc(UniqueID) + "\" value=\"0\" />");
			w.Write("<input type=\"checkbox\" id=\"" + Enc(ClientID) + "\" name=\"" + Enc(UniqueID) + "\" value=\"1\"" + (Checked ? " checked=\"checked\"" : "") + (Enabled ? "" : " disabled=\"disabled\"") + " /> ");
			RenderCaption(w);
			w.Write("</span> ");
		}
	}

	/// <summary>Text shown as is; bound labels show their property.</summary>
	public class Label : WControl, IValueControl
	{
		public object Value { get { return Text; } set { Text = EditBox.Format(value); } }
		public bool LoadPosted(NameValueCollection form) { return false; }

		protected override void Render(HtmlTextWriter w)
		{
			w.Write("<span class=\"label\" id=\"" + Enc(ClientID) + "\">" + HttpUtility.HtmlEncode(Text ?? Label ?? "") + "</span> ");
		}
	}

	public class DropDownItem
	{
		public DropDownItem(string text, string value, string extra)
		{
			Text = text;
			Value = value;
		}

		public string Text { get; private set; }
		public string Value { get; private set; }
	}

	public class DropDownItemCollection : CollectionBase
	{
		public int Add(DropDownItem item) { return List.Add(item); }
		public DropDownItem this[int index] { get { return (DropDownItem)List[index]; } }
	}

	/// <summary>A list to pick from: Options="a,b" in the markup, Items added by code, or an enum's names when bound to one.</summary>
	public class DropDownBox : WControl, IValueControl
	{
		public string Options { get; set; }

		public DropDownItemCollection Items
		{
			get
			{
				var l_Items = Get<DropDownItemCollection>("Items", null);
				if (l_Items == null)
				{
					l_Items = new DropDownItemCollection();
					foreach (string l_Opt in (Options ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) l_Items.Add(new DropDownItem(l_Opt.Trim(), l_Opt.Trim(), ""));
					Set("Items", l_Items);
				}
				return l_Items;
			}
		}

		public object Value
		{
			get { return Text ?? ""; }
			set
			{
				if (value is Enum && Items.Count == 0)
				{
					foreach (object l_E in Enum.GetValues(value.GetType())) Items.Add(new DropDownItem(l_E.ToString(), l_E.ToString(), ""));
				}
				Text = value is Enum ? value.ToString() : EditBox.Format(value);
			}
		}

		public bool LoadPosted(NameValueCollection form)
		{
			string l_Val = form[UniqueID];
			if (l_Val == null) return false;
			Text = l_Val;
			return true;
		}

		protected override void Render(HtmlTextWriter w)
		{
			w.Write("<span class=\"field\">");
			RenderCaption(w);
			w.Write("<select id=\"" + Enc(ClientID) + "\" name=\"" + Enc(UniqueID) + "\"" + (Enabled ? "" : " disabled=\"disabled\"") + "><option value=\"\"></option>");
			foreach (DropDownItem l_Item in Items)
			{
				w.Write("<option value=\"" + Enc(l_Item.Value) + "\"" + (l_Item.Value == Text ? " selected=\"selected\"" : "") + ">" + HttpUtility.HtmlEncode(l_Item.Text) + "</option>");
			}
			w.Write("</select>");
			RenderValidation(w);
			w.Write("</span> ");
		}
	}

	/// <summary>Radio buttons over Options="a,b".</summary>
	public class RadioButtonArray : DropDownBox
	{
		protected override void Render(HtmlTextWriter w)
		{
			w.Write("<span class=\"field\">");
			RenderCaption(w);
			foreach (DropDownItem l_Item in Items)
			{
				w.Write("<label><input type=\"radio\" name=\"" + Enc(UniqueID) + "\" value=\"" + Enc(l_Item.Value) + "\"" + (l_Item.Value == Text ? " checked=\"checked\"" : "") + " />" + HttpUtility.HtmlEncode(l_Item.Text) + "</label> ");
			}
			w.Write("</span> ");
		}
	}

	/// <summary>A colour typed as #RRGGBB or a name.</summary>
	public class ColorSelector : EditBox { }

	/// <summary>Rich comments: a multi-line text box.</summary>
	public class HTMLComments : EditBox
	{
		public HTMLComments() { MultiLine = true; }
	}

	/// <summary>The ID of an asset, typed in.</summary>
	public class AssetControl : EditBox { }

	/// <summary>Date or number range for searches: two boxes, From and To.</summary>
	public class SearchRange : WControl, IValueControl
	{
		public string From { get { return Get<string>("From", ""); } set { Set("From", value); } }
		public string To { get { return Get<string>("To", ""); } set { Set("To", value); } }
		public object Value { get { return new[] { From, To }; } set { } }

		public bool LoadPosted(NameValueCollection form)
		{
			if (form[UniqueID + "$from"] == null) return false;
			From = form[UniqueID + "$from"];
			To = form[UniqueID + "$to"];
			return true;
		}

		protected override void Render(HtmlTextWriter w)
		{
			w.Write("<span class=\"field\">");
			RenderCaption(w);
			w.Write("<input type=\"text\" name=\"" + Enc(UniqueID + "$from") + "\" value=\"" + Enc(From) + "\" /> to <input type=\"text\" name=\"" + Enc(UniqueID + "$to") + "\" value=\"" + Enc(To) + "\" />");
			RenderValidation(w);
			w.Write("</span> ");
		}
	}

	/// <summary>A button that runs its Rule on the applet.</summary>
	public class Button : WControl
	{
		public string Rule { get; set; }
		public bool Disabled { get { return Get("Disabled", false); } set { Set("Disabled", value); } }

		protected override void Render(HtmlTextWriter w)
		{
			w.Write("<button type=\"submit\" id=\"" + Enc(ClientID) + "\" name=\"__rule\" value=\"" + Enc(UniqueID) + "\"" + (Disabled || !Enabled ? " disabled=\"disabled\"" : "") + ">" + HttpUtility.HtmlEncode(Text ?? ID) + "</button> ");
		}
	}

	/// <summary>Base of the controls that hold other controls from the markup.</summary>
	[ParseChildren(false)]
	[PersistChildren(true)]
	public abstract class WContainer : WControl
	{
		protected override void Render(HtmlTextWriter w)
		{
			w.Write("<div class=\"" + GetType().Name + "\" id=\"" + Enc(ClientID) + "\">");
			if (!string.IsNullOrEmpty(Text ?? Label)) w.Write("<h3>" + HttpUtility.HtmlEncode(Text ?? Label) + "</h3>");
			RenderChildren(w);
			w.Write("</div>");
		}
	}

	public class NavigationBar : WContainer { }
	public class GroupBox : WContainer { }
	public class GroupArea : WContainer { }
	public class SearchGridLayout : WContainer { }
	public class TextTemplate : WContainer { }
	public class UCCBindOverride : WContainer { }
	public class GridMapCoordinatorControl : WContainer { }
	public class AttachmentsCtl : WContainer { }

	/// <summary>Holds the control an applet swaps in (SwapView, ChangeContainerChild).</summary>
	public class UserControlContainer : WContainer
	{
		internal string LoadedUrl { get; set; }
	}

	/// <summary>A tab; Method is the rule its click runs, with the tab's ID as key.</summary>
	public class TabPage : WContainer
	{
		public string Method { get; set; }
		public string AppletId { get; set; }
		internal string LoadedUrl { get; set; }

		public Result LoadContent(string url)
		{
			var l_Pane = Parent as TabPane;
			var l_Page = Page as Page;
			if (l_Pane == null || l_Page == null || l_Page.Applet == null) return new Result(30160, ResultSeverity.Error, "Tab not on an applet's page");
			l_Page.Applet.m_Contents[l_Pane.ID + "|" + ID] = url;
			l_Page.LoadContainers();
			return Result.Success;
		}
	}

	/// <summary>Tabs: a strip of buttons and the current tab's content.</summary>
	public class TabPane : WContainer
	{
		/// <summary>A tab pane holds its tabs only: the text between them in the markup is dropped.</summary>
		protected override void AddParsedSubObject(object obj)
		{
			if (obj is TabPage) base.AddParsedSubObject(obj);
		}

		internal string CurrentTab
		{
			get
			{
				var l_Page = Page as Page;
				string l_Tab;
				if (l_Page != null && l_Page.Applet != null && l_Page.Applet.m_CurrentTabs.TryGetValue(ID, out l_Tab)) return l_Tab;
				foreach (Control l_C in Controls) if (l_C is TabPage) return l_C.ID;
				return null;
			}
		}

		protected override void Render(HtmlTextWriter w)
		{
			string l_Current = CurrentTab;
			w.Write("<div class=\"TabPane\" id=\"" + Enc(ClientID) + "\"><div class=\"tabs\">");
			foreach (Control l_C in Controls)
			{
				var l_Tab = l_C as TabPage;
				if (l_Tab == null) continue;
				w.Write("<button type=\"submit\" name=\"__tab\" value=\"" + Enc(UniqueID + "|" + l_Tab.ID) + "\"" + (l_Tab.ID == l_Current ? " class=\"current\"" : "") + ">" + HttpUtility.HtmlEncode(l_Tab.Text ?? l_Tab.ID) + "</button> ");
			}
			w.Write("</div>");
			foreach (Control l_C in Controls)
			{
				var l_Tab = l_C as TabPage;
				if (l_Tab == null) continue;
				w.Write("<div class=\"TabPage\"" + (l_Tab.ID == l_Current ? "" : " style=\"display:none\"") + ">");
				l_Tab.RenderControl(w);
				w.Write("</div>");
			}
			w.Write("</div>");
		}
	}

	/// <summary>A grid column: Bind names the cell (a property of the row's component, or "Table.Column" of a search).</summary>
	public class GridColumn : WControl
	{
		public string HeaderText { get; set; }
		protected override void Render(HtmlTextWriter w) { }
	}

	public class GridCell
	{
		public object Value { get; set; }
	}

	public class GridCellCollection
	{
		private readonly Dictionary<string, GridCell> m_Cells = new Dictionary<string, GridCell>(StringComparer.OrdinalIgnoreCase);

		public GridCell this[string column]
		{
			get
			{
				GridCell l_Cell;
				if (!m_Cells.TryGetValue(column, out l_Cell)) m_Cells[column] = l_Cell = new GridCell();
				return l_Cell;
			}
		}

		internal bool Has(string column) { return m_Cells.ContainsKey(column); }
	}

	public class GridRow
	{
		public GridRow(string key) { Key = key; Cells = new GridCellCollection(); }
		public string Key { get; private set; }
		public GridCellCollection Cells { get; private set; }
	}

	public class GridRowCollection : CollectionBase
	{
		public GridRow this[int i] { get { return (GridRow)List[i]; } }
		internal void Add(GridRow row) { List.Add(row); }
	}

	/// <summary>What a grid holds between requests: its rows, selection, deletions and settings.</summary>
	public class GridState
	{
		internal readonly List<GridRow> m_Rows = new List<GridRow>();
		/// <summary>The grid that shows this state in the current request.</summary>
		internal Grid Grid;

		public string Bind { get; set; }
		public string KeyColumn { get; set; }
		public bool CanAdd { get; set; }
		public bool CanEdit { get; set; }
		public bool CanDelete { get; set; }
		public bool InlineEdit { get; set; }
		public int AddAccessID { get; set; }
		public int EditAccessID { get; set; }
		public int DeleteAccessID { get; set; }
		public string OnDoubleClickRuleId { get; set; }
		public string OnRowAddRuleId { get; set; }
		public string OnRowChangeRuleId { get; set; }
		/// <summary>Rule run after a row is deleted (the key is in DeletedKeys).</summary>
		public string OnRowDeleteRuleId { get; set; }
		/// <summary>The component class a search fills the grid from.</summary>
		public string Moniker { get; set; }
		public object SelectedKey { get; internal set; }
		public ArrayList DeletedKeys { get; private set; }

		public GridState() { DeletedKeys = new ArrayList(); }

		/// <summary>The selected key: a search hands back its grid state, and callers that take a key read it so.</summary>
		public override string ToString() { return SelectedKey.CastToString(); }

		public IList<GridRow> Rows { get { return m_Rows; } }

		public GridRowCollection SelectedRows
		{
			get
			{
				var l_Sel = new GridRowCollection();
				foreach (GridRow l_Row in m_Rows) if (SelectedKey != null && l_Row.Key == SelectedKey.CastToString()) l_Sel.Add(l_Row);
				return l_Sel;
			}
		}

		public string AddRow(object key)
		{
			var l_Row = new GridRow(key.CastToString());
			m_Rows.Add(l_Row);
			return l_Row.Key;
		}

		public Result SetCellData(string rowKey, string column, object value)
		{
			GridRow l_Row = m_Rows.Find(r => r.Key == rowKey);
			if (l_Row == null) return new Result(30161, ResultSeverity.Error, "No row " + rowKey);
			l_Row.Cells[column].Value = value;
			return Result.Success;
		}

		/// <summary>Adds the table's rows; cells are named by column and by "Table.Column".</summary>
		public void AddData(DataTable table, bool append)
		{
			if (!append) ClearData();
			foreach (DataRow l_Dr in table.Rows)
			{
				string l_Key = KeyColumn != null && table.Columns.Contains(KeyColumn) ? l_Dr[KeyColumn].CastToString() : l_Dr[0].CastToString();
				var l_Row = new GridRow(l_Key);
				foreach (DataColumn l_Col in table.Columns)
				{
					object l_Val = l_Dr.IsNull(l_Col) ? null : l_Dr[l_Col];
					l_Row.Cells[l_Col.ColumnName].Value = l_Val;
					if (!string.IsNullOrEmpty(table.TableName)) l_Row.Cells[table.TableName + "." + l_Col.ColumnName].Value = l_Val;
				}
				m_Rows.Add(l_Row);
			}
		}

		/// <summary>Empties the grid; the deletions of the rows it held are done with too.</summary>
		public void ClearData()
		{
			m_Rows.Clear();
			SelectedKey = null;
			DeletedKeys.Clear();
		}

		/// <summary>Forgets the deletions once they are applied.</summary>
		public Result AcceptEdits()
		{
			DeletedKeys.Clear();
			return Result.Success;
		}

		/// <summary>Refills the rows from the collection the grid is bound to.</summary>
		public Result Refresh(bool b)
		{
			if (Grid != null) Grid.FillFromBind();
			return Result.Success;
		}
	}

	/// <summary>A table of rows with Open, Change, Delete and Add buttons that run the grid's rules.</summary>
	[ParseChildren(false)]
	public class Grid : WContainer, IValueControl
	{
		public GridState State
		{
			get
			{
				var l_State = Get<GridState>("State", null);
				if (l_State == null) l_State = new GridState { KeyColumn = m_KeyColumn, Bind = Bind, Moniker = Moniker };
				// A state the markup's settings made before the grid was on the page is kept in the applet's memory from then on.
				Set("State", l_State);
				// The markup may set a grid setting before Bind, Moniker or KeyColumn: take them when the state lacks them.
				if (l_State.Bind == null) l_State.Bind = Bind;
				if (l_State.Moniker == null) l_State.Moniker = Moniker;
				if (l_State.KeyColumn == null) l_State.KeyColumn = m_KeyColumn;
				l_State.Grid = this;
				return l_State;
			}
		}

		private string m_KeyColumn;
		public string Moniker { get; set; }
		public object Value { get { return State; } set { } }
		public string KeyColumn { get { return Parent == null ? m_KeyColumn : State.KeyColumn; } set { if (Parent == null) m_KeyColumn = value; else State.KeyColumn = value; } }
		public bool CanAdd { get { return State.CanAdd; } set { State.CanAdd = value; } }
		public bool CanEdit { get { return State.CanEdit; } set { State.CanEdit = value; } }
		public bool CanDelete { get { return State.CanDelete; } set { State.CanDelete = value; } }
		public bool InlineEdit { get { return State.InlineEdit; } set { State.InlineEdit = value; } }
		public int AddAccessID { get { return State.AddAccessID; } set { State.AddAccessID = value; } }
		public int EditAccessID { get { return State.EditAccessID; } set { State.EditAccessID = value; } }
		public int DeleteAccessID { get { return State.DeleteAccessID; } set { State.DeleteAccessID = value; } }
		public string OnDoubleClickRuleId { get { return State.OnDoubleClickRuleId; } set { State.OnDoubleClickRuleId = value; } }
		public string OnRowAddRuleId { get { return State.OnRowAddRuleId; } set { State.OnRowAddRuleId = value; } }
		public string OnRowChangeRuleId { get { return State.OnRowChangeRuleId; } set { State.OnRowChangeRuleId = value; } }
		public string OnRowDeleteRuleId { get { return State.OnRowDeleteRuleId; } set { State.OnRowDeleteRuleId = value; } }

		public void AddData(DataTable table, bool append) { State.AddData(table, append); }
		public string AddRow(object key) { return State.AddRow(key); }
		public Result SetCellData(string rowKey, string column, object value) { return State.SetCellData(rowKey, column, value); }

		public bool LoadPosted(NameValueCollection form)
		{
			string l_Sel = form[UniqueID + "$sel"];
			if (l_Sel != null) State.SelectedKey = l_Sel;
			return false;
		}

		internal IEnumerable<GridColumn> Columns
		{
			get { foreach (Control l_C in Controls) if (l_C is GridColumn) yield return (GridColumn)l_C; }
		}

		/// <summary>Fills the rows from the component collection the Bind names (cells by the columns' Bind).</summary>
		internal void FillFromBind()
		{
			var l_Page = Page as Page;
			if (string.IsNullOrEmpty(State.Bind) || l_Page == null || l_Page.Applet == null) return;
			var l_Items = Binder.Get(l_Page.Applet, State.Bind) as IEnumerable;
			if (l_Items == null || l_Items is string) return;
			State.ClearData();
			foreach (object l_Item in l_Items)
			{
				object l_Key = string.IsNullOrEmpty(State.KeyColumn) ? null : PropertyOf(l_Item, State.KeyColumn);
				string l_RowKey = State.AddRow(l_Key ?? State.Rows.Count.ToString(CultureInfo.InvariantCulture));
				foreach (GridColumn l_Col in Columns)
				{
					if (!string.IsNullOrEmpty(l_Col.Bind)) State.SetCellData(l_RowKey, l_Col.ID, PropertyOf(l_Item, l_Col.Bind));
				}
			}
		}

		private static object PropertyOf(object item, string path)
		{
			foreach (string l_Part in path.Split('.'))
			{
				if (item == null) return null;
				var l_Prop = item.GetType().GetProperty(l_Part);
				if (l_Prop == null) return null;
				item = l_Prop.GetValue(item, null);
			}
			return item;
		}

		private static object CellOf(GridRow row, GridColumn col)
		{
			if (row.Cells.Has(col.ID)) return row.Cells[col.ID].Value;
			if (!string.IsNullOrEmpty(col.Bind) && row.Cells.Has(col.Bind)) return row.Cells[col.Bind].Value;
			return null;
		}

		protected override void Render(HtmlTextWriter w)
		{
			GridState l_State = State;
			w.Write("<table class=\"grid\" id=\"" + Enc(ClientID) + "\"><tr><th></th>");
			foreach (GridColumn l_Col in Columns) w.Write("<th>" + HttpUtility.HtmlEncode(l_Col.HeaderText ?? l_Col.ID) + "</th>");
			w.Write("<th></th></tr>");
			foreach (GridRow l_Row in l_State.Rows)
			{
				bool l_Sel = l_State.SelectedKey != null && l_State.SelectedKey.CastToString() == l_Row.Key;
				w.Write("<tr><td><input type=\"radio\" name=\"" + Enc(UniqueID + "$sel") + "\" value=\"" + Enc(l_Row.Key) + "\"" + (l_Sel ? " checked=\"checked\"" : "") + " /></td>");
				foreach (GridColumn l_Col in Columns) w.Write("<td>" + HttpUtility.HtmlEncode(EditBox.Format(CellOf(l_Row, l_Col))) + "</td>");
				w.Write("<td>");
				if (!string.IsNullOrEmpty(l_State.OnDoubleClickRuleId)) w.Write(EventButton("open", l_Row.Key, "Open"));
				if (!string.IsNullOrEmpty(l_State.OnRowChangeRuleId) && l_State.CanEdit) w.Write(EventButton("change", l_Row.Key, "Change"));
				if (l_State.CanDelete) w.Write(EventButton("delete", l_Row.Key, "Delete"));
				w.Write("</td></tr>");
			}
			w.Write("</table>");
			if (!string.IsNullOrEmpty(l_State.OnRowAddRuleId) && l_State.CanAdd) w.Write(EventButton("add", "", "Add"));
			if (l_State.Rows.Count == 0) w.Write("<p class=\"empty\">No rows.</p>");
		}

		private string EventButton(string action, string key, string text)
		{
			return "<button type=\"submit\" name=\"__grid\" value=\"" + Enc(UniqueID + "|" + action + "|" + key) + "\">" + text + "</button> ";
		}
	}

	/// <summary>Base of the commands an applet queues for its view.</summary>
	public abstract class PageCommand { }

	public class CmdSetCurrentTab : PageCommand
	{
		public CmdSetCurrentTab(string tabPaneId, string tabId) { TabPaneId = tabPaneId; TabId = tabId; }
		public string TabPaneId { get; private set; }
		public string TabId { get; private set; }
	}

	public class CmdSetFocus : PageCommand
	{
		public CmdSetFocus(string controlId) { ControlId = controlId; }
		public string ControlId { get; private set; }
	}

	public class CmdSetInternalButtonDisabled : PageCommand
	{
		public CmdSetInternalButtonDisabled(string navBar, string button, bool disabled) { NavBar = navBar; ButtonId = button; Disabled = disabled; }
		public string NavBar { get; private set; }
		public string ButtonId { get; private set; }
		public bool Disabled { get; private set; }
	}

	public class CmdSetControlAttribute : PageCommand
	{
		public CmdSetControlAttribute(string controlId, string attribute, object value) { ControlId = controlId; Attribute = attribute; Value = value; }
		public string ControlId { get; private set; }
		public string Attribute { get; private set; }
		public object Value { get; private set; }
	}

	public class CmdShowMessageBox : PageCommand
	{
		public enum MessageBoxType { Information, Warning, Error, Question }
	}
}

namespace Welririx.Property
{
	/// <summary>An address, typed in as one line.</summary>
	public class AddressControl : Welririx.UI.Web.Controls.EditBox { }

	public interface IAddress : Welririx.Core.Business.IComponent
	{
		int AddressKey { get; set; }
	}

	/// <summary>
	/// An address: its key and the address as the AddressControl shows it, one line. Typing the line of a
	/// stored address picks that address (its key); any other line has key 0.
	/// </summary>
	public class Address : Welririx.Core.Business.BusinessComponent, IAddress
	{
		private string m_Line;

		[Welririx.Core.Business.ComponentKey]
		public int AddressKey { get; set; }

		public string Line
		{
			get { return m_Line; }
			set
			{
				if (value == m_Line) return;
				m_Line = value;
				AddressKey = 0;
				if (string.IsNullOrEmpty(value)) return;
				var l_Where = new Welririx.Core.Data.DBOperativeCollection();
				l_Where.Add(new Welririx.Core.Data.IDOperativeByCommonID(null, "Address.Line", value));
				DataTable l_Rows = Search(typeof(Address), l_Where, "\"AddressKey\"");
				if (l_Rows.Rows.Count > 0) AddressKey = Welririx.Core.Converter.CastToInt(l_Rows.Rows[0]["AddressKey"]);
			}
		}
	}
}
