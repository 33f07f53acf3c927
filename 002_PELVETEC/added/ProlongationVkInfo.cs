using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A period of release from work on a sick-leave certificate (ELN) confirmed by the medical commission (VK).</summary>
	[Serializable]
	public class ProlongationVkInfo
	{
		/// <summary>The reference of the signed block.</summary>
		public string RefUri;

		/// <summary>The speciality of the commission's chairman.</summary>
		public string VkSpec;

		/// <summary>The full name of the commission's chairman.</summary>
		public string VkFio;

		/// <summary>The period and the doctor.</summary>
		public MedCertProlongationInfo Prolongation;

		public ProlongationVkInfo()
		{
		}

		/// <summary>The period as the commission's chairman signs it: the period with its doctor, the chairman (his FSS
		/// speciality when set), and the reference of his signature (type 1, the period's signature object).</summary>
		public ProlongationVkInfo(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION prolongation)
		{
			Prolongation = new MedCertProlongationInfo(prolongation);
			var signatureObject = prolongation.GetAttribute(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.sichSignatureObject) as int?;
			if (signatureObject != null)
				RefUri = AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.CreateUri(prolongation.MedicalCertificate.CertificateNumber.Value,
					AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._1, signatureObject.Value);
			VkSpec = prolongation.FssVKSpeciality.IsNull ? prolongation.VKSpeciality.Value : prolongation.FssVKSpeciality.Value;
			VkFio = prolongation.VKPostFIO.Value;
		}

		/// <summary>The commission chairman's signature of the period (type 1, the signature object the period gives:
		/// its SignatureObject, among the signatures of its certificate); null when it is not signed.</summary>
		public static AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE GetSignature(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION prolongation)
		{
			var signatureObject = prolongation.GetAttribute(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.sichSignatureObject) as int?;
			if (signatureObject == null)
				return null;
			return MedCertInfo.FindSignature(prolongation.MedicalCertificate, signatureObject.Value,
				AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._1);
		}

		/// <summary>Removes the commission chairman's signature of the period from its certificate's signatures when the
		/// period was changed after it was signed (the signed block no longer matches).</summary>
		public static void RemoveInvalidSignature(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION prolongation)
		{
			if (!prolongation.IsModified())
				return;
			var signature = GetSignature(prolongation);
			if (signature != null)
				prolongation.MedicalCertificate.MedicalCertificateSignatures.Remove(signature);
		}
	}
}
