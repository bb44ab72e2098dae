/*
 * Storm-node version of the inspection lookup applet. It sets the lookup control's path and the
 * asset type, and deletes an inspection by key by loading it first.
 */
namespace Welririx.AssetManagement.Storm {
  using System.Web;
  using System.Web.Security;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Web.UI.WebControls.WebParts;
  using System.Web.UI.HtmlControls;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.UI.Web.Controls;

  /// <summary>
  /// Summary description for STNDLookupServiceInspApplet.
  /// </summary>
  public class STNDLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet {
    #region Overridables
    protected override string PageUrl { get { return this.PagePath + "/StormNode/STNDLookupServiceInsp.ascx"; } }
    protected override int m_AssetType { get { return (int)AssetType.StormNode; } }

    protected override Result DeleteInspection(int InspKey) {
      Result res   = Result.Success;
      // A fresh component is created for the current user, and its inspection number is set to the
      // key before loading.
      ISTNDServiceInspection inspection = (ISTNDServiceInspection)this.NewComponent("Welririx.AssetManagement.Storm.STNDServiceInspection",this.CurrentUser);
      ((ISTNDServiceInspectionBase)inspection).InspectionNumber = InspKey;
      res = ((IComponent)inspection).LoadByKey();
      // A failed load or a missing record skips the delete and returns the load result.
      if(res.IsSuccess && !res.IsNoDataFound) {
        res = ((IComponent)inspection).Delete();
      }
      // This is the load result, or the delete result when a delete ran.
      return res;
    }
    #endregion
  }
}
