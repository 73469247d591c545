// Stand-in for the Altova runtime's Altova.Node, which no registry serves: a small working
// replacement written from its callers in src/. A Node wraps one XmlNode, and every call reads or
// writes that DOM at once.
namespace Altova {
	using System.Collections.Generic;
	using System.Xml;

	public abstract class Node {
		public enum NodeType { Attribute, Element }

		private XmlNode domNode;

		/// <summary>A new element in a new document of its own, to be filled and then added elsewhere.</summary>
		protected Node()
		{
			domNode = new XmlDocument().CreateElement("Root");
		}

		protected Node(XmlDocument doc)
		{
			domNode = doc.DocumentElement;
		}

		protected Node(XmlNode node)
		{
			domNode = node;
		}

		protected Node(Node node)
		{
			domNode = node.domNode;
		}

		public abstract void AdjustPrefix();

		/// <summary>The attributes or child elements with this namespace ("" for none) and local name, in document order.</summary>
		private List<XmlNode> DomChildren(NodeType type, string namespaceURI, string localName)
		{
			List<XmlNode> found = new List<XmlNode>();
			System.Collections.IEnumerable nodes = type == NodeType.Attribute ? domNode.Attributes : domNode.ChildNodes;
			foreach (XmlNode node in nodes)
				if ((type == NodeType.Attribute || node.NodeType == XmlNodeType.Element) && node.NamespaceURI == namespaceURI && node.LocalName == localName)
					found.Add(node);
			return found;
		}

		protected int DomChildCount(NodeType type, string namespaceURI, string localName)
		{
			return DomChildren(type, namespaceURI, localName).Count;
		}

		protected bool HasDomChild(NodeType type, string namespaceURI, string localName)
		{
			return DomChildCount(type, namespaceURI, localName) > 0;
		}

		/// <summary>Throws ArgumentOutOfRangeException where there is no such child at index.</summary>
		protected XmlNode GetDomChildAt(NodeType type, string namespaceURI, string localName, int index)
		{
			return DomChildren(type, namespaceURI, localName)[index];
		}

		/// <summary>An attribute's value or an element's text: InnerText gives either.</summary>
		protected string GetDomNodeValue(XmlNode node)
		{
			return node.InnerText;
		}

		protected void RemoveDomChildAt(NodeType type, string namespaceURI, string localName, int index)
		{
			XmlNode node = GetDomChildAt(type, namespaceURI, localName, index);
			if (node is XmlAttribute attribute)
				attribute.OwnerElement.RemoveAttributeNode(attribute);
			else
				domNode.RemoveChild(node);
		}

		/// <summary>
		/// Callers pass only attributes, and an element holds one attribute of a name, so append and
		/// insert both set it. A namespaced attribute takes the prefix its namespace has in scope.
		/// </summary>
		protected void AppendDomChild(NodeType type, string namespaceURI, string localName, string value)
		{
			XmlElement element = (XmlElement)domNode;
			XmlAttribute attribute = element.GetAttributeNode(localName, namespaceURI);
			if (attribute == null)
			{
				string prefix = namespaceURI == "" ? "" : element.GetPrefixOfNamespace(namespaceURI);
				attribute = element.Attributes.Append(element.OwnerDocument.CreateAttribute(prefix, localName, namespaceURI));
			}
			attribute.Value = value;
		}

		protected void InsertDomChildAt(NodeType type, string namespaceURI, string localName, int index, string value)
		{
			AppendDomChild(type, namespaceURI, localName, value);
		}

		protected void ReplaceDomChildAt(NodeType type, string namespaceURI, string localName, int index, string value)
		{
			GetDomChildAt(type, namespaceURI, localName, index).Value = value;
		}

		protected void AppendDomElement(string namespaceURI, string localName, Node newValue)
		{
			domNode.AppendChild(NewDomElement(namespaceURI, localName, newValue));
		}

		/// <summary>Before the index-th element of that name, or after the last of them where index is their count.</summary>
		protected void InsertDomElementAt(string namespaceURI, string localName, int index, Node newValue)
		{
			List<XmlNode> siblings = DomChildren(NodeType.Element, namespaceURI, localName);
			XmlElement element = NewDomElement(namespaceURI, localName, newValue);
			if (index < siblings.Count)
				domNode.InsertBefore(element, siblings[index]);
			else if (siblings.Count > 0)
				domNode.InsertAfter(element, siblings[siblings.Count - 1]);
			else
				domNode.AppendChild(element);
		}

		protected void ReplaceDomElementAt(string namespaceURI, string localName, int index, Node newValue)
		{
			XmlNode old = GetDomChildAt(NodeType.Element, namespaceURI, localName, index);
			domNode.ReplaceChild(NewDomElement(namespaceURI, localName, newValue), old);
		}

		/// <summary>
		/// An element of this document, with no prefix of its own, holding copies of newValue's
		/// attributes and children; newValue then wraps it, so later changes through it land here.
		/// </summary>
		private XmlElement NewDomElement(string namespaceURI, string localName, Node newValue)
		{
			XmlDocument doc = domNode.OwnerDocument;
			XmlElement element = doc.CreateElement(localName, namespaceURI);
			foreach (XmlAttribute attribute in newValue.domNode.Attributes)
				element.Attributes.Append((XmlAttribute)doc.ImportNode(attribute, true));
			foreach (XmlNode child in newValue.domNode.ChildNodes)
				element.AppendChild(doc.ImportNode(child, true));
			newValue.domNode = element;
			return element;
		}

		/// <summary>
		/// Gives a node in a namespace the prefix that the namespace has in scope at its parent (its
		/// owner element, for an attribute), or none. A qualified attribute can't go without one, so
		/// it keeps its own where the scope gives none. A node in no namespace is left as it is.
		/// </summary>
		protected void InternalAdjustPrefix(XmlNode node, bool qualified)
		{
			if (node.NamespaceURI == "")
				return;
			XmlNode scope = node is XmlAttribute attribute ? attribute.OwnerElement : node.ParentNode;
			string prefix = scope.GetPrefixOfNamespace(node.NamespaceURI);
			if (prefix != "" || !qualified)
				node.Prefix = prefix;
		}
	};
};
