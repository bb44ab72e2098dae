using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the inspection lookup of one asset type: searches the inspections of m_AssetType and deletes one
	/// through the subclass's DeleteInspection.
	/// </summary>
	public class LookupServiceInspApplet : ChildVisualApplet
	{
		/// <summary>Asset type code the lookup filters inspections by.</summary>
		protected virtual int m_AssetType
		{
			get { return 0; }
		}

		/// <summary>Deletes the inspection with key InspKey.</summary>
		protected virtual Result DeleteInspection(int InspKey)
		{
			return Result.Success;
		}
	}
}
