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

		public MedCertInfo()
		{
		}

		/// <summary>
		/// The certificate as the clinic signs and sends it: the patient, the clinic, the reason, the hospital stay and
		/// the voucher, its periods of release from work (in the order of their first days; the first three), the breach
		/// and the closing, with the reference of the clinic's signature (type 2, object 0). The certificate must have
		/// read what GetRequiredAttributes names.
		/// </summary>
		public MedCertInfo(AKUZ.Entities.MEDICAL_CERTIFICATE certificate)
		{
			LN_CODE = certificate.CertificateNumber.Value;
			RefUri = AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.CreateUri(LN_CODE, AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._2,
				AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE._SignatureObject._0);
			SNILS = certificate.SentSNILS.Value;
			SURNAME = certificate.LastName.Value;
			NAME = certificate.FirstName.Value;
			PATRONIMIC = certificate.FatherName.Value;
			if (!certificate.Birthday.IsNull)
				BIRTHDAY = certificate.Birthday.Value;
			// The FSS codes of the sex: 0 male, 1 female.
			GENDER = certificate.Sex != null && !certificate.Sex.EnumID.IsNull
				&& certificate.Sex.EnumID.Value == VCLib.Entities.ENUMS.GU_SEX.Male ? 0 : 1;
			PREV_LN_CODE = certificate.PreviousMedcertNumber.Value;
			PRIMARY_FLAG = string.IsNullOrEmpty(PREV_LN_CODE) ? 1 : 0;
			DUPLICATE_FLAG = !certificate.IsDuplicate.IsNull && certificate.IsDuplicate.Value ? 1 : 0;
			if (!certificate.MedcertOutDate.IsNull)
				LN_DATE = certificate.MedcertOutDate.Value;
			LPU_NAME = certificate.CardLpuName.Value;
			LPU_ADDRESS = certificate.BranchAddressStringFss.IsNull ? certificate.BranchAddressString.Value : certificate.BranchAddressStringFss.Value;
			LPU_OGRN = certificate.OGRNCode.Value;
			OGRN = certificate.FssOGRNCode.IsNull ? certificate.OGRNCode.Value : certificate.FssOGRNCode.Value;
			if (certificate.MedicalCertificatesCauses != null)
				REASON1 = certificate.MedicalCertificatesCauses.ShortName.Value;
			if (!certificate.AdditionalCausesCode.IsNull)
				REASON2 = certificate.AdditionalCausesCode.Value.ToString();
			DIAGNOS = certificate.FssMkbCode.IsNull ? certificate.MKBCode.Value : certificate.FssMkbCode.Value;
			DATE1 = certificate.DateOne.IsNull ? (DateTime?)null : certificate.DateOne.Value;
			DATE2 = certificate.DateSecond.IsNull ? (DateTime?)null : certificate.DateSecond.Value;
			VOUCHER_NO = certificate.VoucherNo.Value;
			VOUCHER_OGRN = certificate.VoucherOgrn.Value;
			HOSPITAL_DT1 = certificate.HospDateBegin.IsNull ? (DateTime?)null : certificate.HospDateBegin.Value;
			HOSPITAL_DT2 = certificate.HospDateEnd.IsNull ? (DateTime?)null : certificate.HospDateEnd.Value;
			PREGN12W_FLAG = certificate.IsEarlyPregnantRegistration.IsNull ? (int?)null : certificate.IsEarlyPregnantRegistration.Value;
			IN_REPLACE_CODE = certificate.InReplaceForNumber.Value;
			WRITTEN_AGGREMENT = !certificate.WrittenAgreement.IsNull ? certificate.WrittenAgreement.Value : 0;
			FssHash = certificate.FssHash.Value;
			Unconditional = !certificate.Unconditional.IsNull && certificate.Unconditional.Value;

			var periods = new List<AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION>();
			foreach (AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION prolongation in certificate.MedicalCertificateProlongations)
				periods.Add(prolongation);
			periods.Sort((a, b) => Nullable.Compare(a.ProlongationStartDate.IsNull ? (DateTime?)null : a.ProlongationStartDate.Value,
				b.ProlongationStartDate.IsNull ? (DateTime?)null : b.ProlongationStartDate.Value));
			if (periods.Count > 0)
				FirstProlongation = new ProlongationVkInfo(periods[0]);
			if (periods.Count > 1)
				SecondProlongation = new ProlongationVkInfo(periods[1]);
			if (periods.Count > 2)
				ThirdProlongation = new ProlongationVkInfo(periods[2]);
			if (!certificate.ModeViolationType.IsNull)
				ViolationInfo = new MedCertViolationInfo(certificate);
			if (certificate.MedicalCertificateClose != null)
				CloseInfo = new MedCertCloseInfo(certificate.MedicalCertificateClose);
		}

		/// <summary>What the constructor reads of a certificate: its values, the reason, the sex, the periods and the
		/// closing.</summary>
		public static PriteTra.Expression.PathsCollection GetRequiredAttributes()
		{
			var paths = new PriteTra.Expression.PathsCollection
			{
				AKUZ.Entities.MEDICAL_CERTIFICATE.siaCertificateNumber, AKUZ.Entities.MEDICAL_CERTIFICATE.siaSentSNILS,
				AKUZ.Entities.MEDICAL_CERTIFICATE.siaLastName, AKUZ.Entities.MEDICAL_CERTIFICATE.siaFirstName,
				AKUZ.Entities.MEDICAL_CERTIFICATE.siaFatherName, AKUZ.Entities.MEDICAL_CERTIFICATE.siaBirthday,
				AKUZ.Entities.MEDICAL_CERTIFICATE.siaPreviousMedcertNumber, AKUZ.Entities.MEDICAL_CERTIFICATE.siaIsDuplicate,
				AKUZ.Entities.MEDICAL_CERTIFICATE.siaMedcertOutDate, AKUZ.Entities.MEDICAL_CERTIFICATE.siaCardLpuName,
				AKUZ.Entities.MEDICAL_CERTIFICATE.siaBranchAddressString, AKUZ.Entities.MEDICAL_CERTIFICATE.siaBranchAddressStringFss,
				AKUZ.Entities.MEDICAL_CERTIFICATE.siaOGRNCode, AKUZ.Entities.MEDICAL_CERTIFICATE.siaFssOGRNCode,
				AKUZ.Entities.MEDICAL_CERTIFICATE.sichAdditionalCausesCode, AKUZ.Entities.MEDICAL_CERTIFICATE.siaMKBCode,
				AKUZ.Entities.MEDICAL_CERTIFICATE.siaFssMkbCode, AKUZ.Entities.MEDICAL_CERTIFICATE.siaDateOne,
				AKUZ.Entities.MEDICAL_CERTIFICATE.siaDateSecond, AKUZ.Entities.MEDICAL_CERTIFICATE.siaVoucherNo,
				AKUZ.Entities.MEDICAL_CERTIFICATE.siaVoucherOgrn, AKUZ.Entities.MEDICAL_CERTIFICATE.siaHospDateBegin,
				AKUZ.Entities.MEDICAL_CERTIFICATE.siaHospDateEnd, AKUZ.Entities.MEDICAL_CERTIFICATE.sichIsEarlyPregnantRegistration,
				AKUZ.Entities.MEDICAL_CERTIFICATE.siaInReplaceForNumber, AKUZ.Entities.MEDICAL_CERTIFICATE.sichWrittenAgreement,
				AKUZ.Entities.MEDICAL_CERTIFICATE.siaFssHash, AKUZ.Entities.MEDICAL_CERTIFICATE.siaUnconditional,
				AKUZ.Entities.MEDICAL_CERTIFICATE.sichModeViolationType, AKUZ.Entities.MEDICAL_CERTIFICATE.siaModeViolationDate,
				new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_CERTIFICATE.sipMedicalCertificatesCauses, VCLib.Entities.ENUMS.siaShortName),
				new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_CERTIFICATE.sipSex, VCLib.Entities.ENUMS.siaEnumID),
				new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_CERTIFICATE.sicMedicalCertificateSignatures, AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.sichSignatureObject),
				new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_CERTIFICATE.sicMedicalCertificateSignatures, AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.sichSignatureType)
			};
			foreach (var attribute in new[] { AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.aProlongationStartDate,
				AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.aProlongationDate, AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.aPostSpeciality,
				AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.aPostFIO, AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.aVKSpeciality,
				AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.aFssVKSpeciality, AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.aVKPostFIO,
				AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.chSignatureObject })
				paths.Add(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations,
					new PriteTra.Expression.StepString(attribute)));
			foreach (var attribute in new[] { AKUZ.Entities.MEDICAL_CERTIFICATE_CLOSE.chMedCertResult,
				AKUZ.Entities.MEDICAL_CERTIFICATE_CLOSE.aNextMedCertNumber, AKUZ.Entities.MEDICAL_CERTIFICATE_CLOSE.aDateClose,
				AKUZ.Entities.MEDICAL_CERTIFICATE_CLOSE.aWorkDate })
				paths.Add(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_CERTIFICATE.silMedicalCertificateClose,
					new PriteTra.Expression.StepString(attribute)));
			return paths;
		}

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
