using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>The closing of a sick-leave certificate (ELN): the outcome of the medical and social examination (MSE), the next certificate and the dates.</summary>
	[Serializable]
	public class MedCertCloseInfo
	{
		/// <summary>The reference of the signed block.</summary>
		public string RefUri;

		/// <summary>The result of the medical and social examination.</summary>
		public string MseResult;

		/// <summary>The code of the next certificate.</summary>
		public string NextLnCode;

		/// <summary>The date of another outcome; null when none.</summary>
		public DateTime? OtherDate;

		/// <summary>The date to return to work; null when none.</summary>
		public DateTime? ReturnDate;

		/// <summary>The doctor's signature of the closing (signature object 2, type 0 among the signatures of its
		/// certificate, as the certificate's check before sending reads it); null when it is not signed.</summary>
		public static AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE GetSignature(AKUZ.Entities.MEDICAL_CERTIFICATE_CLOSE close)
		{
			return MedCertInfo.FindSignature(close.MedicalCertificate, AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureObject._2,
				AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._0);
		}

		/// <summary>Removes the doctor's signature of the closing from its certificate's signatures when the closing was
		/// changed after it was signed (the signed block no longer matches).</summary>
		public static void RemoveInvalidSignature(AKUZ.Entities.MEDICAL_CERTIFICATE_CLOSE close)
		{
			if (close == null || !close.IsModified())
				return;
			var signature = GetSignature(close);
			if (signature != null)
				close.MedicalCertificate.MedicalCertificateSignatures.Remove(signature);
		}
	}
}
