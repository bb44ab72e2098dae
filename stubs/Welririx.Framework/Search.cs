// Stand-in for the maker's framework (Welririx.Search): the search applet, whose view holds
// criteria controls and a result grid filled from the component table the grid names.
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.Search
{
	/// <summary>
	/// A search screen. Its view (by default ~/Search/&lt;applet class&gt;.ascx) has a grid with a
	/// Moniker (the component class searched) and criteria controls; a criterion with a SearchField
	/// ("Table.Column") becomes a condition. Double-clicking a row (SelectRecord) closes the search
	/// and hands the result grid's state, that row selected, to the caller (it reads as the row's key).
	/// </summary>
	public class SearchApplet : ChildVisualApplet
	{
		private DBOperativeCollection m_InitialOps;
		private bool m_SearchOnLoad;

		public virtual Result PerformSearch() { return PerformSearch(new DBOperativeCollection(), false); }

		/// <summary>
		/// Fills the result grid with the rows that meet the conditions; unless they substitute for them,
		/// also the view's criteria and the conditions InitView was given.
		/// </summary>
		protected virtual Result PerformSearch(DBOperativeCollection p_WhereClauses, bool p_IsSubstitute)
		{
			GridState l_Grid = ResultGrid();
			if (l_Grid == null || string.IsNullOrEmpty(l_Grid.Moniker)) return new Result(30170, ResultSeverity.Error, "The search view has no result grid");
			Type l_Type = TypeFinder.Find(l_Grid.Moniker);
			if (l_Type == null) return new Result(30171, ResultSeverity.Error, "No component class " + l_Grid.Moniker);
			DBOperativeCollection l_Criteria = p_IsSubstitute ? new DBOperativeCollection() : CriteriaOperatives();
			if (l_Criteria == null) return Result.Success;
			var l_Ops = new DBOperativeCollection();
			if (m_InitialOps != null && !p_IsSubstitute) foreach (IDOperative l_Op in m_InitialOps) l_Ops.Add(l_Op);
			foreach (IDOperative l_Op in l_Criteria) l_Ops.Add(l_Op);
			if (p_WhereClauses != null) foreach (IDOperative l_Op in p_WhereClauses) l_Ops.Add(l_Op);
			var l_Table = BusinessComponent.Search(l_Type, l_Ops, null);
			if (string.IsNullOrEmpty(l_Grid.KeyColumn) || l_Grid.KeyColumn == "PrimaryColumn") l_Grid.KeyColumn = BusinessComponent.KeyName(l_Type);
			l_Grid.AddData(l_Table, false);
			return l_Table.Rows.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		/// <summary>The grid of the search view: sGrid, else the first grid that names a component class.</summary>
		protected GridState ResultGrid()
		{
			var l_Grids = Page == null ? Enumerable.Empty<Grid>() : Page.All<Grid>();
			Grid l_Grid = l_Grids.FirstOrDefault(g => g.ID == "sGrid") ?? l_Grids.FirstOrDefault(g => !string.IsNullOrEmpty(g.Moniker));
			if (l_Grid != null) return l_Grid.State;
			return base.GetControlValueContaining("sGrid") as GridState;
		}

		/// <summary>A control by ID; "SearchEdit_&lt;ID&gt;", the name the search renders a criterion under, is the criterion.</summary>
		public new System.Web.UI.Control FindControl(string id)
		{
			System.Web.UI.Control l_Ctl = base.FindControl(id);
			if (l_Ctl == null && id != null && id.StartsWith(m_SEARCHEDIT)) l_Ctl = base.FindControl(id.Substring(m_SEARCHEDIT.Length));
			return l_Ctl;
		}

		/// <summary>The value of the first control whose name contains the text; "sGrid", the name the search renders its result grid under, is the result grid.</summary>
		public new object GetControlValueContaining(string name)
		{
			object l_Val = base.GetControlValueContaining(name);
			if (l_Val == null && name == "sGrid") l_Val = ResultGrid();
			return l_Val;
		}

		private const string m_SEARCHEDIT = "SearchEdit_";

		/// <summary>
		/// Conditions from the view's criteria controls that carry a SearchField; a range's ends are dates, read as
		/// date boxes read them. Null, with a validation message, when an end is no date.
		/// </summary>
		protected DBOperativeCollection CriteriaOperatives()
		{
			var l_Ops = new DBOperativeCollection();
			if (Page == null) return l_Ops;
			bool l_Valid = true;
			foreach (var l_Ctl in Page.All<WControl>())
			{
				string l_Field = l_Ctl.Attributes["SearchField"];
				var l_Value = l_Ctl as IValueControl;
				if (string.IsNullOrEmpty(l_Field) || l_Value == null) continue;
				var l_Range = l_Ctl as SearchRange;
				if (l_Range != null)
				{
					DateTime? l_From, l_To;
					if (!ReadDate(l_Range.From, out l_From) || !ReadDate(l_Range.To, out l_To))
					{
						SetValidationMessage(l_Ctl.ID, "Not a valid value.");
						l_Valid = false;
						continue;
					}
					// A To date without a time takes in the whole day.
					if (l_To.HasValue && l_To.Value.TimeOfDay == TimeSpan.Zero) l_To = l_To.Value.AddDays(1).AddSeconds(-1);
					if (l_From.HasValue) l_Ops.Add(new IDOperativeByCommonID(null, l_Field, ComparisonOperator.G_E, l_From.Value));
					if (l_To.HasValue) l_Ops.Add(new IDOperativeByCommonID(null, l_Field, ComparisonOperator.L_E, l_To.Value));
					continue;
				}
				string l_Text = l_Value.Value.CastToString().Trim();
				if (l_Text.Length == 0) continue;
				ComparisonOperator l_Op = l_Ctl is DropDownBox ? ComparisonOperator.Equals : ComparisonOperator.BEGINS;
				l_Ops.Add(new IDOperativeByCommonID(null, l_Field, l_Op, l_Text));
			}
			return l_Valid ? l_Ops : null;
		}

		/// <summary>Reads a typed date (empty is none); false when the text is no date.</summary>
		private static bool ReadDate(string p_Text, out DateTime? p_Date)
		{
			p_Date = null;
			if (string.IsNullOrWhiteSpace(p_Text)) return true;
			try
			{
				p_Date = (DateTime)BusinessComponent.FromDb(p_Text.Trim(), typeof(DateTime));
				return true;
			}
			catch (FormatException)
			{
				return false;
			}
		}

		/// <summary>Deletes the component of a row of the result grid (under the grid's delete access id), then searches again.</summary>
		internal Result DeleteRecord(GridState p_Grid, string p_Key)
		{
			if (p_Grid != ResultGrid()) return Result.Success;
			Result r = Result.Success;
			if (p_Grid.DeleteAccessID != 0 && !CurrentUser.HasAccess(p_Grid.DeleteAccessID))
			{
				r += new Result(30172, ResultSeverity.Error, "No right to delete");
			}
			else
			{
				var l_Comp = (BusinessComponent)NewComponent(p_Grid.Moniker);
				System.Reflection.PropertyInfo l_Key = l_Comp.GetType().GetProperty(BusinessComponent.KeyName(l_Comp.GetType()));
				l_Key.SetValue(l_Comp, BusinessComponent.FromDb(p_Key, l_Key.PropertyType), null);
				r += l_Comp.Delete();
			}
			// The list shows what is stored now: a row that was not deleted comes back.
			r += PerformSearch();
			return r;
		}

		public Result InitView(bool isModal, bool searchOnLoad) { return InitView(isModal, searchOnLoad, "~/Search/" + GetType().Name + ".ascx"); }
		public Result InitView(bool isModal, bool searchOnLoad, string url) { return InitView(isModal, searchOnLoad, url, null); }

		/// <summary>Opens the search view; with searchOnLoad set the search runs when the view first shows.</summary>
		public Result InitView(bool isModal, bool searchOnLoad, string url, DBOperativeCollection ops)
		{
			m_InitialOps = ops;
			m_SearchOnLoad = searchOnLoad;
			return OpenModalWindow(url, Width, Height, null);
		}

		protected override Result InitialLoad()
		{
			Result r = base.InitialLoad();
			if (m_SearchOnLoad) r += PerformSearch();
			return r;
		}

		/// <summary>Adds "not expired": no ExpireDate, or one after today.</summary>
		public Result AddExpireOperative(DBOperativeCollection ops, string connection, string name)
		{
			var l_Expire = new DBOperativeCollection();
			l_Expire.Add(new IDOperativeByCommonID(connection, name + ".ExpireDate", ComparisonOperator.G_E, "null"));
			l_Expire.Add(new IDOperativeByCommonID(connection, name + ".ExpireDate", ComparisonOperator.G, ServerApplication.GetDateToday()));
			ops.Add(new IDOpNestCollection(l_Expire, Concatinator.OR_With_Next, Concatinator.AND_With_Next));
			return Result.Success;
		}

		/// <summary>Closes the search and hands the result grid's state, the chosen row selected, to the caller.</summary>
		public virtual Result SelectRecord(string key)
		{
			GridState l_Grid = ResultGrid();
			if (l_Grid == null) return CloseModalView(true, key);
			l_Grid.SelectedKey = key;
			return CloseModalView(true, l_Grid);
		}
	}
}
