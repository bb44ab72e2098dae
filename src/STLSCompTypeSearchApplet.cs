namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// The STLSCompTypeSearchApplet class displays a list of all Components in the Database
	/// Allows the user to do a type ahead and view all Components in the DB by for input.
	/// </summary>
	public class STLSCompTypeSearchApplet: Welririx.AssetManagement.AssetCompTypeSearchApplet
	{		
		/// <summary>
		/// The moniker names the component type the base applet searches; it must match the bind
		/// name below so rows resolve to STLSComponentType records.
		/// </summary>
		protected override string m_MONIKER 
		{
			get { return "Welririx.AssetManagement.Storm.STLSComponentType"; }
		}

		protected override string m_BIND 
		{
			get { return "STLSComponentType"; }
		}

		protected override string m_MON_ASSETLINK 
		{
			get { return "Welririx.AssetManagement.Storm.STLSLinkComponent"; }
		}

		protected override string m_MON_INSPTYPECOMP
		{
			get{ return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeComp"; }
		}

		protected override string m_COMPTYPE
		{
			// Dotted path into the bound component, so the base reads the component type code
			// rather than the whole object.
			get{ return "ComponentType.Code"; }
		}	
	}
}
