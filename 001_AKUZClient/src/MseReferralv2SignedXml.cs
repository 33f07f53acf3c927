using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using GostCryptography.Xml;
using GostCryptography.Base;
using System.Security.Cryptography.Pkcs;
using VCLib.Crypto.GostCryptography.Reflection;

namespace AKUZ.Client {
	public class MseReferralv2SignedXml : SignedXml {
		public MseReferralv2SignedXml(XmlDocument document) : base(document) {
		}

		public static XmlElement SignXml(X509Certificate2 cert, XmlDocument doc) {
			// The element is created in the signer's own document context; ImportNode deep-copies
			// it so the caller can append it to doc.
			XmlElement signature = ((MseReferralv2SignedXml)InternalSignXml(cert, doc)).GetXml();
			return (XmlElement)doc.ImportNode(signature, true);
		}

		static SignedXml InternalSignXml(X509Certificate2 cert, XmlDocument doc) {
			// Geneate signed XML
			MseReferralv2SignedXml signedXml = new MseReferralv2SignedXml(doc);
			
			// Add the key to the SignedXml document
			signedXml.SigningKey = cert.GetPrivateKeyAlgorithm();

			// Set the Signature Method based on the key found in the certificate
			if (signedXml.SigningKey is GostAsymmetricAlgorithm)
				signedXml.SignedInfo.SignatureMethod = ((GostAsymmetricAlgorithm)signedXml.SigningKey).SignatureAlgorithm;

			// Create a reference to be signed
			Reference reference = new Reference();
			// An empty URI references the whole containing document, so every element in it is
			// covered by the signature.
			reference.Uri = "";

			// Exclude the enveloped signature element itself from the digest.
			reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());

			// Add an exclusive canonicalization transform to the reference.
			reference.AddTransform(new XmlDsigExcC14NTransform());

			// SignedInfo is canonicalized with the same exclusive C14N as the reference, so
			// namespace context around the inserted signature does not change its digest.
			signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;

			// Add the reference to the SignedXml object.
			signedXml.AddReference(reference);

			// Embedding the certificate lets a verifier find the public key without a separate
			// lookup.
			signedXml.KeyInfo = new KeyInfo();
			signedXml.KeyInfo.AddClause(new KeyInfoX509Data(cert));

			// Compute the signature
			signedXml.ComputeSignature();

			return signedXml;
		}
	}
}
