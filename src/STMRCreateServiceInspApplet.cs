/*
 * Storm meter register versions of two inherited inspection applets. STMRCreateServiceInspApplet
 * returns storm page paths, asset name and type, an access-group path, and the monikers of storm
 * components and applets. Its SetDefaultValues runs the base setup first and then registers five
 * storm component types in CompList. STMRLookupServiceInspApplet points its lookup page and
 * asset-type number at the storm register. Its DeleteInspection loads an inspection by key and
 * deletes it only when a record was found.
 */
#region Using directives


using Welririx.Core;
using Welririx.Core.Security;
using Welririx.UI.Framework;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Components;
using Welririx.AssetManagement.Designer;
using Welririx.Activity;
using Welririx.Common;
using Welririx.Contract;
using Welririx.Property;
using Welririx.Resource;
using Welririx.Address;

#endregion

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Add Service inspection screen applet.
	/// </summary>
	public class STMRCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		#region Overriden Properties

		//Properities for form urls.
		protected override string m_PAGE_CREATESERVINSP
		{
			get
			{
				// The full path adds PagePath in front of the same file name that
				// m_PAGE_CREATESERVINSPNAME returns bare, so renaming the page means changing
				// both.
				return PagePath + "/StormRegister/STMRCreateServiceInspection.aspx";
			}
		}
		protected override string m_PAGE_CREATESERVINSPNAME
		{
			get
			{
				return "STMRCreateServiceInspection.aspx";
			}
		}
		protected override string m_ASSETNAME
		{
			get
			{
				return "Storm Meter Register";
			}
		}
		protected override string m_ASSETTYPE
		{
			get
			{
				return "stormmeterregister";
			}
		}

		protected override string m_InspTypeAccessGroupPath
		{
			get
			{
				// The trailing slash is part of the path. STMRUpdateServiceInspApplet returns the
				// same text.
				return "Asset Management/Storm/Meter Register/Inspections/";
			}
		}

		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceInspectionType"; 
			}
		}

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeDetail"; 
			}
		}

		protected override string m_MON_SERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceInspection";
			}
		}

		protected override string m_MON_INDXHIST
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRIndexHistory";
			}
		}

		protected override string m_MON_SERVINSPTYPEINDX
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeIndex";
			}
		}

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeObservation"; 
			}
		}

		protected override string m_MON_SERVINSPTYPESEV
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeObSeverity"; 
			}
		}

		protected override string m_MON_SERVINSPOBS
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceInspectionObservation"; 
			}
		}

		protected override string m_MON_SAMPLEUNIT
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRInspectionSampleUnit"; 
			}
		}

		protected override string m_APP_INFOVIEWER
		{
			get
			{
				// The info viewer is STMRUpdateServiceInspApplet, so an inspection created here is
				// shown through the update applet in src/STMRUpdateServiceInspApplet.cs.
				return "Welririx.AssetManagement.Storm.STMRUpdateServiceInspApplet";
			}
		}

		protected override string m_APP_INFOBUTTON
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMROpenInstructionApplet";
			}
		}

		/// <summary>
		/// This and the next two applet names refer to STMRServiceObsSeveritySearchApplet,
		/// STMRServiceObsSearchApplet and STMRCompTypeSearchApplet in this namespace.
		/// STMRCreateServiceInspObsApplet names the same three.
		/// </summary>
		protected override string m_APP_SEVERSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceObsSeveritySearchApplet";
			}
		}

		protected override string m_APP_OBSSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceObsSearchApplet";
			}
		}

		protected override string m_APP_COMPTYPESEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRCompTypeSearchApplet";
			}
		}

		#endregion

		/// <summary>
		/// Overriden SetDefault Function.
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			// The base defaults run before the storm entries are added. The Add calls don't change
			// res, so the caller gets the base result.
			Result res = base.SetDefaultValues();

			// Each entry pairs a full type name with a short name. Both collection types
			// (IndexHistories, ServiceInspObservations) and single objects are registered.
			CompList.Add(@"Welririx.AssetManagement.Storm.STMRServiceInspection", "ServiceInsp");
			CompList.Add(@"Welririx.AssetManagement.Storm.STMRIndexHistoryCollection", "IndexHistories");
			CompList.Add(@"Welririx.AssetManagement.Storm.STMRServiceInspectionType", "ServiceInspType");
			CompList.Add(@"Welririx.AssetManagement.Storm.STMRServiceInspectionObservationCollection", "ServiceInspObservations");
			CompList.Add(@"Welririx.AssetManagement.Storm.STMRServiceInspectionObservation", "ServiceInspObservation");

			return res;
		}
	}


	/// <summary>
	/// Lookup service inspection screen applet.
	/// </summary>
	public class STMRLookupServiceInspApplet : LookupServiceInspApplet
	{
		#region Overriden Properties

		//Properties for Form Url
		protected override string PageUrl
		{
			get
			{
				return PagePath + "/StormRegister/STMRLookupServiceInsp.ascx";
			}
		}

		protected override int m_AssetType
		{
			get
			{
				// The storm register's AssetActivityModule member is cast to int for the base
				// class.
				return (int) AssetActivityModule.StormMeterRegister;
			}
		}
        #endregion

		/// <summary>
		/// Function to delete service inspection.
		/// </summary>
		/// <param name="InspKey"></param>
		/// <returns></returns>
		protected override Result DeleteInspection(int InspKey) 
		{
			Result res = Result.Success;
			// The component is created for CurrentUser, and the key is set before LoadByKey, which
			// looks the record up by InspectionNumber.
			ISTMRServiceInspection Obj = (ISTMRServiceInspection) NewComponent( @"Welririx.AssetManagement.Storm.STMRServiceInspection", CurrentUser );
			Obj.InspectionNumber = InspKey;
			// This replaces the Result.Success set above, so the method returns the load result
			// unless a delete happens.
			res = Obj.LoadByKey(); 
			// Delete runs only when the load succeeded and found a row. With an unknown key, the
			// load result is returned and nothing is deleted.
			if (res.IsSuccess && !res.IsNoDataFound) 
			{		
				res = Obj.Delete();
			}
			return res;
		}
	}
}
