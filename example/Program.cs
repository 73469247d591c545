// Loads the manifest file named on the command line and prints each manifest in it, nested
// ones to any depth.
using System;
using System.Xml;
using adlcp_rootv1p2.imscp;

class Program
{
	static int Main(string[] args)
	{
		if (args.Length != 1)
		{
			Console.Error.WriteLine("usage: example <imsmanifest.xml>");
			return 1;
		}
		XmlDocument doc = new XmlDocument();
		doc.Load(args[0]);
		Print(new manifestType(doc), "");
		return 0;
	}

	static void Print(manifestType manifest, string indent)
	{
		Console.WriteLine(indent + "manifest " + manifest.Getidentifier());
		Console.WriteLine(indent + "  version: " + (manifest.Hasversion() ? manifest.Getversion().ToString() : "none"));
		Console.WriteLine(indent + "  xml:base: " + (manifest.Hasbase2() ? manifest.Getbase2().ToString() : "none"));
		Console.WriteLine(indent + "  organizations: " + manifest.organizationsCount + ", resources: " + manifest.resourcesCount);
		foreach (manifestType nested in manifest.Mymanifests)
			Print(nested, indent + "  ");
	}
}
