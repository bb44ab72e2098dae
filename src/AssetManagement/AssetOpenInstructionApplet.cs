using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the instruction (info button) applet: shows the instructions of the inspection type m_MON_SERVINSP
	/// (CompList key InspType).
	/// </summary>
	public class AssetOpenInstructionApplet : ChildVisualApplet
	{
		/// <summary>Message id shown when no inspection type has the key.</summary>
		private const string m_MSG_NOTYPE = "InspectionTypeNotFound";

		/// <summary>Moniker of the inspection type whose instructions are shown.</summary>
		protected virtual string m_MON_SERVINSP
		{
			get { return string.Empty; }
		}

		/// <summary>Shows the instructions of the inspection type with the key.</summary>
		public override Result InitView(object p_InspType)
		{
			Result r = Result.Success;
			ServiceInspectionType l_Type = (ServiceInspectionType)NewComponent(m_MON_SERVINSP);
			l_Type.InspectionType = Converter.CastToInt(p_InspType);
			r += l_Type.LoadByKey();
			if (r.IsNoDataFound)
			{
				string l_Message = m_MSG_NOTYPE;
				LoadLocalString(ref l_Message, m_MSG_NOTYPE);
				return new Result(this, 30193, ResultSeverity.Error, l_Message);
			}
			r += CompList.Add(l_Type, "InspType");
			r += OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetOpenInstruction.ascx", Width, Height, "Instructions");
			return r;
		}
	}
}
