using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace ZenteLor.License
{
    public static class Encryption
    {
        /// <summary>
        /// True when the document carries exactly one XML signature, that signature covers the
        /// whole document (enveloped, reference URI "") and it verifies with the given RSA public
        /// key (XML key format).
        /// </summary>
        public static bool VerifyXmlSignature(string signedXml, string rsaPublicKeyXml)
        {
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(signedXml);

            var signatures = document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (signatures.Count != 1)
            {
                return false;
            }

            var signature = new SignedXml(document);
            signature.LoadXml((XmlElement)signatures[0]);
            if (signature.SignedInfo.References.Count != 1 || ((Reference)signature.SignedInfo.References[0]).Uri != "")
            {
                return false;
            }

            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(rsaPublicKeyXml);
                return signature.CheckSignature(rsa);
            }
        }
    }
}
