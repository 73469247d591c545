namespace adlcp_rootv1p2.imscp {
	using System.Xml;

		/// <summary>
		/// Typed wrapper over a resources element, with attribute xml:base and child elements
		/// resource.
		/// </summary>
		public class resourcesType : Altova.Node {
			#region Constructors
			public resourcesType(XmlNode node) : base(node)
			{
			}

			/// <summary>
			/// Applies InternalAdjustPrefix to every attribute and child element this type knows. The
			/// resource type is not in this project, so it stops there.
			/// </summary>
			public override void AdjustPrefix()
			{
				int nCount;

				nCount = DomChildCount(NodeType.Attribute, "http://www.w3.org/XML/1998/namespace", "base");
				for (int i = 0; i < nCount; i++)
				{
					XmlNode DOMNode = GetDomChildAt(NodeType.Attribute, "http://www.w3.org/XML/1998/namespace", "base", i);
					InternalAdjustPrefix(DOMNode, true);
				}
				nCount = DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "resource");
				for (int i = 0; i < nCount; i++)
				{
					XmlNode DOMNode = GetDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "resource", i);
					InternalAdjustPrefix(DOMNode, false);
				}
			}
			#endregion // Constructors
	};
};
