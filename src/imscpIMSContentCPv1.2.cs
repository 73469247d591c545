/*
 * Gives a typed view over one manifest element held in an XML DOM node, with accessors for its
 * identifier, version and base attributes and its metadata, organizations, resources and nested
 * manifest children. Each accessor group passes a local name and namespace to the base node's DOM
 * helpers, so every read and write goes straight to the XML and nothing is cached in fields.
 * Element getters wrap the child they find in the matching typed class, and AdjustPrefix walks the
 * same children and recurses through those wrappers. Seven public collection fields allow foreach
 * over each group, and each constructor must link them back to this object before any of them is
 * enumerated.
 */
namespace adlcp_rootv1p2.imscp {
	using System;
	using System.Collections;
	using System.Xml;

		/// <summary>
		/// Nested manifest children are typed as this same class, so the element tree can repeat to
		/// any depth, with each level handled by a new manifestType over its own node.
		/// </summary>
		public class manifestType : Altova.Node {
			#region Constructors
			/// <summary>
			/// The four constructors differ only in what they hand to the base class, and each then
			/// calls SetCollectionParents. The collection fields start with no parent, and their
			/// enumerators read counts and items through it, so a constructor that skipped this
			/// call would leave foreach over those fields dereferencing null.
			/// </summary>
			public manifestType() : base()
			{
				SetCollectionParents();
			}

			public manifestType(XmlDocument doc) : base(doc)
			{
				SetCollectionParents();
			}

			public manifestType(XmlNode node) : base(node)
			{
				SetCollectionParents();
			}

			public manifestType(Altova.Node node) : base(node)
			{
				SetCollectionParents();
			}

