/*
 * Produces WS-Security signatures for SOAP messages using XML-DSig with exclusive
 * canonicalization. SignXml and PrepareEnvelope load the message bytes into an XmlDocument and
 * register prefixes in one XmlNamespaceManager through AppendNameSpaces. They then rename the
 * document's prefixes with fixNameSpaces, sign the element whose id is refUri in signXml, and wrap
 * signature and certificate in wsse:Security via formSecuritySection. The same manager is passed
 * through every step, so its prefixes are the ones that end up in the signed content. SignXml
 * returns only the Security fragment as text; PrepareEnvelope puts earlier fragments and the new
 * one into soapenv:Header and returns the envelope as UTF-8 bytes.
 */
using AKUZ.Entities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace AKUZ.Common.Messaging
{
    public class ElnSignedXml : SignedXml
    {
        /// <summary>
        /// Chooses the prefix family AppendNameSpaces gives the service URIs: _ELN yields tns0,
        /// tns1, … and _ERS yields ers0, ers1, ….
        /// </summary>
        public static class FssXmlType
        {
            public const int _ELN = 0;

            public const int _ERS = 1;
        }

        /// <summary>
        /// Prefix and URI pairs added after the service URIs on every AppendNameSpaces call; the
        /// soapenv, wsu, wsse and ds lookups in PrepareEnvelope and formSecuritySection resolve
        /// through them.
        /// </summary>
        private static readonly string[][] namespaces = new string[][] { new string[]{ "soapenv", "http://schemas.xmlsoap.org/soap/envelope/" },
                                                                         new string[]{ "wsu", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd" },
                                                                         new string[]{ "wsse", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd" },
                                                                         new string[]{ "ds", "http://www.w3.org/2000/09/xmldsig#" },
                                                                         new string[]{ "xenc", "http://www.w3.org/2001/04/xmlenc#" },
                                                                         new string[]{ "xsi", "http://www.w3.org/2001/XMLSchema-instance" } };

        public ElnSignedXml(XmlDocument document) : base(document) { }

        /// <summary>
        /// ComputeSignature resolves the reference "#refUri" through this method. When the base
        /// lookup finds nothing, the fallback scans for elements with an Id attribute in the wsu
        /// namespace and returns the first one in document order whose value matches. Example:
        /// refUri "body" gives reference "#body" and idValue "body", so an element with
        /// wsu:Id="body" is returned; with no match the result stays null.
        /// </summary>
        public override XmlElement GetIdElement(XmlDocument document, string idValue)
        {
            XmlElement result = base.GetIdElement(document, idValue);
            if (result == null)
            {
                string wsuNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
                XmlNamespaceManager manager = new XmlNamespaceManager(document.NameTable);
                manager.AddNamespace("wsu", wsuNamespace);
                foreach (XmlNode candidate in document.SelectNodes("//*[@wsu:Id]", manager))
                {
                    XmlElement element = candidate as XmlElement;
                    if (element != null && element.GetAttribute("Id", wsuNamespace) == idValue)
                    {
                        result = element;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Signs a document parsed from xml and returns only the Security fragment as text. The
        /// fragment is created in that document but never inserted, so the caller must place it
        /// itself. Passing true makes signXml rename prefixes first, because nothing here has done
        /// so yet.
        /// </summary>
        public static string SignXml(X509Certificate2 cert, byte[] xml, string actorId, string refUri, string mchdID, int fssXmlType = FssXmlType._ELN)
        {
            XmlDocument doc = new XmlDocument();
            using (MemoryStream stream = new MemoryStream(xml))
            {
                doc.Load(stream);
            }
            XmlNamespaceManager mgr = new XmlNamespaceManager(doc.NameTable);
            // Any fssXmlType other than the two constants registers no prefixes at all, not even
            // the fixed pairs.
            if (fssXmlType == FssXmlType._ELN)
                AppendNameSpaces(mgr, MEDICAL_CERTIFICATE_SIGNATURE.FileOperationsLnNamespaceUrlsV2);
            else if (fssXmlType == FssXmlType._ERS)
                AppendNameSpaces(mgr, CHILDBIRTH_CERTIFICATE_SIGNATURE.ErsOpenServiceNamespaceUrls, fssXmlType);

            SignedXml sgXml = signXml(cert, doc, mgr, refUri, true);
            XmlElement securitySection = formSecuritySection(doc, sgXml.GetXml(), mgr, cert.RawData, actorId, mchdID);
            return securitySection.OuterXml;
        }

        /// <summary>
        /// Overload with no earlier signatures; the new Security text is discarded.
        /// </summary>
        public static byte[] PrepareEnvelope(X509Certificate2 cert, byte[] xml, string actorId, string refUri, int fssXmlType = FssXmlType._ELN, string mchdID = null)
        {
            string signature;
            return PrepareEnvelope(cert, xml, actorId, refUri, null, out signature, fssXmlType, mchdID);
        }

        /// <summary>
        /// Returns the whole envelope, whose header holds the given earlier Security fragments
        /// followed by a new one when cert is set. The signature out parameter receives the new
        /// fragment's text, or null without a certificate.
        /// </summary>
        public static byte[] PrepareEnvelope(X509Certificate2 cert, byte[] xml, string actorId, string refUri, List<string> signatures, out string signature, int fssXmlType = FssXmlType._ELN, string mchdID = null)
        {
            XmlDocument doc = new XmlDocument();
            using (MemoryStream stream = new MemoryStream(xml))
            {
                doc.Load(stream);
            }
            XmlNamespaceManager mgr = new XmlNamespaceManager(doc.NameTable);
            switch (fssXmlType)
            {
                case FssXmlType._ELN:
                    AppendNameSpaces(mgr, MEDICAL_CERTIFICATE_SIGNATURE.FileOperationsLnNamespaceUrlsV2);
                    break;
                case FssXmlType._ERS:
                    AppendNameSpaces(mgr, CHILDBIRTH_CERTIFICATE_SIGNATURE.ErsOpenServiceNamespaceUrls, fssXmlType);
                    break;
                default:
                    break;
            }

            // A missing header is created in the soapenv namespace and prepended, so it comes
            // before the body.
            XmlNode header = doc.DocumentElement.SelectSingleNode("soapenv:Header", mgr);
            if (header == null)
                header = doc.DocumentElement.PrependChild(doc.CreateElement("soapenv", "Header", mgr.LookupNamespace("soapenv")));

            // Runs after the header is created, so the new header is renamed too. It also runs
            // before signing, which is why signXml gets false below. Earlier signatures are
            // imported after this step, so their prefixes stay as they were when signed; renaming
            // them would change their canonical form.
            fixNameSpaces(doc, mgr);

            // Добавляем все промежуточные подписи, если есть
            if (signatures != null)
            {
                foreach (string sig in signatures)
                {
                    XmlDocument sigDocument = new XmlDocument();
                    sigDocument.LoadXml(sig);
                    // ImportNode copies each parsed signature into doc so it can become a header
                    // child; the fragments keep the list order.
                    header.AppendChild(doc.ImportNode(sigDocument.DocumentElement, true));
                }
            }

            signature = null;
            // Если сертификат был передан, то добавляем еще одну подпись
            if (cert != null)
            {
                // The new fragment is appended after any earlier ones, so it ends up as the last
                // child of the header.
                SignedXml sgXml = signXml(cert, doc, mgr, refUri, false);
                XmlElement securitySection = formSecuritySection(doc, sgXml.GetXml(), mgr, cert.RawData, actorId, mchdID);
                signature = securitySection.OuterXml;
                header.AppendChild(securitySection);
            }

            using (MemoryStream stream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = Encoding.UTF8;
                using (XmlWriter writer = XmlWriter.Create(stream, settings))
                {
                    doc.Save(writer);
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Добавление неймспейсов в менеджер. В префиксы неймспейсов wsUris, определённых wsdl-файлом, добавляется порядковый номер (tns0, tns1, ...)
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="wsUris"></param>
        public static void AppendNameSpaces(XmlNamespaceManager manager, string[] wsUris, int fssXmlType = FssXmlType._ELN)
        {
            // Example: three URIs with _ELN register tns0, tns1 and tns2 for positions 0 to 2, and
            // with _ERS they become ers0 to ers2. Any other value skips them, but the fixed pairs
            // below are still added.
            for (int i = 0; i < wsUris.Length; i++)
            {
                switch (fssXmlType)
                {
                    case FssXmlType._ELN:
                        manager.AddNamespace(string.Format("tns{0}", i), wsUris[i]);
                        break;
                    case FssXmlType._ERS:
                        manager.AddNamespace(string.Format("ers{0}", i), wsUris[i]);
                        break;
                    default:
                        break;
                }
            }
            for (int i = 0; i < namespaces.Length; i++)
                manager.AddNamespace(namespaces[i][0], namespaces[i][1]);
        }

        /// <summary>
        /// Добавление неймспейсов в менеджер сериализации. В префиксы неймспейсов wsUris, определённых wsdl-файлом, добавляется порядковый номер (tns0, tns1, ...)
        /// </summary>
        /// <param name="serializerNameSpaces"></param>
        /// <param name="wsUris"></param>
        public static void AppendNameSpaces(XmlSerializerNamespaces serializerNameSpaces, string[] wsUris, int fssXmlType = FssXmlType._ELN)
        {
            // Uses the same numbering as the XmlNamespaceManager overload, so for the same URIs a
            // serializer writes the prefixes that fixNameSpaces would assign from the manager.
            for (int i = 0; i < wsUris.Length; i++)
            {
                switch (fssXmlType)
                {
                    case FssXmlType._ELN:
                        serializerNameSpaces.Add(string.Format("tns{0}", i), wsUris[i]);
                        break;
                    case FssXmlType._ERS:
                        serializerNameSpaces.Add(string.Format("ers{0}", i), wsUris[i]);
                        break;
                    default:
                        break;
                }
            }
            for (int i = 0; i < namespaces.Length; i++)
                serializerNameSpaces.Add(namespaces[i][0], namespaces[i][1]);
        }

        /// <summary>
        /// Computes a signature over one reference, "#refUri", with an exclusive canonicalization
        /// transform, and SignedInfo is canonicalized the same way. Because the object is an
        /// ElnSignedXml, ComputeSignature locates the target through the GetIdElement override, so
        /// wsu:Id targets resolve. The caller reads the ds:Signature element through GetXml; it is
        /// not yet part of the document.
        /// </summary>
        private static SignedXml signXml(X509Certificate2 cert, XmlDocument doc, XmlNamespaceManager mgr, string refUri, bool wrongNameSpaces)
        {
            if (wrongNameSpaces == true)
                fixNameSpaces(doc, mgr);
            ElnSignedXml sgXml = new ElnSignedXml(doc);
            sgXml.SigningKey = X509CertificateHelper.GetPrivateKeyAlgorithm(cert);

            // For a GOST key the signature method URI comes from the key itself; for other keys
            // SignedInfo keeps the method SignedXml picks.
            if (sgXml.SigningKey is GostCryptography.Base.GostAsymmetricAlgorithm)
                sgXml.SignedInfo.SignatureMethod = ((GostCryptography.Base.GostAsymmetricAlgorithm)sgXml.SigningKey).SignatureAlgorithm;

            Reference reference = new Reference();
            reference.Uri = string.Format("#{0}", refUri);

            XmlDsigExcC14NTransform env = new XmlDsigExcC14NTransform();
            reference.AddTransform(env);

            sgXml.SignedInfo.CanonicalizationMethod = XmlDsigExcC14NTransformUrl;
            sgXml.AddReference(reference);
            sgXml.ComputeSignature();

            return sgXml;
        }
        /// <summary>
        /// Замена префиксов узла и его потомков на префиксы из менеджера неймспейсов (tnsX и др.) с удалением объявлений xmlns.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="manager"></param>
        private static bool fixNameSpaces(XmlNode node, XmlNamespaceManager manager)
        {
            // result reports whether a namespace declaration was removed from the owning element.
            // For an attribute node that element is its OwnerElement; for an element it is the
            // node itself.
            bool result = false;
            if (node.Prefix != null)
            {
                XmlNode ownerElement = node;
                XmlAttribute attr = node as XmlAttribute;
                if (attr != null)
                    ownerElement = attr.OwnerElement;

                if (ownerElement.Attributes != null)
                {
                    XmlNode removedNode = null;
                    // An empty prefix means the default namespace, which the plain xmlns attribute
                    // declares; any other prefix p is declared by xmlns:p.
                    if (node.Prefix == string.Empty)
                        removedNode = ownerElement.Attributes.RemoveNamedItem("xmlns");
                    else
                        removedNode = ownerElement.Attributes.RemoveNamedItem(string.Format("xmlns:{0}", node.Prefix));

                    result = removedNode != null;
                }

                // The namespace URI is resolved from the old prefix and then mapped to the
                // manager's prefix for that URI, so only the prefix text changes. For example, a
                // node in a URI registered as tns0 becomes tns0 whatever its prefix was before.
                string nsName = node.GetNamespaceOfPrefix(node.Prefix);
                node.Prefix = manager.LookupPrefix(nsName);
            }

            if (node.Attributes != null)
            {
                for (int i = 0; i < node.Attributes.Count; i++)
                {
                    /*
                     * Если в fixNameSpaces(node.Attributes[i], manager) возвращён результат true, 
                     * то это означает, что атрибут удалён. Соответственно, переменную цикла i нужно уменьшить. 
                     */
                    if (fixNameSpaces(node.Attributes[i], manager))
                        i--; 
                }
            }

            // Recursion visits every child after the node's own attributes, so one call renames
            // the whole subtree.
            foreach (XmlNode child in node.ChildNodes)
                fixNameSpaces(child, manager);

            return result;
        }
        /// <summary>
        /// Формирование раздела Security с сертификатом и подписью.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="xmlDigitalSignature"></param>
        /// <param name="mgr"></param>
        /// <param name="certData"></param>
        /// <param name="actorId"></param>
        /// <returns></returns>
        private static XmlElement formSecuritySection(XmlDocument doc, XmlElement xmlDigitalSignature, XmlNamespaceManager mgr, byte[] certData, string actorId, string mchdID)
        {
            // Создаем раздел "Security"
            XmlElement xmlSecurity = doc.CreateElement("wsse", "Security", mgr.LookupNamespace("wsse"));
            // Добавляем в него атрибут "soapenv:actor".
            XmlNode xmlSecurityActorAttr = xmlSecurity.Attributes.Prepend(doc.CreateAttribute("soapenv", "actor", mgr.LookupNamespace("soapenv")));
            // actorId is used twice: as the soapenv:actor of Security and as the wsu:Id of the
            // token below, which the KeyInfo reference points back to. Example: actorId "A1" gives
            // actor "A1", token wsu:Id "A1" and Reference URI "#A1".
            xmlSecurityActorAttr.Value = actorId;

            // Создаем раздел "BinarySecurityToken".
            XmlNode xmlBinarySecurityToken = xmlSecurity.AppendChild(doc.CreateElement("wsse", "BinarySecurityToken", mgr.LookupNamespace("wsse")));
            // Добавлем в него атрибут "wsu:Id".
            XmlNode xmlBinarySecurityTokenIdAttr = xmlBinarySecurityToken.Attributes.Append(doc.CreateAttribute("wsu", "Id", mgr.LookupNamespace("wsu")));
            xmlBinarySecurityTokenIdAttr.Value = actorId;
            // Добавляем в него атрибут "ValueType"
            XmlNode xmlBinarySecurityTokenValueTypeAttr = xmlBinarySecurityToken.Attributes.Append(doc.CreateAttribute("ValueType"));
            xmlBinarySecurityTokenValueTypeAttr.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
            // Добавляем в него атрибут "EncodingType"
            XmlNode xmlBinarySecurityTokenEncodingTypeAttr = xmlBinarySecurityToken.Attributes.Append(doc.CreateAttribute("EncodingType"));
            xmlBinarySecurityTokenEncodingTypeAttr.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";
            // Добавляем сертификат в кодировке Base64.
            xmlBinarySecurityToken.InnerText = Convert.ToBase64String(certData);

            // The signature element from GetXml is deep-copied into doc so it can be appended
            // here; the copy, not the original, is extended below.
            XmlNode xmlImportDigitalSignature = xmlSecurity.AppendChild(doc.ImportNode(xmlDigitalSignature, true));
            
            // KeyInfo is added after the signature value was computed. SignedInfo does not cover
            // it, so adding it leaves the signature value unchanged.
            XmlNode xmlKeyInfo = xmlImportDigitalSignature.AppendChild(doc.CreateElement("ds", "KeyInfo", mgr.LookupNamespace("ds")));

            // With an mchdID, the chain object/authority/powerOfAttorneyLink/uuid is appended
            // after KeyInfo, with the id as its text; without one nothing is added. Each
            // AppendChild returns the node it appended, which lets the chain go one level deeper
            // per call.
            if (mchdID != null)
            {
                var referenceList = xmlImportDigitalSignature.AppendChild(doc.CreateElement("object", XmlDsigNamespaceUrl))
                    .AppendChild(doc.CreateElement("authority", "urn:ru:fss:integration:types:signature:v01"));
                referenceList.AppendChild(doc.CreateElement("ns3", "powerOfAttorneyLink", "urn:ru:fss:integration:types:mchd:v01"))
                    .AppendChild(doc.CreateElement("ns3", "uuid", "urn:ru:fss:integration:types:mchd:v01"))
                    .AppendChild(doc.CreateTextNode(mchdID));
            }

            // The chained AppendChild returns the inner wsse:Reference, so the attributes below
            // land on it rather than on SecurityTokenReference.
            XmlNode xmlSecurityTokenReference = xmlKeyInfo.AppendChild(doc.CreateElement("wsse", "SecurityTokenReference", mgr.LookupNamespace("wsse")))
                .AppendChild(doc.CreateElement("wsse", "Reference", mgr.LookupNamespace("wsse")));

            XmlNode xmlSecurityTokenReferenceValueTypeAttr = xmlSecurityTokenReference.Attributes.Append(doc.CreateAttribute("ValueType"));
            xmlSecurityTokenReferenceValueTypeAttr.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";

            XmlNode xmlSecurityTokenReferenceUriAttr = xmlSecurityTokenReference.Attributes.Append(doc.CreateAttribute("URI"));
            xmlSecurityTokenReferenceUriAttr.Value = string.Format("#{0}", actorId);

            // The Security element is owned by doc but not attached to it yet. PrepareEnvelope
            // appends it to the header, while SignXml only reads its OuterXml.
            return xmlSecurity;
        }
    }
}
