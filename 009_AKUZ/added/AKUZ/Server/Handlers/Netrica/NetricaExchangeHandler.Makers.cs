using System.Collections.Generic;
using System.Linq;
using System.Text;
using AKUZ.Entities;
using EMKService.Data.Dto;
using N3.EMK.Dto;
using N3.EMK.Dto.Case;
using N3.EMK.Dto.MedRec;
using N3.EMK.Dto.MedRec.Diag;
using N3.EMK.Domain.Enums;
using VCLib.Common;

namespace AKUZ.Server.Handlers.Netrica
{
	/// <summary>
	/// The makers of the inpatient case, the check-up case and the patient, in the manner of AmbulanceEventMaker, from
	/// what GetHospitalEventPaths, GetMedicalCheckupPaths and GetPatientInfoPaths fetch. The case aid types (inpatient 3,
	/// check-up 1) and case types (inpatient 1, check-up 2) are ours: no file gives the N3 codes.
	/// </summary>
	public partial class NetricaExchangeHandler
	{
		/// <summary>
		/// The inpatient case of a closed hospital event: its dates, card number, the doctor of the event, payment type,
		/// the result and diagnoses of the last movement result, the sick-leave certificates. Null (with the reason in
		/// strErrors) when the event has no dates, doctor, movement result or main diagnosis.
		/// </summary>
		private class HospitalEventMaker : IMaker<EMERGENCY_EVENT, CaseStat>
		{
			private readonly MedicalStaffMaker doctorInformationMaker = new MedicalStaffMaker();
			private readonly EnumMapper enumMapper;

			public HospitalEventMaker(EnumMapper enumMapper)
			{
				this.enumMapper = enumMapper;
			}

			public CaseStat Create(EMERGENCY_EVENT hospitalEvent, StringBuilder strErrors)
			{
				string errorText = "Ошибка генерации";
				if (hospitalEvent.EventDate.IsNull || hospitalEvent.CloseDate.IsNull || hospitalEvent.Post == null)
				{
					strErrors.AppendLine(errorText + " Не установлены даты случая или врач");
					return null;
				}
				var registration = hospitalEvent.GetAttribute(EMERGENCY_EVENT.pMedicalcardRegistration) as MOVEMENT;
				var result = registration == null ? null : registration.MovementResults.OfType<MOVEMENT_RESULT>().LastOrDefault();
				if (result == null)
				{
					strErrors.AppendLine(errorText + " Не найден результат движения");
					return null;
				}
				var caseStat = new CaseStat();
				caseStat.DoctorInCharge = doctorInformationMaker.Create(hospitalEvent.Post, strErrors);
				if (strErrors.Length > 0)
					return null;
				caseStat.OpenDate = hospitalEvent.EventDate.Value;
				caseStat.CloseDate = hospitalEvent.CloseDate.Value;
				caseStat.HistoryNumber = !registration.MedCardNumber.IsNull ? registration.MedCardNumber.Value.ToString() : hospitalEvent.AmbulanceCard.Number.Value.ToString();
				caseStat.IdCaseMis = hospitalEvent.PrimaryKeyAsString;
				caseStat.IdCaseAidType = 3;
				PaymentType? paymentType = enumMapper.GetPaymentType(registration.PaymentType);
				caseStat.IdPaymentType = paymentType.HasValue ? (byte)paymentType.Value : (byte)1;
				caseStat.Confidentiality = 1;
				caseStat.DoctorConfidentiality = 1;
				caseStat.CuratorConfidentiality = 1;
				caseStat.IdLpu = caseStat.DoctorInCharge.IdLpu;
				caseStat.IdCaseResult = (byte)GetCaseResult(result);
				if (caseStat.IdCaseResult == 0)
				{
					strErrors.AppendLine(errorText + "При закрытии случая не установлен исход заболевания");
					return null;
				}
				caseStat.Comment = !result.Decision.IsEmpty ? result.Decision.Value : "Стационарный случай обслуживания";
				caseStat.IdPatientMis = hospitalEvent.AmbulanceCard.Patient.PrimaryKeyAsString;
				caseStat.IdCaseType = 1;
				var participant = new Participant { IdRole = 3, Doctor = caseStat.DoctorInCharge };
				caseStat.Authenticator = participant;
				caseStat.Author = participant;
				caseStat.LegalAuthenticator = participant;
				var medRecords = MakeDiagnoses(result, caseStat.DoctorInCharge, strErrors);
				if (medRecords == null)
					return null;
				medRecords.AddRange(GetSickList(hospitalEvent.MedicalCertificates, hospitalEvent.Post, strErrors));
				caseStat.MedRecords = medRecords.ToArray();
				return caseStat;
			}
		}