			/// <summary>
			/// Visits the attributes first, then the child elements in the order metadata,
			/// organizations, resources, manifest, and calls InternalAdjustPrefix on each DOM node
			/// it finds. Each element is then wrapped in its typed class, so that class's own
			/// AdjustPrefix handles the element's descendants.
			/// </summary>
			public override void AdjustPrefix()
			{
				// nCount is overwritten by each DomChildCount call and read once before its loop,
				// so each loop bound is the count taken just before that loop.
				int nCount;

				nCount = DomChildCount(NodeType.Attribute, "", "identifier");
				for (int i = 0; i < nCount; i++)
				{
					XmlNode DOMNode = GetDomChildAt(NodeType.Attribute, "", "identifier", i);
					InternalAdjustPrefix(DOMNode, false);
				}
				nCount = DomChildCount(NodeType.Attribute, "", "version");
				for (int i = 0; i < nCount; i++)
				{
					XmlNode DOMNode = GetDomChildAt(NodeType.Attribute, "", "version", i);
					InternalAdjustPrefix(DOMNode, false);
				}
				// The base attribute is looked up in the XML namespace rather than the empty
				// namespace used for identifier and version, and it is the only node here passed
				// true.
				nCount = DomChildCount(NodeType.Attribute, "http://www.w3.org/XML/1998/namespace", "base");
				for (int i = 0; i < nCount; i++)
				{
					XmlNode DOMNode = GetDomChildAt(NodeType.Attribute, "http://www.w3.org/XML/1998/namespace", "base", i);
					InternalAdjustPrefix(DOMNode, true);
				}
				nCount = DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "metadata");
				for (int i = 0; i < nCount; i++)
				{
					XmlNode DOMNode = GetDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "metadata", i);
					InternalAdjustPrefix(DOMNode, false);
					new adlcp_rootv1p2.imscp.adlcp_metadataType(DOMNode).AdjustPrefix();
				}
				nCount = DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "organizations");
				for (int i = 0; i < nCount; i++)
				{
					XmlNode DOMNode = GetDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "organizations", i);
					InternalAdjustPrefix(DOMNode, false);
					new adlcp_rootv1p2.imscp.organizationsType(DOMNode).AdjustPrefix();
				}
				nCount = DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "resources");
				for (int i = 0; i < nCount; i++)
				{
					XmlNode DOMNode = GetDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "resources", i);
					InternalAdjustPrefix(DOMNode, false);
					new adlcp_rootv1p2.imscp.resourcesType(DOMNode).AdjustPrefix();
				}
				// Nested manifests recurse into this same method, so the walk goes as deep as the
				// nesting. For example, a manifest holding two nested manifests, one of which
				// holds a third, makes three recursive calls: two from the top level and one from
				// the inner manifest.
				nCount = DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "manifest");
				for (int i = 0; i < nCount; i++)
				{
					XmlNode DOMNode = GetDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "manifest", i);
					InternalAdjustPrefix(DOMNode, false);
					new adlcp_rootv1p2.imscp.manifestType(DOMNode).AdjustPrefix();
				}
			}
			#endregion // Constructors

			#region identifier Accessor methods
			/// <summary>
			/// identifier is required and single, with minimum and maximum both 1. These constants
			/// are only returned, and the add, insert and replace methods below do not read them.
			/// </summary>
			public int GetidentifierMinCount()
			{
				return 1;
			}

			public int identifierMinCount
			{
				get
				{
					return 1;
				}
			}

			public int GetidentifierMaxCount()
			{
				return 1;
			}

			public int identifierMaxCount
			{
				get
				{
					return 1;
				}
			}

			/// <summary>
			/// Counts the identifier attributes from the DOM on every call, so the result changes
			/// as soon as one is added or removed.
			/// </summary>
			public int GetidentifierCount()
			{
				return DomChildCount(NodeType.Attribute, "", "identifier");
			}

			public int identifierCount
			{
				get
				{
					return DomChildCount(NodeType.Attribute, "", "identifier");
				}
			}

			public bool Hasidentifier()
			{
				return HasDomChild(NodeType.Attribute, "", "identifier");
			}

			/// <summary>
			/// Reads the text of the attribute at index and wraps it in a new SchemaString. Writes
			/// go through ReplaceidentifierAt.
			/// </summary>
			public Altova.Types.SchemaString GetidentifierAt(int index)
			{
				return new Altova.Types.SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Attribute, "", "identifier", index)));
			}

			/// <summary>
			/// This method and the identifier property both read index 0, which exists only when
			/// Hasidentifier is true.
			/// </summary>
			public Altova.Types.SchemaString Getidentifier()
			{
				return GetidentifierAt(0);
			}

			public Altova.Types.SchemaString identifier
			{
				get
				{
					return GetidentifierAt(0);
				}
			}

			public void RemoveidentifierAt(int index)
			{
				RemoveDomChildAt(NodeType.Attribute, "", "identifier", index);
			}

			/// <summary>
			/// Removes at index 0 until Hasidentifier turns false, because each removal shifts the
			/// remaining matches down. With two matches, the first pass removes the old index 0 and
			/// the second removes what was index 1.
			/// </summary>
			public void Removeidentifier()
			{
				while (Hasidentifier())
					RemoveidentifierAt(0);
			}

			/// <summary>
			/// Stores the value as its ToString text. InsertidentifierAt and ReplaceidentifierAt
			/// convert the value the same way.
			/// </summary>
			public void Addidentifier(Altova.Types.SchemaString newValue)
			{
				AppendDomChild(NodeType.Attribute, "", "identifier", newValue.ToString());
			}

			public void InsertidentifierAt(Altova.Types.SchemaString newValue, int index)
			{
				InsertDomChildAt(NodeType.Attribute, "", "identifier", index, newValue.ToString());
			}

			public void ReplaceidentifierAt(Altova.Types.SchemaString newValue, int index)
			{
				ReplaceDomChildAt(NodeType.Attribute, "", "identifier", index, newValue.ToString());
			}
			#endregion // identifier functions

			#region version Accessor methods
			/// <summary>
			/// version is optional, with minimum 0 and maximum 1, so a manifest may omit it.
			/// Hasversion is the check to make before Getversion or the version property.
			/// </summary>
			public int GetversionMinCount()
			{
				return 0;
			}

			public int versionMinCount
			{
				get
				{
					return 0;
				}
			}

			public int GetversionMaxCount()
			{
				return 1;
			}

			public int versionMaxCount
			{
				get
				{
					return 1;
				}
			}

			public int GetversionCount()
			{
				return DomChildCount(NodeType.Attribute, "", "version");
			}

			public int versionCount
			{
				get
				{
					return DomChildCount(NodeType.Attribute, "", "version");
				}
			}

			public bool Hasversion()
			{
				return HasDomChild(NodeType.Attribute, "", "version");
			}

			/// <summary>
			/// Hands the attribute text to the versionType constructor and adds no checking of its
			/// own.
			/// </summary>
			public versionType GetversionAt(int index)
			{
				return new versionType(GetDomNodeValue(GetDomChildAt(NodeType.Attribute, "", "version", index)));
			}

			public versionType Getversion()
			{
				return GetversionAt(0);
			}

			public versionType version
			{
				get
				{
					return GetversionAt(0);
				}
			}

			public void RemoveversionAt(int index)
			{
				RemoveDomChildAt(NodeType.Attribute, "", "version", index);
			}

			public void Removeversion()
			{
				while (Hasversion())
					RemoveversionAt(0);
			}

			/// <summary>
			/// Writes newValue.ToString() as the attribute text, the reverse of GetversionAt, which
			/// rebuilds a versionType from that text.
			/// </summary>
			public void Addversion(adlcp_rootv1p2.imscp.versionType newValue)
			{
				AppendDomChild(NodeType.Attribute, "", "version", newValue.ToString());
			}

			public void InsertversionAt(adlcp_rootv1p2.imscp.versionType newValue, int index)
			{
				InsertDomChildAt(NodeType.Attribute, "", "version", index, newValue.ToString());
			}

			public void ReplaceversionAt(adlcp_rootv1p2.imscp.versionType newValue, int index)
			{
				ReplaceDomChildAt(NodeType.Attribute, "", "version", index, newValue.ToString());
			}
			#endregion // version functions

			#region base2 Accessor methods
			/// <summary>
			/// These accessors work on the base attribute in the XML namespace and have the same
			/// bounds as version: minimum 0, maximum 1.
			/// </summary>
			public int Getbase2MinCount()
			{
				return 0;
			}

			public int base2MinCount
			{
				get
				{
					return 0;
				}
			}

			public int Getbase2MaxCount()
			{
				return 1;
			}

			public int base2MaxCount
			{
				get
				{
					return 1;
				}
			}

			public int Getbase2Count()
			{
				return DomChildCount(NodeType.Attribute, "http://www.w3.org/XML/1998/namespace", "base");
			}

			public int base2Count
			{
				get
				{
					return DomChildCount(NodeType.Attribute, "http://www.w3.org/XML/1998/namespace", "base");
				}
			}

			public bool Hasbase2()
			{
				return HasDomChild(NodeType.Attribute, "http://www.w3.org/XML/1998/namespace", "base");
			}

			/// <summary>
			/// Uses the same read path as GetidentifierAt, but the lookup is qualified by the XML
			/// namespace.
			/// </summary>
			public Altova.Types.SchemaString Getbase2At(int index)
			{
				return new Altova.Types.SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Attribute, "http://www.w3.org/XML/1998/namespace", "base", index)));
			}

			public Altova.Types.SchemaString Getbase2()
			{
				return Getbase2At(0);
			}

			public Altova.Types.SchemaString base2
			{
				get
				{
					return Getbase2At(0);
				}
			}

			public void Removebase2At(int index)
			{
				RemoveDomChildAt(NodeType.Attribute, "http://www.w3.org/XML/1998/namespace", "base", index);
			}

			public void Removebase2()
			{
				while (Hasbase2())
					Removebase2At(0);
			}

			public void Addbase2(Altova.Types.SchemaString newValue)
			{
				AppendDomChild(NodeType.Attribute, "http://www.w3.org/XML/1998/namespace", "base", newValue.ToString());
			}

			public void Insertbase2At(Altova.Types.SchemaString newValue, int index)
			{
				InsertDomChildAt(NodeType.Attribute, "http://www.w3.org/XML/1998/namespace", "base", index, newValue.ToString());
			}

			public void Replacebase2At(Altova.Types.SchemaString newValue, int index)
			{
				ReplaceDomChildAt(NodeType.Attribute, "http://www.w3.org/XML/1998/namespace", "base", index, newValue.ToString());
			}
			#endregion // base2 functions

			#region metadata Accessor methods
			/// <summary>
			/// metadata is an optional single element. Unlike the attribute groups, its getter
			/// returns a typed node over the DOM element itself, not the element's text.
			/// </summary>
			public int GetmetadataMinCount()
			{
				return 0;
			}

			public int metadataMinCount
			{
				get
				{
					return 0;
				}
			}

			public int GetmetadataMaxCount()
			{
				return 1;
			}

			public int metadataMaxCount
			{
				get
				{
					return 1;
				}
			}

			public int GetmetadataCount()
			{
				return DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "metadata");
			}

			public int metadataCount
			{
				get
				{
					return DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "metadata");
				}
			}

			public bool Hasmetadata()
			{
				return HasDomChild(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "metadata");
			}

			/// <summary>
			/// Each call creates a new adlcp_metadataType over the found DOM node, so two calls
			/// give two wrapper objects that both wrap the same element.
			/// </summary>
			public adlcp_rootv1p2.imscp.adlcp_metadataType GetmetadataAt(int index)
			{
				return new adlcp_rootv1p2.imscp.adlcp_metadataType(GetDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "metadata", index));
			}

			public adlcp_rootv1p2.imscp.adlcp_metadataType Getmetadata()
			{
				return GetmetadataAt(0);
			}

			public adlcp_rootv1p2.imscp.adlcp_metadataType metadata
			{
				get
				{
					return GetmetadataAt(0);
				}
			}

			public void RemovemetadataAt(int index)
			{
				RemoveDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "metadata", index);
			}

			public void Removemetadata()
			{
				while (Hasmetadata())
					RemovemetadataAt(0);
			}

			/// <summary>
			/// Appends newValue as a metadata child element by passing the typed node itself,
			/// whereas the attribute Add methods pass text.
			/// </summary>
			public void Addmetadata(adlcp_rootv1p2.imscp.adlcp_metadataType newValue)
			{
				AppendDomElement("http://www.imsproject.org/xsd/imscp_rootv1p1p2", "metadata", newValue);
			}

			public void InsertmetadataAt(adlcp_rootv1p2.imscp.adlcp_metadataType newValue, int index)
			{
				InsertDomElementAt("http://www.imsproject.org/xsd/imscp_rootv1p1p2", "metadata", index, newValue);
			}

			public void ReplacemetadataAt(adlcp_rootv1p2.imscp.adlcp_metadataType newValue, int index)
			{
				ReplaceDomElementAt("http://www.imsproject.org/xsd/imscp_rootv1p1p2", "metadata", index, newValue);
			}
			#endregion // metadata functions

			#region organizations Accessor methods
			/// <summary>
			/// organizations is required and single, with minimum and maximum both 1, the same
			/// bounds as identifier. resources below has these bounds too.
			/// </summary>
			public int GetorganizationsMinCount()
			{
				return 1;
			}

			public int organizationsMinCount
			{
				get
				{
					return 1;
				}
			}

			public int GetorganizationsMaxCount()
			{
				return 1;
			}

			public int organizationsMaxCount
			{
				get
				{
					return 1;
				}
			}

			public int GetorganizationsCount()
			{
				return DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "organizations");
			}

			public int organizationsCount
			{
				get
				{
					return DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "organizations");
				}
			}

			public bool Hasorganizations()
			{
				return HasDomChild(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "organizations");
			}

			public adlcp_rootv1p2.imscp.organizationsType GetorganizationsAt(int index)
			{
				return new adlcp_rootv1p2.imscp.organizationsType(GetDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "organizations", index));
			}

			public adlcp_rootv1p2.imscp.organizationsType Getorganizations()
			{
				return GetorganizationsAt(0);
			}

			public adlcp_rootv1p2.imscp.organizationsType organizations
			{
				get
				{
					return GetorganizationsAt(0);
				}
			}

			public void RemoveorganizationsAt(int index)
			{
				RemoveDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "organizations", index);
			}

			/// <summary>
			/// Clears every organizations child by repeated removal at index 0. Afterwards the
			/// count is 0, below its minimum of 1, until a new one is added.
			/// </summary>
			public void Removeorganizations()
			{
				while (Hasorganizations())
					RemoveorganizationsAt(0);
			}

			public void Addorganizations(adlcp_rootv1p2.imscp.organizationsType newValue)
			{
				AppendDomElement("http://www.imsproject.org/xsd/imscp_rootv1p1p2", "organizations", newValue);
			}

			public void InsertorganizationsAt(adlcp_rootv1p2.imscp.organizationsType newValue, int index)
			{
				InsertDomElementAt("http://www.imsproject.org/xsd/imscp_rootv1p1p2", "organizations", index, newValue);
			}

			public void ReplaceorganizationsAt(adlcp_rootv1p2.imscp.organizationsType newValue, int index)
			{
				ReplaceDomElementAt("http://www.imsproject.org/xsd/imscp_rootv1p1p2", "organizations", index, newValue);
			}
			#endregion // organizations functions

			#region resources Accessor methods
			public int GetresourcesMinCount()
			{
				return 1;
			}

			public int resourcesMinCount
			{
				get
				{
					return 1;
				}
			}

			public int GetresourcesMaxCount()
			{
				return 1;
			}

			public int resourcesMaxCount
			{
				get
				{
					return 1;
				}
			}

			public int GetresourcesCount()
			{
				return DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "resources");
			}

			public int resourcesCount
			{
				get
				{
					return DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "resources");
				}
			}

			public bool Hasresources()
			{
				return HasDomChild(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "resources");
			}

			/// <summary>
			/// Wraps the resources child at index in a new resourcesType, the same type
			/// AdjustPrefix uses when it recurses into this element.
			/// </summary>
			public adlcp_rootv1p2.imscp.resourcesType GetresourcesAt(int index)
			{
				return new adlcp_rootv1p2.imscp.resourcesType(GetDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "resources", index));
			}

			public adlcp_rootv1p2.imscp.resourcesType Getresources()
			{
				return GetresourcesAt(0);
			}

			public adlcp_rootv1p2.imscp.resourcesType resources
			{
				get
				{
					return GetresourcesAt(0);
				}
			}

			public void RemoveresourcesAt(int index)
			{
				RemoveDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "resources", index);
			}

			public void Removeresources()
			{
				while (Hasresources())
					RemoveresourcesAt(0);
			}

			public void Addresources(adlcp_rootv1p2.imscp.resourcesType newValue)
			{
				AppendDomElement("http://www.imsproject.org/xsd/imscp_rootv1p1p2", "resources", newValue);
			}

			public void InsertresourcesAt(adlcp_rootv1p2.imscp.resourcesType newValue, int index)
			{
				InsertDomElementAt("http://www.imsproject.org/xsd/imscp_rootv1p1p2", "resources", index, newValue);
			}

			public void ReplaceresourcesAt(adlcp_rootv1p2.imscp.resourcesType newValue, int index)
			{
				ReplaceDomElementAt("http://www.imsproject.org/xsd/imscp_rootv1p1p2", "resources", index, newValue);
			}
			#endregion // resources functions

			#region manifest Accessor methods
			/// <summary>
			/// manifest may repeat, with minimum 0. The maximum returned is Int32.MaxValue, the
			/// largest int, so there is in effect no cap on the count.
			/// </summary>
			public int GetmanifestMinCount()
			{
				return 0;
			}

			public int manifestMinCount
			{
				get
				{
					return 0;
				}
			}

			public int GetmanifestMaxCount()
			{
				return Int32.MaxValue;
			}

			public int manifestMaxCount
			{
				get
				{
					return Int32.MaxValue;
				}
			}

			public int GetmanifestCount()
			{
				return DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "manifest");
			}

			public int manifestCount
			{
				get
				{
					return DomChildCount(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "manifest");
				}
			}

			public bool Hasmanifest()
			{
				return HasDomChild(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "manifest");
			}

			/// <summary>
			/// Returns a nested manifest as a new manifestType over that child node. Its
			/// constructor links its own collections, so foreach over the returned object's fields
			/// works at once.
			/// </summary>
			public adlcp_rootv1p2.imscp.manifestType GetmanifestAt(int index)
			{
				return new adlcp_rootv1p2.imscp.manifestType(GetDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "manifest", index));
			}

			public adlcp_rootv1p2.imscp.manifestType Getmanifest()
			{
				return GetmanifestAt(0);
			}

			public adlcp_rootv1p2.imscp.manifestType manifest
			{
				get
				{
					return GetmanifestAt(0);
				}
			}

			public void RemovemanifestAt(int index)
			{
				RemoveDomChildAt(NodeType.Element, "http://www.imsproject.org/xsd/imscp_rootv1p1p2", "manifest", index);
			}

			/// <summary>
			/// Removes only direct manifest children. Deeper manifests sit inside those elements in
			/// the DOM, so they leave the tree together with them.
			/// </summary>
			public void Removemanifest()
			{
				while (Hasmanifest())
					RemovemanifestAt(0);
			}

			public void Addmanifest(adlcp_rootv1p2.imscp.manifestType newValue)
			{
				AppendDomElement("http://www.imsproject.org/xsd/imscp_rootv1p1p2", "manifest", newValue);
			}

			public void InsertmanifestAt(adlcp_rootv1p2.imscp.manifestType newValue, int index)
			{
				InsertDomElementAt("http://www.imsproject.org/xsd/imscp_rootv1p1p2", "manifest", index, newValue);
			}

			public void ReplacemanifestAt(adlcp_rootv1p2.imscp.manifestType newValue, int index)
			{
				ReplaceDomElementAt("http://www.imsproject.org/xsd/imscp_rootv1p1p2", "manifest", index, newValue);
			}
			#endregion // manifest functions

			#region Collections
		/// <summary>
		/// Public foreach views of each child group. Each holds only a parent reference and no
		/// items. Field initializers run before the constructor body, so SetCollectionParents in
		/// the constructor is what fills those references.
		/// </summary>
		public identifierCollection Myidentifiers = new identifierCollection();
		public versionCollection Myversions = new versionCollection();
		public base2Collection Mybase2s = new base2Collection();
		public metadataCollection Mymetadatas = new metadataCollection();
		public organizationsCollection Myorganizationss = new organizationsCollection();
		public resourcesCollection Myresourcess = new resourcesCollection();
		public manifestCollection Mymanifests = new manifestCollection();
		private void SetCollectionParents()
		{
		Myidentifiers.Parent = this;
		Myversions.Parent = this;
		Mybase2s.Parent = this;
		Mymetadatas.Parent = this;
		Myorganizationss.Parent = this;
		Myresourcess.Parent = this;
		Mymanifests.Parent = this;
		}
		/// <summary>
		/// Enumerable view of the identifier attributes. It stores nothing but the parent, so each
		/// GetEnumerator call starts a fresh pass over the DOM as it is at that moment.
		/// </summary>
		public class identifierCollection : IEnumerable
		{
			private manifestType parent;
			public manifestType Parent
			{
				set
				{
					parent = value;
				}
			}
			public identifierEnumerator GetEnumerator()
			{
				return new identifierEnumerator(parent);
			}
			/// <summary>
			/// Explicit non-generic implementation that forwards to the typed GetEnumerator.
			/// foreach on the collection binds to the public method and gets a typed Current, while
			/// callers using IEnumerable get the same enumerator seen as IEnumerator.
			/// </summary>
			System.Collections.IEnumerator IEnumerable.GetEnumerator() {
				return GetEnumerator();
			}
		}

		/// <summary>
		/// Walks the identifier attributes by index and fetches each item from the parent only when
		/// it is read.
		/// </summary>
		public class identifierEnumerator : IEnumerator
		{
			private int nIndex;
			private manifestType parent;
			public identifierEnumerator(manifestType par)
			{
				parent = par;
				// Starts before the first item, so MoveNext must run before Current. Reset returns
				// the enumerator to this state.
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			/// <summary>
			/// Advances first and then compares against the parent's count as it is now, so items
			/// removed during a pass shift under the index. With three items, removing the first
			/// while at index 0 makes the next MoveNext land on index 1, which now holds the old
			/// third item, and the old second item is skipped.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.identifierCount);
			}
			/// <summary>
			/// Calls GetidentifierAt on each read, so reading Current twice builds two objects and
			/// reflects any change made in between.
			/// </summary>
			public Altova.Types.SchemaString Current
			{
				get
				{
					return(parent.GetidentifierAt(nIndex));
				}
			}
			Object IEnumerator.Current
			{
				get
				{
					return Current;
				}
			}
		}
		/// <summary>
		/// Same shape as identifierCollection, for the version attribute. With a maximum of 1, a
		/// pass yields zero or one item while that bound holds.
		/// </summary>
		public class versionCollection : IEnumerable
		{
			private manifestType parent;
			public manifestType Parent
			{
				set
				{
					parent = value;
				}
			}
			public versionEnumerator GetEnumerator()
			{
				return new versionEnumerator(parent);
			}
			System.Collections.IEnumerator IEnumerable.GetEnumerator() {
				return GetEnumerator();
			}
		}

		public class versionEnumerator : IEnumerator
		{
			private int nIndex;
			private manifestType parent;
			public versionEnumerator(manifestType par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			public bool MoveNext()
			{
				nIndex++;
				// Re-reads versionCount on every call rather than once at the start of the pass.
				return(nIndex < parent.versionCount);
			}
			public adlcp_rootv1p2.imscp.versionType Current
			{
				get
				{
					return(parent.GetversionAt(nIndex));
				}
			}
			Object IEnumerator.Current
			{
				get
				{
					return Current;
				}
			}
		}
		/// <summary>
		/// Enumerates the base attributes in the XML namespace through Getbase2At.
		/// </summary>
		public class base2Collection : IEnumerable
		{
			private manifestType parent;
			public manifestType Parent
			{
				set
				{
					parent = value;
				}
			}
			public base2Enumerator GetEnumerator()
			{
				return new base2Enumerator(parent);
			}
			System.Collections.IEnumerator IEnumerable.GetEnumerator() {
				return GetEnumerator();
			}
		}

		public class base2Enumerator : IEnumerator
		{
			private int nIndex;
			private manifestType parent;
			public base2Enumerator(manifestType par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			public bool MoveNext()
			{
				nIndex++;
				// The count is re-read on each step, the same as for the other enumerators.
				return(nIndex < parent.base2Count);
			}
			public Altova.Types.SchemaString Current
			{
				get
				{
					return(parent.Getbase2At(nIndex));
				}
			}
			Object IEnumerator.Current
			{
				get
				{
					return Current;
				}
			}
		}
		/// <summary>
		/// Yields adlcp_metadataType wrappers, with a new object created each time Current is read.
		/// </summary>
		public class metadataCollection : IEnumerable
		{
			private manifestType parent;
			public manifestType Parent
			{
				set
				{
					parent = value;
				}
			}
			public metadataEnumerator GetEnumerator()
			{
				return new metadataEnumerator(parent);
			}
			System.Collections.IEnumerator IEnumerable.GetEnumerator() {
				return GetEnumerator();
			}
		}

		public class metadataEnumerator : IEnumerator
		{
			private int nIndex;
			private manifestType parent;
			public metadataEnumerator(manifestType par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			public bool MoveNext()
			{
				nIndex++;
				// A pass yields one metadata item per DOM element counted at each step. With the
				// maximum of 1 kept, that is at most one.
				return(nIndex < parent.metadataCount);
			}
			public adlcp_rootv1p2.imscp.adlcp_metadataType Current
			{
				get
				{
					return(parent.GetmetadataAt(nIndex));
				}
			}
			Object IEnumerator.Current
			{
				get
				{
					return Current;
				}
			}
		}
		/// <summary>
		/// Enumerates the organizations children, each yielded as a new organizationsType.
		/// </summary>
		public class organizationsCollection : IEnumerable
		{
			private manifestType parent;
			public manifestType Parent
			{
				set
				{
					parent = value;
				}
			}
			public organizationsEnumerator GetEnumerator()
			{
				return new organizationsEnumerator(parent);
			}
			System.Collections.IEnumerator IEnumerable.GetEnumerator() {
				return GetEnumerator();
			}
		}

		public class organizationsEnumerator : IEnumerator
		{
			private int nIndex;
			private manifestType parent;
			public organizationsEnumerator(manifestType par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			public bool MoveNext()
			{
				nIndex++;
				// Compares against the live organizationsCount, so removing an organizations
				// element during a pass can end the pass early.
				return(nIndex < parent.organizationsCount);
			}
			public adlcp_rootv1p2.imscp.organizationsType Current
			{
				get
				{
					return(parent.GetorganizationsAt(nIndex));
				}
			}
			Object IEnumerator.Current
			{
				get
				{
					return Current;
				}
			}
		}
		/// <summary>
		/// Enumerates the resources children, each yielded as a new resourcesType over its DOM
		/// element.
		/// </summary>
		public class resourcesCollection : IEnumerable
		{
			private manifestType parent;
			public manifestType Parent
			{
				set
				{
					parent = value;
				}
			}
			public resourcesEnumerator GetEnumerator()
			{
				return new resourcesEnumerator(parent);
			}
			System.Collections.IEnumerator IEnumerable.GetEnumerator() {
				return GetEnumerator();
			}
		}

		public class resourcesEnumerator : IEnumerator
		{
			private int nIndex;
			private manifestType parent;
			public resourcesEnumerator(manifestType par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			public bool MoveNext()
			{
				nIndex++;
				// Advances the index before comparing against resourcesCount, so the first call
				// checks index 0.
				return(nIndex < parent.resourcesCount);
			}
			public adlcp_rootv1p2.imscp.resourcesType Current
			{
				get
				{
					return(parent.GetresourcesAt(nIndex));
				}
			}
			Object IEnumerator.Current
			{
				get
				{
					return Current;
				}
			}
		}
		/// <summary>
		/// Covers only direct nested manifests. To reach deeper ones, enumerate Mymanifests on each
		/// yielded item.
		/// </summary>
		public class manifestCollection : IEnumerable
		{
			private manifestType parent;
			public manifestType Parent
			{
				set
				{
					parent = value;
				}
			}
			public manifestEnumerator GetEnumerator()
			{
				return new manifestEnumerator(parent);
			}
			System.Collections.IEnumerator IEnumerable.GetEnumerator() {
				return GetEnumerator();
			}
		}

		public class manifestEnumerator : IEnumerator
		{
			private int nIndex;
			private manifestType parent;
			/// <summary>
			/// Starts at -1 like the other enumerators, so the first MoveNext moves to index 0.
			/// </summary>
			public manifestEnumerator(manifestType par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			public bool MoveNext()
			{
				nIndex++;
				// For a manifest with no nested manifests, the count is 0 and the first call
				// returns false, so foreach runs its body zero times.
				return(nIndex < parent.manifestCount);
			}
			public adlcp_rootv1p2.imscp.manifestType Current
			{
				get
				{
					// Each read builds a new manifestType whose constructor links its own seven
					// collections, so a nested foreach over the result needs no setup.
					return(parent.GetmanifestAt(nIndex));
				}
			}
			Object IEnumerator.Current
			{
				get
				{
					return Current;
				}
			}
		}
		#endregion // Collections
	};
};
