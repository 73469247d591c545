namespace adlcp_rootv1p2.imscp {
	using System.Xml;

		/// <summary>
		/// Typed wrapper over a metadata element, with child elements schema, schemaversion and
		/// adlcp:location.
		/// </summary>
		public class adlcp_metadataType : Altova.Node {
			#region Constructors
			public adlcp_metadataType(XmlNode node) : base(node)
			{
			}

			/// <summary>
			/// Applies InternalAdjustPrefix to every child element this type knows; they hold text only.
			/// </summary>
			public override void AdjustPrefix()
			{
				int nCount;

				nCount = DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "schema");
				for (int i = 0; i < nCount; i++)
				{
					XmlNode DOMNode = GetDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "schema", i);
					InternalAdjustPrefix(DOMNode, false);
				}
				nCount = DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "schemaversion");
				for (int i = 0; i < nCount; i++)
				{
					XmlNode DOMNode = GetDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "schemaversion", i);
					InternalAdjustPrefix(DOMNode, false);
				}
				nCount = DomChildCount(NodeType.Element, "http://www.adlnet.org/xsd/adlcp_rootv1p2", "location");
				for (int i = 0; i < nCount; i++)
				{
					XmlNode DOMNode = GetDomChildAt(NodeType.Element, "http://www.adlnet.org/xsd/adlcp_rootv1p2", "location", i);
					InternalAdjustPrefix(DOMNode, false);
				}
			}
			#endregion // Constructors
	};
};
