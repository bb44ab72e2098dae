using System;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Shared behaviour of the inspection-type setup applets: opens the applet's view (one per base, under
	/// AssetManagementApplet), keeps the form's record and the list it belongs to, saves with the
	/// DuplicateRecord message, and fills grids from a component table.
	/// </summary>
	public class AssetInspectionSetupApplet : ChildVisualApplet
	{
		/// <summary>Message id shown when a code is already used.</summary>
		protected const string m_MSG_DUPLICATE = "DuplicateRecord";

		/// <summary>Opens the view AssetManagementApplet/p_View (shared by the applets of all prefixes).</summary>
		protected Result OpenSetupView(string p_View, string p_Title)
		{
			return OpenModalWindow(PagePath + "/../AssetManagementApplet/" + p_View, Width, Height, p_Title);
		}

		/// <summary>Puts a new component of the moniker into CompList under the key.</summary>
		protected Result NewRecord(string p_Key, string p_Moniker)
		{
			IComponent l_Comp = NewComponent(p_Moniker);
			if (l_Comp == null) return new Result(this, 30135, ResultSeverity.Error, "No component class " + p_Moniker);
			return CompList.Add(l_Comp, p_Key);
		}

		/// <summary>Loads the component under the key with the record whose key is p_RecordKey.</summary>
		protected Result LoadRecord(string p_Key, object p_RecordKey)
		{
			IComponent l_Comp = CompList.GetByID(p_Key);
			if (l_Comp == null) return new Result(this, 30136, ResultSeverity.Error, "No component " + p_Key);
			PropertyInfo l_KeyProp = l_Comp.GetType().GetProperty(BusinessComponent.KeyName(l_Comp.GetType()));
			l_KeyProp.SetValue(l_Comp, BusinessComponent.FromDb(p_RecordKey, l_KeyProp.PropertyType), null);
			return l_Comp.LoadByKey();
		}

		/// <summary>Puts the record p_RecordKey, in a new component of the moniker, under the key.</summary>
		protected Result OpenRecord(string p_Key, string p_Moniker, object p_RecordKey)
		{
			Result r = NewRecord(p_Key, p_Moniker);
			if (r.IsSuccess) r += LoadRecord(p_Key, p_RecordKey);
			return r;
		}

		/// <summary>Adds a new component or updates a loaded one; a code already used fails with the DuplicateRecord message.</summary>
		protected Result Store(IComponent p_Comp)
		{
			Result r = p_Comp.IsLoaded ? p_Comp.Update() : p_Comp.Add();
			if (r.Code == 2627)
			{
				string l_Message = m_MSG_DUPLICATE;
				LoadLocalString(ref l_Message, m_MSG_DUPLICATE);
				r = new Result(this, 2627, ResultSeverity.Error, l_Message);
			}
			return r;
		}

		/// <summary>Reloads the collection under p_ListKey; its grid fills again from it.</summary>
		protected Result ReloadList(string p_ListKey, string p_GridId)
		{
			Result r = Result.Success;
			IComponent l_List = CompList.GetByID(p_ListKey);
			if (l_List != null) r += l_List.Load();
			GridState l_Grid = GetControlValue(p_GridId) as GridState;
			if (l_Grid != null) l_Grid.ClearData();
			return r;
		}

		/// <summary>Starts a new record in the form of a list applet.</summary>
		protected virtual Result NewListRecord()
		{
			return Result.Success;
		}

		/// <summary>Saves the form's record; once saved, the list is read again and the form starts a new record.</summary>
		protected Result SaveListRecord(string p_Key, string p_ListKey, string p_GridId)
		{
			Result r = Result.Success;
			if (!ValidatePageControls()) return r;
			r += Store(CompList.GetByID(p_Key));
			if (r.IsSuccess)
			{
				r += ReloadList(p_ListKey, p_GridId);
				r += NewListRecord();
			}
			return r;
		}

		/// <summary>Fills the grid with the rows of the moniker's table whose fields have the values (pairs of "Property[.Sub]" and value).</summary>
		protected Result FillGrid(string p_GridId, string p_Moniker, params object[] p_FieldValues)
		{
			GridState l_Grid = GetControlValue(p_GridId) as GridState;
			Type l_Type = TypeFinder.Find(p_Moniker);
			if (l_Grid == null || l_Type == null) return new Result(this, 30137, ResultSeverity.Error, "No grid " + p_GridId + " or component class " + p_Moniker);
			var l_Ops = new DBOperativeCollection();
			for (int i = 0; i + 1 < p_FieldValues.Length; i += 2)
			{
				l_Ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", l_Type.Name + "." + p_FieldValues[i], p_FieldValues[i + 1]));
			}
			l_Grid.KeyColumn = BusinessComponent.KeyName(l_Type);
			l_Grid.AddData(BusinessComponent.Search(l_Type, l_Ops, null), false);
			return Result.Success;
		}

		/// <summary>Makes a grid's Open button run the rule with the row's key.</summary>
		protected void SetOpenRule(string p_GridId, string p_Rule)
		{
			Grid l_Grid = FindControl<Grid>(p_GridId);
			if (l_Grid != null) l_Grid.OnDoubleClickRuleId = p_Rule;
		}

		/// <summary>Shows the message with the id.</summary>
		protected Result ShowMessage(string p_MessageId)
		{
			Result r = Result.Success;
			string l_Message = p_MessageId;
			r += LoadLocalString(ref l_Message, p_MessageId);
			r += OpenMessageBox(l_Message);
			return r;
		}
	}
}
