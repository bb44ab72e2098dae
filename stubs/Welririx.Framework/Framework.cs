// Stand-in for the maker's framework (scaffold; members are filled in below as the jobs need them).
namespace Welririx.Core.Business
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Controls;
    public class ComponentCollection : System.Collections.CollectionBase
    {
        public Result Remove(IComponent component) { throw null; }
    }
    public class ComponentList
    {
        public Result Add(IComponent component, string key) { throw null; }
        public Result Add(string moniker, string key) { throw null; }
        public IComponent GetByID(string key) { throw null; }
        public void Clear() { throw null; }
    }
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
}
namespace Welririx.Core.Configuration
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Controls;
    public class UnitOfMeasure
    {
        public string UnitName { get; set; }
    }
}
namespace Welririx.Core.ConfigurationNew.Derived.CodeDefAccess
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Controls;
    public class CodeDefAccessConfig
    {
        public int GetAddAccessId(string compClass, string compName) { throw null; }
        public int GetEditAccessId(string compClass, string compName) { throw null; }
        public int GetDeleteAccessId(string compClass, string compName) { throw null; }
    }
}
namespace Welririx.Core.Data
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Controls;
    public enum ComparisonOperator { G, G_E, L_E, BEGINS, EqualsCaseInsensitive, LessThanOrEquals }
    public enum Concatinator { AND_With_Next, OR_With_Next }
    public class DBOperativeCollection : System.Collections.CollectionBase
    {
        public int Add(IDOperative op) { throw null; }
        public IDOperative this[int index] { get { return null; } }
    }
    public class IDOpNestCollection : IDOperative
    {
        public IDOpNestCollection(DBOperativeCollection ops, Concatinator inner, Concatinator outer) { }
        public object Value { get; set; }
    }
    public interface IDOperative
    {
        object Value { get; set; }
    }
    public class IDOperativeByCommonID : IDOperative
    {
        public IDOperativeByCommonID(string connection, string field, object value) { }
        public IDOperativeByCommonID(string connection, string field, ComparisonOperator op, object value) { }
        public object Value { get; set; }
    }
    public enum OrderByDirection { DESC }
}
namespace Welririx.Core.Security
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Controls;
    public class UserInfo
    {
        public bool HasAccess(int accessId) { throw null; }
    }
}
namespace Welririx.Core
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Controls;
    public class ConfigContext
    {
        public object GetConfig(string name) { throw null; }
    }
    public class Context
    {
        public Welririx.Core.Security.UserInfo CurrentUser { get; set; }
        public string SourceID { get; set; }
        public string InstanceId { get; set; }
        public System.Web.SessionState.HttpSessionState Session { get; set; }
    }
    public static class Converter
    {
        public static int CastToInt(object value) { throw null; }
        public static string CastToString(this object value) { throw null; }
    }
    public class EnumerationUtil : System.Collections.IEnumerable
    {
        public string GetDisplayText(object value) { throw null; }
        public System.Collections.IEnumerator GetEnumerator() { throw null; }
    }
    public class EnumerationsConfig
    {
        public EnumerationUtil GetEnumerationUtil(Type enumType) { throw null; }
    }
    public delegate Result EventDelegate(params object[] args);
    public class Result
    {
        public static Result Success { get { return null; } }
        public static Result Failure { get { return null; } }
        public Result(object source, long code, ResultSeverity severity, string message) { }
        public Result(long code, ResultSeverity severity, string message) { }
        public static Result operator +(Result a, Result b) { throw null; }
        public bool IsSuccess { get; }
        public bool IsNoDataFound { get; }
        public bool HasFailed { get; }
        public ResultSeverity Severity { get; }
        public long Code { get; }
        public Result Assert() { throw null; }
    }
    public enum ResultSeverity { NO_ERROR, Success, Information, Error }
    public static class ServerApplication
    {
        public static Welririx.Core.Business.IComponent NewComponent(string moniker, Welririx.Core.Security.UserInfo user) { throw null; }
        public static Welririx.Core.Business.IComponent NewComponent(string moniker, object parent, Welririx.Core.Security.UserInfo user) { throw null; }
        public static StringResources Strings { get; set; }
        public static DateTime GetDateToday() { throw null; }
        public static ConfigContext ConfigContext { get; set; }
        public static EnumerationsConfig EnumerationsConfig { get; set; }
        public static UnitsOfMeasureConfig UnitsOfMeasureConfig { get; set; }
    }
    public class StringResources
    {
        public Result LoadLocalString(ref string text, object owner, string id) { throw null; }
    }
    public class UnitsOfMeasureConfig
    {
        public System.Collections.IDictionary GetUnits(string category) { throw null; }
    }
}
namespace Welririx.Property
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Controls;
    public class AddressControl : System.Web.UI.WebControls.WebControl
    {
    }
    public interface IAddress : Welririx.Core.Business.IComponent
    {
        int AddressKey { get; set; }
    }
}
namespace Welririx.Search
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Controls;
    public class SearchApplet : Welririx.UI.Web.ChildVisualApplet
    {
        public virtual Result PerformSearch() { return null; }
        protected virtual Result PerformSearch(DBOperativeCollection p_WhereClauses, bool p_IsSubstitute) { return null; }
        public Result InitView(bool isModal, bool b) { throw null; }
        public Result InitView(bool isModal, bool b, string url) { throw null; }
        public Result InitView(bool isModal, bool b, string url, DBOperativeCollection ops) { throw null; }
        public Result AddExpireOperative(DBOperativeCollection ops, string connection, string name) { throw null; }
    }
}
namespace Welririx.UI.Web.Controls
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Controls;
    public class AssetControl : System.Web.UI.WebControls.WebControl
    {
    }
    public class AttachmentsCtl : System.Web.UI.WebControls.WebControl
    {
    }
    public class Button : System.Web.UI.WebControls.WebControl
    {
    }
    public class CheckBox : System.Web.UI.WebControls.WebControl
    {
    }
    public class CmdSetControlAttribute
    {
        public CmdSetControlAttribute(string controlId, string attribute, object value) { }
    }
    public class CmdSetCurrentTab
    {
        public CmdSetCurrentTab(string tabPaneId, string tabId) { }
    }
    public class CmdSetFocus
    {
        public CmdSetFocus(string controlId) { }
    }
    public class CmdSetInternalButtonDisabled
    {
        public CmdSetInternalButtonDisabled(string navBar, string button, bool disabled) { }
    }
    public class CmdShowMessageBox
    {
        public enum MessageBoxType {  }
    }
    public class ColorSelector : System.Web.UI.WebControls.WebControl
    {
    }
    public class DropDownBox : System.Web.UI.WebControls.WebControl
    {
        public DropDownItemCollection Items { get; }
    }
    public class DropDownItem
    {
        public DropDownItem(string text, string value, string extra) { }
    }
    public class DropDownItemCollection : System.Collections.CollectionBase
    {
        public int Add(DropDownItem item) { throw null; }
    }
    public class EditBox : System.Web.UI.WebControls.WebControl
    {
        public string Text { get; set; }
    }
    public class Grid : System.Web.UI.WebControls.WebControl
    {
        public void AddData(System.Data.DataTable table, bool append) { throw null; }
        public string AddRow(object key) { throw null; }
        public Result SetCellData(string rowKey, string column, object value) { throw null; }
        public int AddAccessID { get; set; }
        public int EditAccessID { get; set; }
        public int DeleteAccessID { get; set; }
        public bool CanAdd { get; set; }
        public bool CanEdit { get; set; }
        public bool CanDelete { get; set; }
        public bool InlineEdit { get; set; }
        public string KeyColumn { get; set; }
        public string OnDoubleClickRuleId { get; set; }
        public string OnRowAddRuleId { get; set; }
        public string OnRowChangeRuleId { get; set; }
    }
    public class GridCell
    {
        public object Value { get; set; }
    }
    public class GridCellCollection
    {
        public GridCell this[string column] { get { return null; } }
    }
    public class GridColumn : System.Web.UI.WebControls.WebControl
    {
    }
    public class GridMapCoordinatorControl : System.Web.UI.WebControls.WebControl
    {
    }
    public class GridRow
    {
        public GridCellCollection Cells { get; }
    }
    public class GridRowCollection : System.Collections.CollectionBase
    {
        public GridRow this[int i] { get { return null; } }
    }
    public class GridState
    {
        public void AddData(System.Data.DataTable table, bool append) { throw null; }
        public string AddRow(object key) { throw null; }
        public Result SetCellData(string rowKey, string column, object value) { throw null; }
        public Result AcceptEdits() { throw null; }
        public string Bind { get; set; }
        public void ClearData() { throw null; }
        public System.Collections.ArrayList DeletedKeys { get; }
        public Result Refresh(bool b) { throw null; }
        public object SelectedKey { get; }
        public GridRowCollection SelectedRows { get; }
    }
    public class GroupArea : System.Web.UI.WebControls.WebControl
    {
    }
    public class GroupBox : System.Web.UI.WebControls.WebControl
    {
    }
    public class HTMLComments : System.Web.UI.WebControls.WebControl
    {
    }
    public class InfoViewerPage : Page
    {
    }
    public class Label : System.Web.UI.WebControls.WebControl
    {
    }
    public class NavigationBar : System.Web.UI.WebControls.WebControl
    {
    }
    public class Page : System.Web.UI.Page
    {
        public Result AddCommand(object command) { throw null; }
        public string HeaderTitle { get; set; }
        public string ViewPage { get; set; }
    }
    public class RadioButtonArray : System.Web.UI.WebControls.WebControl
    {
    }
    public class SearchGridLayout : System.Web.UI.WebControls.WebControl
    {
    }
    public class SearchRange : System.Web.UI.WebControls.WebControl
    {
    }
    public class TabPage : System.Web.UI.WebControls.WebControl
    {
        public string AppletId { get; set; }
        public Result LoadContent(string url) { throw null; }
        public string Method { get; set; }
    }
    public class TabPane : System.Web.UI.WebControls.WebControl
    {
    }
    public class TextTemplate : System.Web.UI.WebControls.WebControl
    {
    }
    public class UCCBindOverride : System.Web.UI.WebControls.WebControl
    {
    }
    public class UserControlContainer : System.Web.UI.WebControls.WebControl
    {
    }
}
namespace Welririx.UI.Web
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Controls;
    public class ChildVisualApplet
    {
        protected virtual Result SetDefaultValues() { return null; }
        protected virtual Result InitialLoad() { return null; }
        public virtual Result InitView() { return null; }
        public virtual Result InitView(object key) { return null; }
        protected virtual void CleanUpStateSettings() { }
        public virtual Result DefaultCancelRule() { return null; }
        public virtual Result DefaultSaveRule() { return null; }
        protected virtual string PageUrl { get { return null; } }
        protected virtual Result RetrieveStateSettings() { return null; }
        protected virtual void SaveStateSettings(bool p_IsFinal) { }
        public ComponentList CompList { get; }
        public Welririx.Core.Security.UserInfo CurrentUser { get; }
        public Welririx.Core.Context Context { get; }
        public Welririx.Core.Context VContext { get; }
        public string PagePath { get; }
        public Welririx.UI.Web.Controls.Page Page { get; }
        public IComponent NewComponent(string moniker) { throw null; }
        public IComponent NewComponent(string moniker, Welririx.Core.Security.UserInfo user) { throw null; }
        public T NewComponent<T>() { throw null; }
        public System.Web.UI.Control FindControl(string id) { throw null; }
        public T FindControl<T>(string id) where T : System.Web.UI.Control { throw null; }
        public object GetControlValue(string name) { throw null; }
        public object GetControlValueContaining(string name) { throw null; }
        public T GetControlValueContaining<T>(string name) { throw null; }
        public Result SetControlValue(string name, object value) { throw null; }
        public Result SetControlValueContaining(string name, object value) { throw null; }
        public string GetDecoratedName(string name) { throw null; }
        public object GetStateValue(string key) { throw null; }
        public T GetStateValue<T>(string key) { throw null; }
        public void SaveStateValue(string key, object value) { throw null; }
        public void ClearStateValue(string key) { throw null; }
        public Result LoadLocalString(ref string text, string id) { throw null; }
        public Result LoadLocalString(ref string text, string id, params string[] args) { throw null; }
        public string GetLocalString(string id) { throw null; }
        public Result OpenMessageBox(string message) { throw null; }
        public Result OpenMessageBox(string message, Welririx.UI.Web.Controls.CmdShowMessageBox.MessageBoxType type) { throw null; }
        public void OpenErrorBox(Exception ex) { throw null; }
        public Result OpenModalWindow(string url, int width, int height, string title) { throw null; }
        public Result OpenWindow(string url, int width, int height) { throw null; }
        public Result CloseModalView() { throw null; }
        public Result CloseModalView(bool refresh) { throw null; }
        public Result CloseModalView(string ruleId) { throw null; }
        public Result CloseModalView(bool refresh, params object[] values) { throw null; }
        public Result CallChildApplet(string moniker, EventDelegate callback, params object[] args) { throw null; }
        public Result EnableControl(string name, bool enable) { throw null; }
        public bool ValidatePageControls() { throw null; }
        public Result ValidateChildApplets() { throw null; }
        public void SetValidationMessage(string name, string message) { throw null; }
        public Result SwapView(string containerId, string url) { throw null; }
        public Result FillTab(string sourceId, string tabKey, string url) { throw null; }
        public Result ChangeContainerChild(string containerId, string a, string moniker, string b, bool c, object[] args) { throw null; }
        public object GetComponentProperty(string bind) { throw null; }
        public int Width { get; set; }
        public int Height { get; set; }
        public bool IsClean { get; set; }
        public bool IsNewWindow { get; }
        public void SetViewTabTitle(string title) { throw null; }
    }
}
