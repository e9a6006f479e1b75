/*
 * Base for package parts whose content is an XML document of type TDoc. The constructor either
 * reads and deserializes the existing part with the subclass's serializer, or builds the default
 * document and registers an empty part with the given content type. Flush serializes the document
 * and writes it back, and throws ReadOnlyException on a read-only package.
 */
using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;

namespace ZenteLor.Packaging
{
	/// <summary>
	/// TDoc must be of type IXmlDocumentRootElement
	/// </summary>
	public abstract class XmlPackagePart<TDoc> : PackagePart
		where TDoc : IXmlDocumentRootElement
	{
		/// <summary>
		/// Called from this constructor before the subclass constructor body runs, so
		/// implementations must not depend on instance fields.
		/// </summary>
		protected abstract XmlSerializer GetSerializer();

		public TDoc Document { get; }

		protected XmlPackagePart(IOPCPackage package, Pri partUri, Func<TDoc> createdDefault, string contentType = "text/xml")
			: base(package, partUri)
		{
			if (Package.IsPartExists(Pri))
			{
				this.ContentType = Package.GetPartContentType(this.Pri);
				Document = LoadDocument(ReadContent());
			}
			else
			{
				Document = createdDefault();
				// A new part holds zero bytes until Flush writes the serialized default document.
				ContentType = contentType;
				package.AddPart(partUri, ContentType, new byte[0]);
			}
		}

		protected virtual TDoc LoadDocument(byte[] content)
		{
			using (var m = new MemoryStream(content))
			{
				return (TDoc)GetSerializer().Deserialize(m);
			}
		}

		public virtual void Flush()
		{
			if (Package.IsReadOnly) throw new ReadOnlyException();
			WriteContent(Document.Serialize());
		}
	}
}
