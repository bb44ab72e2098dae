/*
 * Index info for storm backflow inspections. It gives the base AssetServiceInspIndexInfoApplet the
 * asset type number and the index moniker, and adds the index collection to CompList.
 */
using System;
using Welririx.AssetManagement.Storm;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Diagnostics;
using Welririx.Database;
using Welririx.UI.Validation;
using Welririx.Security.Data;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STBFServiceInspIndexInfoApplet.
	/// </summary>
	public class STBFServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		protected override int m_AssetType
		{
			get
			{
				// Same enum value as the inspection type and lookup applets.
				return (int)AssetType.StormBackflowPreventer; // Asset Type for Storm Backflow Preventers
			}
		}

		protected override string m_MON_SERVINSPNDX
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeIndex";
			}
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Added after the base defaults, under the name InspIndexes.
			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeIndexCollection", "InspIndexes"); 
			
			return result;
		}

	}
}
