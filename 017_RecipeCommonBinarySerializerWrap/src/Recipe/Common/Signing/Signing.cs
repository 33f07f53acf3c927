/*
 * Creates same-document XML signatures and checks them together with their signer certificates.
 * RecipeSignCheck walks each signature element under a security element, verifying the signature
 * and then the certificate, and stops at the first error text. RecipeSignedXml extends SignedXml
 * so references by Id can also be resolved by a plain Id attribute search.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Recipe.Common.Signing
{
	public static class RecipeSignCheck
	{
		/// <param name="ignoreFailedCertificateChain">Флаг указывающий, что неправильная цепочка сертификата проигнорирована.</param>
		public static string CheckCertificate(XmlDocument document, XmlElement security, DateTime checkDate, int modeInt, bool ignoreFailedCertificateChain)
		{
			// Returns null when every signature passes, and also when security has no child
			// elements; otherwise the first error message. modeInt is cast to X509RevocationMode,
			// so 0 means NoCheck, 1 Online and 2 Offline.
			X509RevocationMode mode = (X509RevocationMode)modeInt;
			X509Certificate2 certificate = null;
			foreach (XmlElement el in security.ChildNodes)
			{
				if (RecipeSignedXml.VerifySignature(document, el, out certificate) == false)
				{
					return string.Format("Подпись рецепта невалидна! Сертификат: {0}", certificate != null ? certificate.Subject : null);
				}

				// VerifySignature returns true only after setting certificate, so the certificate
				// checks below run for every signature that verified.
				if (certificate != null)
				{
					string errorText = null;
                    // With ignoreFailedCertificateChain set, a failing helper check is passed over
                    // and only the chain check below can still reject the certificate.
                    if (!X509CertificateHelper.VerifyCertificate(certificate, ref errorText, (List<X509ChainStatus>)null, (X509ChainPolicy)null, false) && !ignoreFailedCertificateChain)
					{
						return string.Format("Ошибка проверки сертификата:{0}. Сертификат: {1}", errorText,  certificate.Subject);
					}
				}

				if (certificate != null)
				{
					string checkCertError = RecipeSignedXml.CheckCertificate(checkDate, certificate, mode, ignoreFailedCertificateChain);
					if (string.IsNullOrEmpty(checkCertError) == false)
					{
						return string.Format("Ошибка проверки сертификата:{0}. Сертификат: {1}", checkCertError, certificate.Subject);
					}
				}
			}

			return null;
		}
	}
	
	public sealed class RecipeSignedXml : SignedXml
	{
		public RecipeSignedXml(XmlDocument document)
			: base(document)
		{
		}
		/// <summary>
		/// Falls back to a search for elements whose Id attribute equals idValue exactly (ordinal);
		/// if two or more match, returns null so the reference resolves to neither.
		/// </summary>
		public override XmlElement GetIdElement(XmlDocument document, string idValue)
		{
			XmlElement element = base.GetIdElement(document, idValue);
			if (element == null)
			{
				foreach (XmlNode node in document.SelectNodes("//*[@Id]"))
				{
					XmlElement candidate = node as XmlElement;
					if (candidate != null && string.Equals(candidate.GetAttribute("Id"), idValue, StringComparison.Ordinal))
					{
						if (element != null)
						{
							return null;
						}
						element = candidate;
					}
				}
			}
			return element;
		}

		/// <summary>
		/// The returned Signature element is imported into doc but not attached; the caller must
		/// insert it, for example into the security element that RecipeSignCheck reads.
		/// </summary>
		public static XmlElement SignXml(X509Certificate2 cert, XmlDocument doc, string refUri)
		{
			RecipeSignedXml xml = (RecipeSignedXml)InternalSignXml(cert, doc, refUri);
			XmlElement xsecurity = xml.GetXml();
		    return (XmlElement) doc.ImportNode(xsecurity, true);
		}

		public static bool VerifySignature(XmlDocument signedRecipe, XmlElement signature, out X509Certificate2 certificate)
		{
			RecipeSignedXml xml = new RecipeSignedXml(signedRecipe);
			xml.LoadXml(signature);
			certificate = null;
			// The signer is the first certificate of the first KeyInfo clause; a signature without
			// one yields false with certificate still null.
			foreach (KeyInfoX509Data data in xml.KeyInfo)
			{
				certificate = (X509Certificate2)data.Certificates[0];
				break;
			}
			if (certificate == null)
			{
				return false;
			}
			// CheckSignature only proves the signature against this key; trust in the certificate
			// is checked separately by the caller.
			return xml.CheckSignature(X509CertificateHelper.GetPublicKeyAlgorithm(certificate));
		}

		private static SignedXml InternalSignXml(X509Certificate2 cert, XmlDocument doc, string refUri)
		{
			RecipeSignedXml xml = new RecipeSignedXml(doc);
            xml.SigningKey = X509CertificateHelper.GetPrivateKeyAlgorithm(cert);
            // For GOST keys the signature method is taken from the key, so SignedInfo names the
            // GOST algorithm.
            if (xml.SigningKey is GostCryptography.Base.GostAsymmetricAlgorithm)
			{
				xml.SignedInfo.SignatureMethod = xml.SigningKey.SignatureAlgorithm;
			}
			Reference reference = new Reference();
			reference.Uri = string.Format("#{0}", refUri); ;
			reference.AddTransform(new XmlDsigExcC14NTransform());
			xml.SignedInfo.CanonicalizationMethod = XmlDsigExcC14NTransformUrl;
			xml.AddReference(reference);
			xml.KeyInfo = new KeyInfo();
			xml.KeyInfo.AddClause(new KeyInfoX509Data(cert));
			xml.ComputeSignature();
			return xml;
		}

		/// <summary>
		/// Returns an empty string when the chain is accepted, the joined status texts when any
		/// status remains, and a fixed message when the chain is invalid or building it throws.
		/// </summary>
		public static string CheckCertificate(DateTime dt, X509Certificate2 cert, X509RevocationMode mode, bool ignoreFailedCertificateChain = false)
		{
			bool chainIsValid = false;
			X509ChainStatusFlags flagError = X509ChainStatusFlags.NoError;
			try
			{
				X509Chain chain = new X509Chain();
				if (mode == X509RevocationMode.Online)
				{
					chain.ChainPolicy.UrlRetrievalTimeout = TimeSpan.FromSeconds(3);
				}
				chain.ChainPolicy.RevocationMode = mode;
				chain.ChainPolicy.RevocationFlag = X509RevocationFlag.EntireChain;
				chain.ChainPolicy.VerificationTime = dt;
				// The result of Build is overridden to true when ignoreFailedCertificateChain is
				// set, so the status texts below decide.
				chainIsValid = chain.Build(cert) || ignoreFailedCertificateChain;
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				foreach (X509ChainStatus status in chain.ChainStatus)
				{
					// The flag ignores an untrusted or partial chain and the revocation status it leaves unknown;
					// a revoked or expired certificate is still refused.
					if (ignoreFailedCertificateChain && (status.Status & ~(X509ChainStatusFlags.UntrustedRoot | X509ChainStatusFlags.PartialChain
						| X509ChainStatusFlags.RevocationStatusUnknown | X509ChainStatusFlags.OfflineRevocation)) == X509ChainStatusFlags.NoError)
					{
						continue;
					}
					sb.AppendLine(status.StatusInformation);
				}
				if (sb.Length > 0)
				{
					return sb.ToString();
				}
				else
				{
					if (chain.ChainStatus.Length > 0)
					{
						flagError = chain.ChainStatus[0].Status;
					}
				}
			}
			catch
			{
				chainIsValid = false;
			}

			if (chainIsValid == false)
			{
				if ((chainIsValid == false) && (flagError == X509ChainStatusFlags.Revoked))
				{
					return "Сертификат отозван";
				}
				else
				{
					return "Сертификат недействительный!";
				}
			}

			return string.Empty;
		}
	}
}
