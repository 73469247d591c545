namespace adlcp_rootv1p2.imscp {
	using System.Xml;

		/// <summary>
		/// Typed wrapper over an organizations element, with attribute default and child elements
		/// organization.
		/// </summary>
		public class organizationsType : Altova.Node {
			#region Constructors
			public organizationsType(XmlNode node) : base(node)
			{
			}

			/// <summary>
			/// Applies InternalAdjustPrefix to every attribute and child element this type knows. The
			/// organization type is not in this project, so it stops there.
			/// </summary>
			public override void AdjustPrefix()
			{
				int nCount;

				nCount = DomChildCount(NodeType.Attribute, "", "default");
				for (int i = 0; i < nCount; i++)
				{
					XmlNode DOMNode = GetDomChildAt(NodeType.Attribute, "", "default", i);
					InternalAdjustPrefix(DOMNode, false);
				}
				nCount = DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "organization");
				for (int i = 0; i < nCount; i++)
				{
					XmlNode DOMNode = GetDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "organization", i);
					InternalAdjustPrefix(DOMNode, false);
				}
			}
			#endregion // Constructors
	};
};
