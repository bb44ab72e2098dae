using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Status page after an asset is added: shows the success text and the asset ID, and opens the info viewer
	/// applet it is handed with the asset key.
	/// </summary>
	public class AssetManagementStatusApplet : ChildVisualApplet
	{
		private bool m_Added;
		private string m_Message;
		private string m_AssetID;
		private string m_ViewerApplet;
		private object m_ViewerKey;

		protected override string PageUrl
		{
			get { return PagePath + "/../AssetManagementApplet/AssetManagementStatus.aspx"; }
		}

		/// <summary>
		/// p_Added: the asset was added; p_AssetKey and p_AssetID name it; p_Message is the text to show;
		/// p_ViewerApplet is opened with p_ViewerKey.
		/// </summary>
		public Result InitView(bool p_Added, int p_AssetKey, string p_Message, string p_AssetID, string p_ViewerApplet, object p_ViewerKey)
		{
			m_Added = p_Added;
			m_Message = p_Message;
			m_AssetID = p_AssetID;
			m_ViewerApplet = p_ViewerApplet;
			m_ViewerKey = p_ViewerKey;
			return OpenWindow(PageUrl, Width, Height);
		}

		protected override Result InitialLoad()
		{
			Result r = Result.Success;
			r += SetControlValue("lblMessage", m_Message);
			r += SetControlValue("lblAssetID", m_AssetID);
			if (!m_Added || string.IsNullOrEmpty(m_ViewerApplet)) r += EnableControl("btnOpenViewer", false);
			return r;
		}

		/// <summary>Opens the info viewer of the new asset.</summary>
		public Result OpenViewerRule()
		{
			return CallChildApplet(m_ViewerApplet, null, m_ViewerKey);
		}
	}
}
