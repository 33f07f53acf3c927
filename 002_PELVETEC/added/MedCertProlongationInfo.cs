using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A period of release from work on a sick-leave certificate (ELN) and the doctor who gave it.</summary>
	[Serializable]
	public class MedCertProlongationInfo
	{
		/// <summary>The reference of the signed block.</summary>
		public string RefUri;

		/// <summary>The first day.</summary>
		public DateTime From;

		/// <summary>The last day.</summary>
		public DateTime To;

		/// <summary>The doctor's speciality.</summary>
		public string DocSpec;

		/// <summary>The doctor's full name.</summary>
		public string DocFio;

		public MedCertProlongationInfo()
		{
		}

		/// <summary>The period as the doctor signs it: its dates, the doctor, and the reference of the doctor's signature
		/// (type 0, the period's signature object).</summary>
		public MedCertProlongationInfo(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION prolongation)
		{
			var signatureObject = prolongation.GetAttribute(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.sichSignatureObject) as int?;
			if (signatureObject != null)
				RefUri = AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.CreateUri(prolongation.MedicalCertificate.CertificateNumber.Value,
					AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._0, signatureObject.Value);
			if (!prolongation.ProlongationStartDate.IsNull)
				From = prolongation.ProlongationStartDate.Value;
			if (!prolongation.ProlongationDate.IsNull)
				To = prolongation.ProlongationDate.Value;
			DocSpec = prolongation.PostSpeciality.Value;
			DocFio = prolongation.PostFIO.Value;
		}

		/// <summary>The doctor's signature of the period (type 0, the signature object the period gives: its
		/// SignatureObject, 3..5, among the signatures of its certificate); null when it is not signed.</summary>
		public static AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE GetSignature(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION prolongation)
		{
			var signatureObject = prolongation.GetAttribute(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.sichSignatureObject) as int?;
			if (signatureObject == null)
				return null;
			return MedCertInfo.FindSignature(prolongation.MedicalCertificate, signatureObject.Value,
				AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._0);
		}

		/// <summary>Removes the doctor's signature of the period from its certificate's signatures when the period was
		/// changed after it was signed (the signed block no longer matches).</summary>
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
