using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace VCLib.Crypto.GostCryptography.Reflection
{
	/// <summary>
	/// The keys of a certificate as algorithms to sign or check with: RSA, ECDSA or DSA through the system. A GOST
	/// R 34.10 key (OID 1.2.643.*) needs the GOST crypto provider, which this program does not have: asking for
	/// one fails with a CryptographicException, so callers take their error path.
	/// </summary>
	public static class X509CertificateHelper
	{
		private const string GostOidPrefix = "1.2.643.";

		public static AsymmetricAlgorithm GetPrivateKeyAlgorithm(this X509Certificate2 certificate)
		{
			if (certificate == null)
				throw new ArgumentNullException("certificate");
			CheckNotGost(certificate);
			if (!certificate.HasPrivateKey)
				throw new CryptographicException("The certificate has no private key: " + certificate.Subject);
			AsymmetricAlgorithm key = (AsymmetricAlgorithm)certificate.GetRSAPrivateKey()
				?? (AsymmetricAlgorithm)certificate.GetECDsaPrivateKey()
				?? certificate.GetDSAPrivateKey();
			if (key == null)
				throw new CryptographicException("The private key of the certificate is of an unknown kind: " + certificate.Subject);
			return key;
		}

		public static AsymmetricAlgorithm GetPublicKeyAlgorithm(this X509Certificate2 certificate)
		{
			if (certificate == null)
				throw new ArgumentNullException("certificate");
			CheckNotGost(certificate);
			AsymmetricAlgorithm key = (AsymmetricAlgorithm)certificate.GetRSAPublicKey()
				?? (AsymmetricAlgorithm)certificate.GetECDsaPublicKey()
				?? certificate.GetDSAPublicKey();
			if (key == null)
				throw new CryptographicException("The public key of the certificate is of an unknown kind: " + certificate.Subject);
			return key;
		}

		private static void CheckNotGost(X509Certificate2 certificate)
		{
			string oid = certificate.PublicKey.Oid == null ? null : certificate.PublicKey.Oid.Value;
			if (oid != null && oid.StartsWith(GostOidPrefix, StringComparison.Ordinal))
				throw new CryptographicException("GOST provider not available");
		}
	}
}
