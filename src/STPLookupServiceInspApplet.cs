/*
 * Storm pump version of the inspection lookup applet. It loads STPLookupServiceInsp.ascx from
 * under PagePath, reports the STPPump asset type, and deletes an inspection only after loading it
 * by key succeeds with data found.
 */
namespace Welririx.AssetManagement.Storm
{
  using Core;
  using Core.Business;
  using Welririx.Core.Data;

  public class STPLookupServiceInspApplet : LookupServiceInspApplet
  {
    protected override string PageUrl { get { return PagePath + "/StormPump/STPLookupServiceInsp.ascx"; } }
    protected override int m_AssetType { get { return (int)AssetType.STPPump; } }

    protected override Result DeleteInspection(int InspKey)
    {
      Result result = Result.Success;
      ISTPServiceInspection inspectionObj = (ISTPServiceInspection)NewComponent("Welririx.AssetManagement.Storm.STPServiceInspection", CurrentUser);
      inspectionObj.InspectionNumber = InspKey;
      result = inspectionObj.LoadByKey();
      // A failed load, or a success that reports no data found, returns the load result unchanged,
      // so an unknown key deletes nothing.
      if(result.IsSuccess && !(result.IsNoDataFound))
      {
        result = inspectionObj.Delete();
      }
      return result;
    }
  }
}
