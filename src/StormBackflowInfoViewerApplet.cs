/*
 * Shows an existing storm backflow preventer in a tabbed info viewer. SetDefaultValues puts an
 * empty preventer component into CompList. InitView loads that component by key and opens the
 * viewer page only when the load succeeds. InitialLoad ties each tab page to this applet instance,
 * loads the location tab content at once and runs the base load with the preventer's key. Each
 * Rule_swp method fills one tab with its user control, and DefaultUpdateRule blocks the update
 * when the ID is a duplicate.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.AssetManagement;
using Welririx.Foundation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	public class StormBackflowInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet
	{
		#region Constants

		/// <summary>
		/// Key of the preventer component inside CompList.
		/// </summary>
		private const string m_ASSET = "StormBackflowPreventer";

		#endregion

		/// <summary>
		/// These overrides name the applets and page that the base info viewer uses to create
		/// inspections and assets and to show this viewer.
		/// </summary>
		protected override string m_APP_CREATESERVINSP { get { return "Welririx.AssetManagement.Storm.STBFCreateServiceInspApplet"; } }
		protected override string m_APP_CREATEASSET { get { return "Welririx.AssetManagement.Storm.StormBackflowApplet"; } }
		protected override string m_PAGE_INFOVIEWER { get { return this.PagePath + "/StormBackflow/StormBackflowInfoViewer.aspx"; } }


		#region Applet Rules
		protected override Result SetDefaultValues()
		{
			Result r = Result.Success;
			try
			{
				r = base.SetDefaultValues();

				// The component is created for the current user and starts unloaded; InitView
				// loads it later.
				this.CompList.Add(this.NewComponent("Welririx.AssetManagement.Storm.StormBackflowPreventer", Context.CurrentUser), m_ASSET);
			}

			catch (Exception e)
			{
				OpenErrorBox(e);
			}
			return r;
		}


		public override Result InitView(object objKey)
		{
			Result r = Result.Success;
			try
			{
				// InitInfoViewer runs before the lookup. The GetByID call below depends on
				// SetDefaultValues having added the component.
				this.InitInfoViewer(objKey, m_ASSET);


				// The object key is converted to an int and used as the asset key for LoadByKey.
				int PreventerKey = Converter.CastToInt(objKey);
                IStormBackflowPreventer unit = (IStormBackflowPreventer)this.CompList.GetByID(m_ASSET);

				unit.AssetKey = PreventerKey;

				r = unit.LoadByKey();

				// The window opens only after a successful load. On failure a fixed message is
				// shown and the failed result is returned.
				if (r.IsSuccess)
				{
					r = this.OpenWindow(this.PagePath + "/StormBackflow/StormBackflowInfoViewer.aspx", Width, Height);
				}
				else
				{
					OpenMessageBox("Could not open InfoViewer: failed to load Storm backflow preventer.");
				}
			}
			catch (Exception e)
			{
				OpenErrorBox(e);
			}
			return r;
		}


		protected override Result InitialLoad()
		{
			Result r = Result.Success;
			TabPane tpViewer = (TabPane)this.FindControl("TPViewer"); ;

			if (tpViewer != null)
			{
				foreach (TabPage tp in tpViewer.Controls)
				{
					// Tying each tab to this instance's ID is done for every tab, whatever its
					// Method.
					tp.AppletId = VContext.InstanceId;

					// Only the tab whose Method is "Rule_swpLocation" gets its content here.
					// Because r is assigned, not added to, the result reflects the last such load.
					switch (tp.Method)
					{
						case "Rule_swpLocation":
							r = tp.LoadContent(base.PagePath + "/StormBackflow/STBFViewer_Location.ascx");
							break;
					}
				} // foreach
			} // if (tpViewer != null)

			IStormBackflowPreventer unit = (IStormBackflowPreventer)this.CompList.GetByID(m_ASSET);
			if (unit != null)
			{
				// This calls the (key, asset type) overload, and its result is added to the tab
				// result.
				r = r + this.InitialLoad(unit.AssetKey, (int)AssetType.StormBackflowPreventer);
			}

			return r;
		}

		/// <summary>
		/// Fills ddbSizeUOM with length units before the base load for the given id.
		/// </summary>
		protected override Result InitialLoad(string id)
		{
			Result r = Result.Success;


			//populate the DropDownBox on the Viewer page.
			r = r + LoadUOMDropDownBox("ddbSizeUOM", "LENGTH");

			r = r + base.InitialLoad(id);
			return r;
		}

		public override Result DefaultUpdateRule()
		{
			Result result = Result.Success;

            IStormBackflowPreventer unit = (IStormBackflowPreventer)this.CompList.GetByID(m_ASSET);

			if (unit != null)
			{
				// On a duplicate ID, the validation message is set on EBUnitID and the base update
				// does not run.
				if (IsDuplicateID(unit))
				{
					result = Result.Success;
					string errorMessage = "IDExists";
					result += this.LoadLocalString(ref errorMessage, "IDExists");
					this.SetValidationMessage("EBUnitID", errorMessage);
				}

				else if (result.IsSuccess)
				{
					result = base.DefaultUpdateRule();
				}
			}

			return result;
		}

		public Result Rule_swpLocation(params object[] keys)
		{
			Result result = Result.Success;
			// Every Rule_swp method reads keys[0] as a string tab identifier, so calling one with
			// no keys throws. The first argument is the viewer's source ID.
			result = FillTab(this.VContext.SourceID, (string)keys[0], base.PagePath + "/StormBackflow/STBFViewer_Location.ascx");
			return result;
		}


		public Result Rule_swpStructural(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(this.VContext.SourceID, (string)keys[0], base.PagePath + "/StormBackflow/STBFViewer_Structural.ascx");

			return result;
		}

		public Result Rule_swpAssociated(params object[] keys)
		{
			Result result = Result.Success;

			// Besides loading its user control, the associated tab also loads the safety message
			// collection, and both results are combined.
			result = FillTab(this.VContext.SourceID, (string)keys[0], base.PagePath + "/StormBackflow/STBFViewer_Associated.ascx");

			result = result + LoadSafetyMessageCollection();

			return result;
		}

		public Result Rule_swpAttach(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(this.VContext.SourceID, (string)keys[0], base.PagePath + "/StormBackflow/STBFViewer_Attachment.ascx");

			return result;
		}

		public Result Rule_swpComments(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(this.VContext.SourceID, (string)keys[0], base.PagePath + "/StormBackflow/STBFViewer_Comments.ascx");

			return result;
		}

		#endregion

	}
}
