using System;
using System.Collections.Generic;

namespace AKUZ.Common.Messaging
{
	/// <summary>A sick-leave certificate (ELN) as the social insurance fund (FSS) exchanges it: the patient, the clinic, the reason,
	/// the periods of release from work, the breach and the closing.</summary>
	[Serializable]
	public class MedCertInfo
	{
		/// <summary>The reference of the signed block.</summary>
		public string RefUri;

		/// <summary>The patient's SNILS.</summary>
		public string SNILS;

		/// <summary>The patient's surname.</summary>
		public string SURNAME;

		/// <summary>The patient's first name.</summary>
		public string NAME;

		/// <summary>The patient's patronymic.</summary>
		public string PATRONIMIC;

		/// <summary>The patient's date of birth.</summary>
		public DateTime BIRTHDAY;

		/// <summary>The code of the patient's sex.</summary>
		public int GENDER;

		/// <summary>The number of the certificate.</summary>
		public string LN_CODE;

		/// <summary>The number of the previous certificate.</summary>
		public string PREV_LN_CODE;

		/// <summary>1 for a primary certificate.</summary>
		public int PRIMARY_FLAG;

		/// <summary>1 for a duplicate.</summary>
		public int DUPLICATE_FLAG;

		/// <summary>The date the certificate was issued.</summary>
		public DateTime LN_DATE;

		/// <summary>The code of the certificate's state.</summary>
		public string LN_STATE;

		/// <summary>The name of the issuing clinic.</summary>
		public string LPU_NAME;

		/// <summary>The address of the issuing clinic.</summary>
		public string LPU_ADDRESS;

		/// <summary>The OGRN of the issuing clinic.</summary>
		public string LPU_OGRN;

		/// <summary>The OGRN.</summary>
		public string OGRN;

		/// <summary>The code of the reason of the incapacity.</summary>
		public string REASON1;

		/// <summary>The code of the additional reason.</summary>
		public string REASON2;

		/// <summary>The diagnosis.</summary>
		public string DIAGNOS;

		/// <summary>The first date of the reason; null when none.</summary>
		public DateTime? DATE1;

		/// <summary>The second date of the reason; null when none.</summary>
		public DateTime? DATE2;

		/// <summary>The number of the sanatorium voucher.</summary>
		public string VOUCHER_NO;

		/// <summary>The OGRN of the sanatorium.</summary>
		public string VOUCHER_OGRN;

		/// <summary>The first day in hospital; null when none.</summary>
		public DateTime? HOSPITAL_DT1;

		/// <summary>The last day in hospital; null when none.</summary>
		public DateTime? HOSPITAL_DT2;

		/// <summary>The date the papers went to the medical and social examination (MSE); null when none.</summary>
		public DateTime? MSE_DT1;

		/// <summary>The date the MSE registered them; null when none.</summary>
		public DateTime? MSE_DT2;

		/// <summary>The date of the MSE; null when none.</summary>
		public DateTime? MSE_DT3;

		/// <summary>The disability group the MSE set; null when none.</summary>
		public int? MSE_INVALID_GROUP;

		/// <summary>The loss of working capacity the MSE set; null when none.</summary>
		public int? MSE_INVALID_LOSS;

		/// <summary>1 when the woman was registered before the 12th week; null when not stated.</summary>
		public int? PREGN12W_FLAG;

		/// <summary>The number of the certificate this one replaces.</summary>
		public string IN_REPLACE_CODE;

		/// <summary>1 when the patient agreed in writing to the electronic certificate.</summary>
		public int WRITTEN_AGGREMENT;

		/// <summary>Who made the certificate.</summary>
		public string Author;

		/// <summary>The patient's e-mail.</summary>
		public string Email;

		/// <summary>The patient's phone.</summary>
		public string Phone;

		/// <summary>The hash the social insurance fund (FSS) keeps for the certificate.</summary>
		public string FssHash;

		/// <summary>Sent without the usual checks.</summary>
		public bool Unconditional;

		/// <summary>The relatives cared for.</summary>
		public List<MedCertServData> ServDatas;

		/// <summary>The first period of release from work.</summary>
		public ProlongationVkInfo FirstProlongation;

		/// <summary>The second period.</summary>
		public ProlongationVkInfo SecondProlongation;

		/// <summary>The third period.</summary>
		public ProlongationVkInfo ThirdProlongation;

		/// <summary>A breach of the regime; null when none.</summary>
		public MedCertViolationInfo ViolationInfo;

		/// <summary>The closing of the certificate; null while it is open.</summary>
		public MedCertCloseInfo CloseInfo;

		/// <summary>The clinic's signature of the certificate (signature object 0, type 2 among the certificate's
		/// signatures: the pair the certificate's style and FillStaticFields test); null when there is none.</summary>
		public static AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE GetSignature(AKUZ.Entities.MEDICAL_CERTIFICATE certificate)
		{
			return FindSignature(certificate, AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureObject._0,
				AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._2);
		}

		/// <summary>The signature of the given object and type in the certificate's list of signatures (the list,
		/// so that one added and not yet saved counts); null when there is none.</summary>
		internal static AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE FindSignature(AKUZ.Entities.MEDICAL_CERTIFICATE certificate,
			int signatureObject, int signatureType)
		{
			foreach (AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE signature in certificate.MedicalCertificateSignatures)
			{
				if (!signature.SignatureObject.IsNull && signature.SignatureObject.Value == signatureObject
					&& !signature.SignatureType.IsNull && signature.SignatureType.Value == signatureType)
					return signature;
			}
			return null;
		}
	}
}
