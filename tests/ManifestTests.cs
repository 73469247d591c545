/*
 * xUnit tests that load small manifest documents, wrap them in manifestType and the other typed
 * wrappers, read and edit attributes and children through them, and compare the saved XML with
 * expected text. Load, Part and Saved build inputs and shorten output for those comparisons. Each
 * test builds its own documents, so no state passes between tests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using Altova.Types;
using adlcp_rootv1p2.imscp;
using Xunit;

public class ManifestTests
{
	const string Imscp = "http://www.imsproject.org/xsd/imscp_rootv1p1p2";
	const string Adlcp = "http://www.adlnet.org/xsd/adlcp_rootv1p2";
	/// <summary>
	/// The root has identifier, version and xml:base, one each of metadata, organizations and
	/// resources, and two nested manifests. The second nested manifest has no identifier.
	/// </summary>
	const string Sample = "<manifest identifier='m' version='1.2' xml:base='c/' xmlns='" + Imscp + "'>"
		+ "<metadata><schema>ADL SCORM</schema></metadata><organizations default='o'/><resources/>"
		+ "<manifest identifier='n1'/><manifest/></manifest>";

	static XmlDocument Load(string xml)
	{
		XmlDocument doc = new XmlDocument();
		doc.LoadXml(xml);
		return doc;
	}

	static XmlNode Part(string xml)
	{
		// The x wrapper makes Imscp the default namespace and binds a to Adlcp. Unprefixed names
		// in the fragment therefore land in Imscp, and a:location lands in Adlcp. The node
		// returned still belongs to this separate document.
		return Load("<x xmlns='" + Imscp + "' xmlns:a='" + Adlcp + "'>" + xml + "</x>").DocumentElement.FirstChild;
	}

	/// <summary>The saved document, with I and A standing for the two namespaces.</summary>
	static string Saved(XmlDocument doc)
	{
		return doc.OuterXml.Replace(Imscp, "I").Replace(Adlcp, "A");
	}

	/// <summary>
	/// Calls ToString on each item and joins the results with commas. The tests use it to show what
	/// the My... enumerations yield.
	/// </summary>
	static string Joined(IEnumerable items)
	{
		List<string> all = new List<string>();
		foreach (object item in items)
			all.Add(item.ToString());
		return string.Join(",", all);
	}

	static string Identifiers(manifestType manifest)
	{
		List<string> ids = new List<string>();
		foreach (manifestType nested in manifest.Mymanifests)
			ids.Add(nested.Getidentifier().ToString());
		return string.Join(",", ids);
	}

	[Fact]
	public void ReadsALoadedManifest()
	{
		manifestType m = new manifestType(Load(Sample));
		Assert.Equal("m", m.Getidentifier().ToString());
		Assert.Equal("1.2", m.version.ToString());
		Assert.Equal("c/", m.Getbase2().ToString());
		Assert.True(m.Hasmetadata() && m.Hasorganizations() && m.Hasresources());
		Assert.Equal(1, m.organizationsCount);
		Assert.Equal(2, m.GetmanifestCount());
		Assert.Equal("n1", m.GetmanifestAt(0).Getidentifier().ToString());
		Assert.False(m.manifest.Hasversion());
		// The second nested manifest has no identifier attribute. The test expects reading it to
		// throw rather than return null.
		Assert.Throws<ArgumentOutOfRangeException>(() => m.GetmanifestAt(1).Getidentifier());
	}

	[Fact]
	public void EditsAttributesAsTheSavedXmlShowsThem()
	{
		XmlDocument doc = Load("<manifest xmlns='" + Imscp + "'/>");
		manifestType m = new manifestType(doc);
		m.Addidentifier(new SchemaString("a"));
		m.ReplaceidentifierAt(new SchemaString("b"), 0);
		m.InsertversionAt(new versionType("1.0"), 0);
		m.Addbase2(new SchemaString("c/"));
		// Attributes appear in the order they were first added, and replacing identifier keeps its
		// place. xml:base gets the xml prefix because the XML namespace is always in scope.
		Assert.Equal("<manifest xmlns=\"I\" identifier=\"b\" version=\"1.0\" xml:base=\"c/\" />", Saved(doc));
		// Reloading the saved text checks that xml:base comes back as an attribute in the XML
		// namespace.
		Assert.Equal("c/", new manifestType(Load(doc.OuterXml)).Getbase2().ToString());
		m.Removeversion();
		m.Removebase2At(0);
		Assert.Equal("<manifest xmlns=\"I\" identifier=\"b\" />", Saved(doc));
	}

	[Fact]
	public void EditsChildrenInTheirPlace()
	{
		XmlDocument doc = Load("<manifest xmlns='" + Imscp + "'><metadata/><organizations/><resources/></manifest>");
		manifestType m = new manifestType(doc);
		m.ReplaceorganizationsAt(new organizationsType(Part("<organizations default='o'><organization/></organizations>")), 0);
		m.InsertresourcesAt(new resourcesType(Part("<resources xml:base='r/'/>")), 0);
		m.RemovemetadataAt(0);
		m.Addmetadata(new adlcp_metadataType(Part("<metadata><schema>s</schema></metadata>")));
		// Replace keeps organizations in place, and insert at 0 puts the new resources before the
		// old one. Adding metadata after the removal puts it last.
		Assert.Equal("<manifest xmlns=\"I\"><organizations default=\"o\"><organization /></organizations><resources xml:base=\"r/\" /><resources />"
			+ "<metadata><schema>s</schema></metadata></manifest>", Saved(doc));
		m.Removeresources();
		Assert.False(m.Hasresources());
	}

	[Fact]
	public void BuildsAndNestsSubManifests()
	{
		XmlDocument doc = Load("<manifest xmlns='" + Imscp + "'><manifest identifier='old'/></manifest>");
		manifestType root = new manifestType(doc);
		// A wrapper built with no node starts in a document of its own. Adding it copies its
		// content into root's document and rewraps it there, which is why the later edits made
		// through sub and replacement show in doc.
		manifestType sub = new manifestType();
		sub.Addidentifier(new SchemaString("sub"));
		manifestType deep = new manifestType();
		deep.Addidentifier(new SchemaString("deep"));
		sub.Addmanifest(deep);
		root.InsertmanifestAt(sub, 0);
		manifestType last = new manifestType();
		last.Addidentifier(new SchemaString("last"));
		root.Addmanifest(last);
		Assert.Equal("sub,old,last", Identifiers(root));
		manifestType replacement = new manifestType();
		replacement.Addidentifier(new SchemaString("new"));
		root.ReplacemanifestAt(replacement, 1);
		root.RemovemanifestAt(2);
		// Inserting sub at 0 and appending last gives sub,old,last. Replacing index 1 swaps old
		// for new, and removing index 2 drops last.
		Assert.Equal("sub,new", Identifiers(root));
		Assert.Equal("deep", root.GetmanifestAt(0).GetmanifestAt(0).Getidentifier().ToString());
		sub.Addversion(new versionType("1.1"));
		replacement.Removeidentifier();
		Assert.Equal("<manifest xmlns=\"I\"><manifest identifier=\"sub\" version=\"1.1\"><manifest identifier=\"deep\" /></manifest>"
			+ "<manifest /></manifest>", Saved(doc));
	}

	[Fact]
	public void WalksEachMemberWithForeachLive()
	{
		manifestType m = new manifestType(Load(Sample));
		Assert.Equal("m", Joined(m.Myidentifiers));
		Assert.Equal("1.2", Joined(m.Myversions));
		Assert.Equal("c/", Joined(m.Mybase2s));
		Assert.Single(m.Mymetadatas);
		Assert.Single(m.Myorganizationss);
		Assert.Single(m.Myresourcess);
		int count = 0;
		// Mymanifests is read live, so the manifest added on the first step is visited as well:
		// two nested manifests become three steps.
		foreach (manifestType nested in m.Mymanifests)
			if (count++ == 0)
				m.Addmanifest(new manifestType());
		Assert.Equal(3, count);
	}

	[Fact]
	public void AdjustPrefixGivesTheDocumentsPrefixesToTheWholeTree()
	{
		// The root binds Imscp and Adlcp to prefixes. The added parts use a default namespace or
		// a:, so after AdjustPrefix every element takes the prefix its namespace has at its
		// parent. default has no namespace and is left as it is.
		XmlDocument doc = Load("<imscp:manifest xmlns:imscp='" + Imscp + "' xmlns:adlcp='" + Adlcp + "'/>");
		manifestType root = new manifestType(doc);
		manifestType sub = new manifestType();
		sub.Addmetadata(new adlcp_metadataType(Part("<metadata><schema>s</schema><a:location>l</a:location></metadata>")));
		sub.Addorganizations(new organizationsType(Part("<organizations default='o'><organization/></organizations>")));
		sub.Addresources(new resourcesType(Part("<resources xml:base='r/'><resource/></resources>")));
		sub.Addmanifest(new manifestType());
		root.Addmanifest(sub);
		root.AdjustPrefix();
		Assert.Equal("<imscp:manifest xmlns:imscp=\"I\" xmlns:adlcp=\"A\"><imscp:manifest><imscp:metadata><imscp:schema>s</imscp:schema><adlcp:location>l</adlcp:location></imscp:metadata>"
			+ "<imscp:organizations default=\"o\"><imscp:organization /></imscp:organizations>"
			+ "<imscp:resources xml:base=\"r/\"><imscp:resource /></imscp:resources><imscp:manifest /></imscp:manifest></imscp:manifest>",
			Saved(doc));
	}

	[Fact]
	public void TwoWrappersOfOneNodeSeeEachOthersChanges()
	{
		manifestType a = new manifestType(Load(Sample));
		// Both wrappers hold the same XmlNode, so a change made through either one is visible
		// through the other.
		manifestType b = new manifestType(a);
		a.Removeversion();
		Assert.False(b.Hasversion());
		b.GetmanifestAt(0).Addversion(new versionType("2"));
		Assert.Equal("2", a.GetmanifestAt(0).Getversion().ToString());
	}

	[Fact]
	public void InsertAtTheCountGoesAfterTheLastOfItsNameAndAtTheEndWhereThereIsNone()
	{
		XmlDocument doc = Load("<manifest xmlns='" + Imscp + "'><resources/><manifest/></manifest>");
		manifestType m = new manifestType(doc);
		// Index 1 equals the number of resources, so the new one goes right after the existing one
		// and before manifest. There is no organizations element, so that one is appended at the
		// end.
		m.InsertresourcesAt(new resourcesType(Part("<resources xml:base='r/'/>")), 1);
		m.InsertorganizationsAt(new organizationsType(Part("<organizations/>")), 0);
		Assert.Equal("<manifest xmlns=\"I\"><resources /><resources xml:base=\"r/\" /><manifest /><organizations /></manifest>", Saved(doc));
	}

	[Fact]
	public void AnIndexWithNoSuchChildThrowsAndChangesNothing()
	{
		XmlDocument doc = Load(Sample);
		manifestType m = new manifestType(doc);
		string before = doc.OuterXml;
		// Each index is one past the children that exist. The test expects every call to throw and
		// the saved text to stay exactly as before.
		Assert.Throws<ArgumentOutOfRangeException>(() => m.RemovemanifestAt(2));
		Assert.Throws<ArgumentOutOfRangeException>(() => m.GetmanifestAt(1).ReplaceidentifierAt(new SchemaString("x"), 0));
		Assert.Throws<ArgumentOutOfRangeException>(() => m.ReplacemetadataAt(new adlcp_metadataType(Part("<metadata/>")), 1));
		Assert.Equal(before, doc.OuterXml);
	}

	[Fact]
	public void AdjustPrefixDropsAPrefixThatTheScopeLacks()
	{
		XmlDocument doc = Load("<manifest xmlns='" + Imscp + "'/>");
		manifestType m = new manifestType(doc);
		// In the other document the prefix p names Imscp. In doc, Imscp is the default namespace,
		// so AdjustPrefix gives resources and the copied p:resource the empty prefix.
		XmlDocument other = Load("<p:x xmlns:p='" + Imscp + "'><p:resources><p:resource identifier='r1'/></p:resources></p:x>");
		m.Addresources(new resourcesType(other.DocumentElement.FirstChild));
		m.AdjustPrefix();
		Assert.Equal("<manifest xmlns=\"I\"><resources><resource identifier=\"r1\" /></resources></manifest>", Saved(doc));
	}
}
