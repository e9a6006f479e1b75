/*
 * Holds the shared XML namespace strings for package documents and a helper that builds the
 * namespace table handed to XmlSerializer.
 */
using System.Xml.Serialization;

namespace ZenteLor.Packaging
{
    public static class PackageDocumentCommon
    {
        public const string NS_STORE_CONTENT_RELATIONSHIPS = @"http://schemas.zentelor.net/packaging/V6.1/storeContentRelationships";
        public const string NS_OPENXMLFORMAT_RELATIONSHIPS = @"http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        public const string NS_PACKAGING_V61               = @"http://schemas.zentelor.net/packaging/V6.1/";
        
        /// <summary>
        /// Built during type initialisation as the V6.1 packaging namespace followed by
        /// relationships/resource.
        /// </summary>
        public static readonly string RESOURCE_RELTYPE = $@"{NS_PACKAGING_V61}relationships/resource";
        
        /// <summary>
        /// Always maps the prefix r to the relationships namespace; emptyNs becomes the unprefixed
        /// default namespace only when it is non-null.
        /// </summary>
        public static XmlSerializerNamespaces GetDefaultNamespaces(string emptyNs = default)
        {
            var ns = new XmlSerializerNamespaces();
            ns.Add("r", NS_OPENXMLFORMAT_RELATIONSHIPS);
            if (emptyNs != default)
                ns.Add(string.Empty, emptyNs);
            return ns;
        }
    }
}
