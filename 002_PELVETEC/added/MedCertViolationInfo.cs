using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A breach of the regime noted on a sick-leave certificate (ELN).</summary>
	[Serializable]
	public class MedCertViolationInfo
	{
		/// <summary>The reference of the signed block.</summary>
		public string RefUri;

		/// <summary>The code of the breach.</summary>
		public string BreachCode;

		/// <summary>The date of the breach.</summary>
		public DateTime BreachDate;

		public MedCertViolationInfo()
		{
		}

		/// <summary>The certificate's breach as the doctor signs it: its kind (the code of ModeViolationType), its date,
		/// and the reference of the doctor's signature (type 0, object 1).</summary>
		public MedCertViolationInfo(AKUZ.Entities.MEDICAL_CERTIFICATE certificate)
		{
			RefUri = AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.CreateUri(certificate.CertificateNumber.Value,
				AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._0, AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureObject._1);
			if (!certificate.ModeViolationType.IsNull)
				BreachCode = certificate.ModeViolationType.Value.ToString("00");
			if (!certificate.ModeViolationDate.IsNull)
				BreachDate = certificate.ModeViolationDate.Value;
		}

		/// <summary>The doctor's signature of the breach (signature object 1, type 0 among the certificate's
		/// signatures, as the certificate's check before sending reads it); null when it is not signed.</summary>
		public static AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE GetSignature(AKUZ.Entities.MEDICAL_CERTIFICATE certificate)
		{
			return MedCertInfo.FindSignature(certificate, AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureObject._1,
				AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._0);
		}

		/// <summary>Removes the doctor's signature of the breach from the certificate's signatures when the breach (its
		/// kind ModeViolationType or date ModeViolationDate) was changed after it was signed.</summary>
		public static void RemoveInvalidSignature(AKUZ.Entities.MEDICAL_CERTIFICATE certificate)
		{
			if (!certificate.Fields[AKUZ.Entities.MEDICAL_CERTIFICATE.chModeViolationType].WasEdited
				&& !certificate.Fields[AKUZ.Entities.MEDICAL_CERTIFICATE.aModeViolationDate].WasEdited)
				return;
			var signature = GetSignature(certificate);
			if (signature != null)
				certificate.MedicalCertificateSignatures.Remove(signature);
		}
	}
}
