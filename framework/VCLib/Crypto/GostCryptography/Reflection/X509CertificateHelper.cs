using System;
using System.Collections.Generic;
using System.Text;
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

		/// <summary>
		/// Builds the certificate's chain under the given policy (the chain's default policy when null) and says
		/// whether it is valid. When it is not, errorText gets the chain statuses' texts, one a line; the statuses
		/// are added to chainStatuses when it is given. useMachineContext builds the chain from the machine's
		/// stores instead of the user's.
		/// </summary>
		public static bool VerifyCertificate(this X509Certificate2 certificate, ref string errorText, List<X509ChainStatus> chainStatuses = null, X509ChainPolicy chainPolicy = null, bool useMachineContext = false)
		{
			if (certificate == null)
				throw new ArgumentNullException("certificate");
			X509Chain chain = new X509Chain(useMachineContext);
			if (chainPolicy != null)
				chain.ChainPolicy = chainPolicy;
			bool valid = chain.Build(certificate);
			if (chainStatuses != null)
				chainStatuses.AddRange(chain.ChainStatus);
			if (!valid)
			{
				StringBuilder text = new StringBuilder();
				foreach (X509ChainStatus status in chain.ChainStatus)
					text.AppendLine(status.StatusInformation);
				errorText = text.Length > 0 ? text.ToString() : "The certificate chain could not be built: " + certificate.Subject;
			}
			return valid;
		}

		private static void CheckNotGost(X509Certificate2 certificate)
		{
			string oid = certificate.PublicKey.Oid == null ? null : certificate.PublicKey.Oid.Value;
			if (oid != null && oid.StartsWith(GostOidPrefix, StringComparison.Ordinal))
				throw new CryptographicException("GOST provider not available");
		}
	}
}
