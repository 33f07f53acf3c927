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

		public MedCertCloseInfo()
		{
		}

		/// <summary>The closing as the doctor signs it: its result (the code of MedCertResult), the next certificate, the
		/// date of closing, the date to return to work, and the reference of the doctor's signature (type 0, object 2).</summary>
		public MedCertCloseInfo(AKUZ.Entities.MEDICAL_CERTIFICATE_CLOSE close)
		{
			RefUri = AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.CreateUri(close.MedicalCertificate.CertificateNumber.Value,
				AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._0, AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureObject._2);
			if (!close.MedCertResult.IsNull)
				MseResult = close.MedCertResult.Value.ToString();
			NextLnCode = close.NextMedCertNumber.Value;
			OtherDate = close.DateClose.IsNull ? (DateTime?)null : close.DateClose.Value;
			ReturnDate = close.WorkDate.IsNull ? (DateTime?)null : close.WorkDate.Value;
		}

		/// <summary>The doctor's signature of the closing (signature object 2, type 0 among the signatures of its
		/// certificate, as the certificate's check before sending reads it); null when it is not signed or there is no
		/// closing (a new certificate's form asks it so).</summary>
		public static AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE GetSignature(AKUZ.Entities.MEDICAL_CERTIFICATE_CLOSE close)
		{
			if (close == null)
				return null;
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
