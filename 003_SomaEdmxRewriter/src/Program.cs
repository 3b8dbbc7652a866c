/*
 * Sets the Provider attribute on the storage-model Schema element of an EDMX file. Main takes the
 * path and an optional provider, falling back to DefaultProvider, and passes them to RewriteEdmx.
 * RewriteEdmx loads the XML, finds the first matching Schema node and overwrites the file in place
 * only when the value differs.
 */
using System;
using System.Xml;

namespace Soma.EdmxRewriter
{
	class Program
	{
		/// <summary>
		/// The prefixes resolve only through the manager built in RewriteEdmx; if its URIs differ
		/// from the file's namespaces, no node matches.
		/// </summary>
		const string Xpath = "//edmx:Edmx/edmx:Runtime/edmx:StorageModels/ssdl:Schema";
		const string ProviderAttribute = "Provider";
		const string DefaultProvider = "Soma.Data.SqlClient";

		/// <summary>
        /// Usage: Soma.EdmxRewriter.exe [EdmxFilePath] {Provider}
        /// </summary>
		static void Main(string[] args)
		{
			if (args.Length == 0)
			{
				throw new ArgumentException("Edmx path not specified.");
			}

			string edmxPath = args[0];
			string provider = DefaultProvider;
			if (args.Length > 1)
			{
				provider = args[1];
			}

			Console.WriteLine("Edmx Path: {0}", edmxPath);
			Console.WriteLine("Provider: {0}", provider);

			RewriteEdmx(edmxPath, provider);
		}

		static void RewriteEdmx(string edmxPath, string provider)
		{
			XmlNamespaceManager namespaceManager = new XmlNamespaceManager(new NameTable());
			namespaceManager.AddNamespace("edmx", "http://schemas.microsoft.com/ado/2008/10/edmx");
			namespaceManager.AddNamespace("ssdl", "http://schemas.microsoft.com/ado/2009/02/edm/ssdl");

			XmlDocument document = new XmlDocument();
			// With no resolver, external references such as a DTD are not fetched while loading.
			document.XmlResolver = null;
			document.Load(edmxPath);

			XmlNode node = document.SelectSingleNode(Xpath, namespaceManager);
			if (node == null)
			{
				throw new Exception(string.Format("Node[{0}] not found.", Xpath));
			}

			XmlAttributeCollection attributes = node.Attributes;
			if (attributes == null)
			{
				throw new Exception(string.Format("Node[{0}] found, but no attributes.", Xpath));
			}

			// A missing Provider attribute is an error; it is never added.
			XmlAttribute attribute = attributes[ProviderAttribute];
			if (attribute == null)
			{
				throw new Exception(string.Format("Attribute[{0}] not found.", ProviderAttribute));
			}

			if (attribute.Value == provider)
			{
				Console.WriteLine("Edmx not changed.");
			}
			else
			{
				attribute.Value = provider;
				document.Save(edmxPath);
				Console.WriteLine("Edmx changed.");
			}
		}
	}
}