		/// <summary>
		/// The check-up case of a closed check-up: as an outpatient case (AmbulanceEventMaker) of its last visit that has
		/// an outcome, with the check-up's own key and its type.
		/// </summary>
		private class MedicalCheckupEventMaker : IMaker<EXAMINATION_BASE, CaseAmb>
		{
			private readonly EnumMapper enumMapper;

			public MedicalCheckupEventMaker(EnumMapper enumMapper)
			{
				this.enumMapper = enumMapper;
			}

			public CaseAmb Create(EXAMINATION_BASE examination, StringBuilder strErrors)
			{
				var visit = examination.ExaminationTypeLinks.OfType<EXAMINATION_TYPE_LINK>()
					.Select(l => l.cBunchVisit as DOCTOR_INSPECTION)
					.Where(v => v != null && !v.VisitDate.IsNull && v.OutcomeRecord != null)
					.OrderBy(v => v.VisitDate.Value).LastOrDefault();
				if (visit == null)
				{
					strErrors.AppendLine("Ошибка генерации Не найден осмотр с результатом");
					return null;
				}
				var caseAmb = new AmbulanceEventMaker(enumMapper).Create(visit, strErrors);
				if (caseAmb == null)
					return null;
				caseAmb.IdCaseMis = examination.PrimaryKeyAsString;
				caseAmb.IdCaseAidType = 1;
				caseAmb.IdCaseType = 2;
				return caseAmb;
			}
		}

		/// <summary>The patient as N3 takes it: key, name and birth date; the enumerations are not used.</summary>
		private class PatientDtoMaker : IMaker<PATIENT, PatientDto>
		{
			public PatientDtoMaker(EnumMapper enumMapper, ComponentInfo enumHolder)
			{
			}

			public PatientDto Create(PATIENT patient, StringBuilder strErrors)
			{
				var dto = new PatientDto
				{
					IdPatientMIS = patient.PrimaryKeyAsString,
					FamilyName = patient.LastName.IsNull ? null : patient.LastName.Value,
					GivenName = patient.FirstName.IsNull ? null : patient.FirstName.Value,
					MiddleName = patient.FatherName.IsNull ? null : patient.FatherName.Value
				};
				if (patient.Birthday.IsNull)
					strErrors.AppendLine("Не указана дата рождения пациента");
				else
					dto.BirthDate = patient.Birthday.Value;
				return dto;
			}
		}

		/// <summary>The main diagnosis with its complications and accompanying diseases; null when there is no main one.</summary>
		private static List<MedRecord> MakeDiagnoses(OUTCOME_OF_INSPECTION outcome, MedicalStaff doctor, StringBuilder strErrors)
		{
			var main = new ClinicMainDiagnosis { DiagnosisInfo = GetMainDiagnosis(outcome, strErrors), Doctor = doctor };
			if (main.DiagnosisInfo == null)
				return null;
			var others = GetCompDiagnosis(outcome).Concat(GetAccompanyDiagnosis(outcome, strErrors))
				.Select(info => new Diagnosis { DiagnosisInfo = info, Doctor = doctor }).ToArray();
			if (others.Length > 0)
				main.Complications = others;
			return new List<MedRecord> { main };
		}
	}
}
