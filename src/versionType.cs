namespace adlcp_rootv1p2.imscp {
		/// <summary>
		/// The manifest's version attribute value. It keeps the string as given: no facet is
		/// checked, as manifestType checks no schema rule.
		/// </summary>
		public class versionType : Altova.Types.SchemaString {
			#region Constructors
			public versionType(string newValue) : base(newValue)
			{
			}
			#endregion // Constructors
	};
};
