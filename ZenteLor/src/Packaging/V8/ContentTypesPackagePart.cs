/*
 * Maintains the package's content-types document, which maps file extensions to default content
 * types and individual parts to override content types. A new document starts with defaults for
 * xml, rels and jpg and no overrides. TryGet checks overrides by exact part first, then defaults
 * by case-insensitive extension. AddPart adds an override only when no matching default already
 * covers the part. RemovePart drops overrides by part name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using IO = System.IO;

namespace ZenteLor.Packaging.V8
{
	public class ContentTypesPackagePart : XmlPackagePart<ContentTypesPackagePart.TypesElement>
	{
		public const string DOC_XMLNS = "http://schemas.openxmlformats.org/package/2006/content-types";
		public static readonly string DEFAULT_PART_NAME = "[Content_Types].xml";

		private static readonly XmlSerializer XmlContentSerializer = new XmlSerializer(typeof(TypesElement));

		public ContentTypesPackagePart(IOPCPackage package)
			: base(package,
				DEFAULT_PART_NAME,
				() => new TypesElement()
				{
					Defaults = new List<DefaultElement>(new[]
					{
						new DefaultElement { Extension = "xml", ContentType = "text/xml" },
						new DefaultElement { Extension = "rels", ContentType = "application/vnd.openxmlformats-package.relationships+xml" },
						new DefaultElement { Extension = "jpg", ContentType = "image/jpeg" }
					}),
					Overrides = new List<OverrideElement>()
				})
		{
			// A loaded document with no Default or Override elements leaves these lists null, and
			// TryGet and AddPart iterate them without checks.
			if (Document.Defaults is null)
			{
				Document.Defaults = new List<DefaultElement>();
			}

			if (Document.Overrides is null)
			{
				Document.Overrides = new List<OverrideElement>();
			}

			// Part_Internal is not serialized, so after loading it is rebuilt from PartName for
			// the comparisons in TryGet.
			foreach (var e in Document.Overrides)
			{
				e.Part_Internal = e.PartName;
			}
		}

		public bool TryGet(Pri packagePart, out string contentType)
		{
			foreach (var e in Document.Overrides)
			{
				// Overrides win over extension defaults.
				if (e.Part_Internal == packagePart)
				{
					contentType = e.ContentType;
					return true;
				}
			}

			foreach (var e in Document.Defaults)
			{
				if (string.Equals(e.Extension, packagePart.FileExtension, StringComparison.InvariantCultureIgnoreCase))
				{
					contentType = e.ContentType;
					return true;
				}
			}

			contentType = null;
			return false;
		}

		public void AddPart(Pri packagePart, string contentType)
		{
			// A part without an extension gets no entry at all, so TryGet will later find nothing
			// for it.
			if (string.IsNullOrEmpty(packagePart.FileExtension))
				return;

			// Example: "a.xml" with "text/xml" matches a default and adds nothing, while "a.xml"
			// with another content type gets an override.
			foreach (var e in Document.Defaults)
			{
				if (string.Equals(e.Extension, packagePart.FileExtension, StringComparison.InvariantCultureIgnoreCase) &&
					e.ContentType == contentType)
				{
					return;
				}
			}

			// Part_Internal is set too, so TryGet sees this override at once.
			Document.Overrides.Add(new OverrideElement { ContentType = contentType, PartName = packagePart, Part_Internal = packagePart });
		}

		public void RemovePart(Pri packagePart)
		{
			// Compares PartName converted to Pri rather than Part_Internal, and removes every
			// matching override.
			Document.Overrides.RemoveAll(o => (Pri)o.PartName == packagePart);
		}

		protected override XmlSerializer GetSerializer()
		{
			return XmlContentSerializer;
		}

		[XmlRoot("Types", Namespace = DOC_XMLNS)]
		public class TypesElement : IXmlDocumentRootElement
		{
			[XmlElement("Default")]
			public List<DefaultElement> Defaults { get; set; }

			[XmlElement("Override")]
			public List<OverrideElement> Overrides { get; set; }

			public byte[] Serialize()
			{
				using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
				{
					XmlSerializerNamespaces defaultNS = new XmlSerializerNamespaces();
					// The empty prefix makes DOC_XMLNS the default namespace, so elements are
					// written without a prefix.
					defaultNS.Add(string.Empty, DOC_XMLNS);
					XmlContentSerializer.Serialize(stream, this, defaultNS);
					return stream.ToArray();
				}
			}
		}

		public class DefaultElement
		{
			[XmlAttribute("Extension")]
			public string Extension { get; set; }

			[XmlAttribute("ContentType")]
			public string ContentType { get; set; }
		}

		public class OverrideElement
		{
			[XmlAttribute("PartName")]
			public string PartName { get; set; }

			[XmlIgnore]
			public Pri Part_Internal { get; set; }

			[XmlAttribute("ContentType")]
			public string ContentType { get; set; }
		}
	}
}
