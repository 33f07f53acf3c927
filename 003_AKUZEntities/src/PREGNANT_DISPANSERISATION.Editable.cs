/*
 * Extends the pregnancy dispensary card entity with its setup, one computed text attribute,
 * copying from an earlier card and a row colour. Initialize creates a linked WOMENS_CONSULTATION
 * child and resets the card's flags. CalculateAttribute turns the MonitoringState bit flags and
 * the open monitored records into a summary string. CopyFromAnotherCard must first fetch the
 * source card using the PregnancyFetchAttributesPaths list. It then copies the scalar and
 * reference paths from PregnancyCopyAttributesPaths and rebuilds the child collections by hand.
 * GetRequiredAttributes asks for the WasReadedByMonitoring flag in a style context, and GetStyle
 * reads that flag.
 */
using System;

using VCLib.Common;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	public partial class PREGNANT_DISPANSERISATION
	{
		/// <summary>
		/// Takes the commands the base class defines and then removes the one named "Новый", so the
		/// card never offers it. The null check covers a null collection passed in, and
		/// ContainsName keeps RemoveByName from being called when no such entry exists.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			base.DefineCommands(collection, bo, context, requestType);
			if (collection != null && collection.ContainsName("Новый"))
				collection.RemoveByName("Новый");
		}
		
		protected override void Initialize()
		{
			base.Initialize();
			
			// Creates the consultation child through Apartment.GetInstance and links it both ways:
			// the card's WomensConsultation reference and the child's PregnantDispanserisation
			// back reference. Its FirstAppearenceDate is seeded from PostingDate as that value
			// stands after base.Initialize.
			var womensConlsulting = (WOMENS_CONSULTATION)Apartment.GetInstance(WOMENS_CONSULTATION._Entity, true);
			WomensConsultation = womensConlsulting;
			womensConlsulting.PregnantDispanserisation = this;
			womensConlsulting.FirstAppearenceDate.Value = PostingDate.Value;
			
			// State 0 has no bits set, so aMonitoringReasons computes to "Не состоит на контроле"
			// until some bit is turned on.
			MonitoringState.Value = 0;
			
			// Every "No…" flag and BirthDefects start out false, so a new card claims none of
			// these absences until a user sets them.
			NoTransferredDiagnosis.Value = false;
			NoChronicalDiagnosis.Value = false;
			NoGynecologicalDiagnosis.Value = false;
			NoHeredityDiagnosis.Value = false;
			NoGeneticDiagnosis.Value = false;
			NoVaccinationInfo.Value = false;
			NoBadHabits.Value = false;
			NoContraception.Value = false;
			NoInfections.Value = false;
			NoIPPP.Value = false;
			NoOperationsAndTraumas.Value = false;
			NoProfessionalHazard.Value = false;
			NoUterusScars.Value = false;
			NoHemotransfusion.Value = false;
			NoMicropreparation.Value = false;
			NoBreastExamination.Value = false;
			BirthDefects.Value = false;
		}
        
		protected override void CalculateAttribute( IObjectField of, StepString step )
		{
			// Only aMonitoringReasons is computed here; every other attribute name falls through
			// to the base implementation.
			var id = of.Description as IAttribute;
			switch (id.Name)
			{
				case aMonitoringReasons:
					// Appends a label ending in "; " for each set bit, in the fixed order 1, 2, 4,
					// 8, 16. The text therefore always lists reasons in that order, whatever order
					// the bits were set in.
					var monitoringState = MonitoringState.Value;
					var st = string.Empty;
					if ((monitoringState & _MonitoringState._1) != 0) st += "ВАР; ";
					if ((monitoringState & _MonitoringState._2) != 0) st += "3 группа риска; ";
					// Bit 4 contributes no fixed label. Instead it adds the InformationForDoctor
					// text of each monitored record whose DateOut is still null and that has a
					// lexem. If bit 4 is the only bit set and no record qualifies, nothing is
					// added.
					if ((monitoringState & _MonitoringState._4) != 0)
					{
						foreach (MONITORED_PREGNANT_RECORDS monitoredRecord in MonitoredPregnantRecordss)
						{
							if (((ObjectField_)monitoredRecord.DateOut).IsNull && monitoredRecord.MonitoredPregnantRecordsLexem != null)
								st += monitoredRecord.MonitoredPregnantRecordsLexem.InformationForDoctor.Value + "; ";
						}
					}
					if ((monitoringState & _MonitoringState._8) != 0) st += "пренатальный скрининг; ";
					if ((monitoringState & _MonitoringState._16) != 0) st += "экспертная оценка; ";
					
					// Empty text means nothing applied and gets the fixed label. Otherwise the
					// trailing "; " is cut. For example, with state 3, the string "ВАР; 3 группа
					// риска; " becomes "ВАР; 3 группа риска". A string of exactly "; " (length 2)
					// is left as is.
					if (st == string.Empty)
						st = "Не состоит на контроле";
					else if (st.Length > 2)
						st = st.Remove(st.Length - 2, 2);
					
					of.Value = st;
					break;
				default:
					base.CalculateAttribute(of, step); 
					break;
			}
		}
		
		public void CopyFromAnotherCard(PREGNANT_DISPANSERISATION oldCard)
		{
			// The flag is true when the source card has an obstetric hospital stage. In that case
			// both the fetch list and the copy list are the shorter common set, and the card-level
			// and detailed consultation fields listed only for the false case are not carried
			// over. Fetching first loads every path that the copy steps below read.
			oldCard.FetchAttributes = PregnancyFetchAttributesPaths(oldCard.ObstetricHospitalStage != null);
			oldCard.Fetch(false);
			var paths = PregnancyCopyAttributesPaths(oldCard.ObstetricHospitalStage != null).ToPathsList();
			
			// These three collections are emptied before copies are added, so calling this twice
			// does not duplicate entries. The other-vaccination collection below is not emptied,
			// so its new entries are appended to any already present.
			ContraceptionHistorys.RemoveAll();
			UterusScarInformationHistorys.RemoveAll();
			PregnantTransferredDiagnosiss.RemoveAll();
			
			// Copies each scalar or reference path value from the old card onto this card. This
			// includes siaNoVaccinationInfo, so the check that follows sees the old card's value.
			foreach (Path attrPath in paths)
				SetAttribute(attrPath, oldCard.GetAttribute(attrPath));
			
			// Other vaccinations are copied only when the copied NoVaccinationInfo is false. Each
			// copy is a new child that takes the old entry's date and vaccine reference.
			if (!NoVaccinationInfo.Value)
			{
				foreach (PREGNANT_OTHER_VACCINATION oldPregnanOtherVaccination in oldCard.PregnantVaccinationInfoHistory.PregnantOtherVaccinations)
				{
					var pregnanOtherVaccination = (PREGNANT_OTHER_VACCINATION)PregnantVaccinationInfoHistory.PregnantOtherVaccinations.AddNewChild();
					pregnanOtherVaccination.VaccinationDate.Value = oldPregnanOtherVaccination.VaccinationDate.Value;
					pregnanOtherVaccination.VaccineLibrary = oldPregnanOtherVaccination.VaccineLibrary;
				}
			}
			
			// Each history row becomes a new child of this card. The reference is assigned
			// directly, and DateEnd is written only when the source is not null, so an open-ended
			// period stays empty.
			foreach (CONTRACEPTION_HISTORY oldContraceptionHistory in oldCard.ContraceptionHistorys)
			{
				var contraceptionHistory = (CONTRACEPTION_HISTORY)ContraceptionHistorys.AddNewChild();
				contraceptionHistory.DateBegin.Value = oldContraceptionHistory.DateBegin.Value;
				contraceptionHistory.EhrRus4ejvnbemko = oldContraceptionHistory.EhrRus4ejvnbemko;
				if (!((ObjectField_)oldContraceptionHistory.DateEnd).IsNull)
					contraceptionHistory.DateEnd.Value = oldContraceptionHistory.DateEnd.Value;
			}
			
			// Optional text fields use ?. so that a missing field object on the source assigns
			// null. GestationalAge is copied only when set, leaving the new row's value untouched
			// otherwise.
			foreach (UTERUS_SCAR_INFORMATION_HISTORY oldUterusScarInformation in oldCard.UterusScarInformationHistorys)
			{
				var uterusScarInformation = (UTERUS_SCAR_INFORMATION_HISTORY)UterusScarInformationHistorys.AddNewChild();
				uterusScarInformation.OperationYear.Value = oldUterusScarInformation.OperationYear.Value;
				uterusScarInformation.LpuMain = oldUterusScarInformation.LpuMain;
				uterusScarInformation.Peculiarities.Value = oldUterusScarInformation.Peculiarities?.Value;
				uterusScarInformation.Operation = oldUterusScarInformation.Operation;
				uterusScarInformation.Location.Value = oldUterusScarInformation.Location?.Value;
				uterusScarInformation.Testimony.Value = oldUterusScarInformation.Testimony.Value;
				uterusScarInformation.OperationName.Value = oldUterusScarInformation.OperationName?.Value;
				if (!((ObjectField_)oldUterusScarInformation.GestationalAge).IsNull)
					uterusScarInformation.GestationalAge.Value = oldUterusScarInformation.GestationalAge.Value;
			}
			
			// MKB and DiagnosisType are copied unconditionally, Diagnosis and Treatment through
			// ?., and TransferredYear only when the source has a value.
			foreach (PREGNANT_TRANSFERRED_DIAGNOSIS oldPregnantTransferredDiagnosis in oldCard.PregnantTransferredDiagnosiss)
			{
				var pregnantTransferredDiagnosis = (PREGNANT_TRANSFERRED_DIAGNOSIS)PregnantTransferredDiagnosiss.AddNewChild();
				pregnantTransferredDiagnosis.MKB.Value = oldPregnantTransferredDiagnosis.MKB.Value;
				pregnantTransferredDiagnosis.Diagnosis.Value = oldPregnantTransferredDiagnosis.Diagnosis?.Value;
				pregnantTransferredDiagnosis.Treatment.Value = oldPregnantTransferredDiagnosis.Treatment?.Value;
				pregnantTransferredDiagnosis.DiagnosisType.Value = oldPregnantTransferredDiagnosis.DiagnosisType.Value;
				if (!((ObjectField_)oldPregnantTransferredDiagnosis.TransferredYear).IsNull)
					pregnantTransferredDiagnosis.TransferredYear.Value = oldPregnantTransferredDiagnosis.TransferredYear.Value;
			}
			
			// Important occasions belong to the ambulance card rather than to this card, so they
			// are carried over only when the two cards point to different ambulance cards. Each
			// occasion and each of its files is obtained through GetTheSame, attached to this
			// card's AmbulanceCard and added to its collection.
			if (!BaseObject.Equals(AmbulanceCard, oldCard.AmbulanceCard))
			{
				foreach (IMPORTANT_OCCASIONS oldImportantOccasions in oldCard.AmbulanceCard.ImportantOccasionss)
				{
					var importantOccasions = oldImportantOccasions.GetTheSame<IMPORTANT_OCCASIONS>();
					importantOccasions.AmbulanceCard = AmbulanceCard;
					foreach (IMPORTANT_OCCASIONS_FILE oldImportantOccasionsFile in oldImportantOccasions.ImportantOccasionsFiles)
						importantOccasions.ImportantOccasionsFiles.Add(oldImportantOccasionsFile.GetTheSame<IMPORTANT_OCCASIONS_FILE>());
					AmbulanceCard.ImportantOccasionss.Add(importantOccasions);
				}
			}
		}
        
		/// <summary>
		/// Builds the list of paths that CopyFromAnotherCard copies one by one with SetAttribute.
		/// The base list holds infection and HIV fields, the unspecified-flag fields, the
		/// menstruation and basic consultation fields and the named vaccination dates. Child
		/// collections are absent because they are copied by hand.
		/// </summary>
		public static PathsCollection PregnancyCopyAttributesPaths(bool old = false)
		{
			var paths = new PathsCollection
			{
				new Path(sichSociallySignificantInfections),
				new Path(siaAntiretroviralTherapy),
				new Path(siaHIVDate),
				new Path(siaHIVEpidnumber),
				new Path(sichHIVStatus),
				new Path(siaNoVaccinationInfo),
				new Path(siaUnspecifiedIPPP),
				new Path(siaUnspecifiedTransferred),
				new Path(siaUnspecifiedOperations),
				new Path(siaUnspecifiedScars),
				new Path(siaUnspecifiedInfections),
				new Path(siaUnspecifiedVaccination),
				// Консультации акушера-гинеколога при беременности
				new Path(silWomensConsultation, WOMENS_CONSULTATION.siaMenstruationRegularity),
				new Path(silWomensConsultation, WOMENS_CONSULTATION.siaMenstruationDuration),
				new Path(silWomensConsultation, WOMENS_CONSULTATION.siaMenstruationPain),
				new Path(silWomensConsultation, WOMENS_CONSULTATION.siaRegularMens),
				new Path(silWomensConsultation, WOMENS_CONSULTATION.sichMenstruationVolume),
				new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFeaturesMens),
				new Path(silWomensConsultation, WOMENS_CONSULTATION.siaHeight),
				new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFirstMenstruation),
				new Path(silWomensConsultation, WOMENS_CONSULTATION.siaMensesEstablished),
				new Path(silWomensConsultation, WOMENS_CONSULTATION.siaSexualLife),
				new Path(silWomensConsultation, WOMENS_CONSULTATION.siaHemotranfusion),
				// Информация о профилактических прививках в состоянии беременности
				new Path(silPregnantVaccinationInfoHistory, PREGNANT_VACCINATION_INFO_HISTORY.siaTetanusDate),
				new Path(silPregnantVaccinationInfoHistory, PREGNANT_VACCINATION_INFO_HISTORY.siaDiphtheriaDate),
				new Path(silPregnantVaccinationInfoHistory, PREGNANT_VACCINATION_INFO_HISTORY.siaMeaslesDate),
				new Path(silPregnantVaccinationInfoHistory, PREGNANT_VACCINATION_INFO_HISTORY.siaRubellaDate),
				new Path(silPregnantVaccinationInfoHistory, PREGNANT_VACCINATION_INFO_HISTORY.siaChickenPoxDate),
				new Path(silPregnantVaccinationInfoHistory, PREGNANT_VACCINATION_INFO_HISTORY.siaInfluenzaDate),
				new Path(silPregnantVaccinationInfoHistory, PREGNANT_VACCINATION_INFO_HISTORY.siaHPVDate),
				new Path(silPregnantVaccinationInfoHistory, PREGNANT_VACCINATION_INFO_HISTORY.siaHepatitisBDate)
			};
			// With old left at its default of false, the list also gets card-level fields
			// (certificate, hospitals, examinations, confidant) and the detailed consultation
			// fields, including the father data, the ART and embryo-transfer data and the
			// pregnancy-term values.
			if (!old)
			{
				paths.Add(new Path());
				paths.Add(new Path(siaPregnancyNumber));
				paths.Add(new Path(siaBirthCertificateDate));
				paths.Add(new Path(siaBirthCertificateNumber));
				paths.Add(new Path(sipBirthCertificateLpu));
				paths.Add(new Path(sipDeliveryLpu));
				paths.Add(new Path(sipChildAttachmentLpu));
				paths.Add(new Path(siaMostProbableChildbirth));
				paths.Add(new Path(siaLastBreastExaminationYear));
				paths.Add(new Path(sichLastBreastExaminationMethod));
				paths.Add(new Path(siaLastBreastExaminationResult));
				paths.Add(new Path(siaLastMicropreparationYear));
				paths.Add(new Path(siaLastMicropreparationResult));
				paths.Add(new Path(siaConfidantFIO));
				paths.Add(new Path(siaConfidantPhone));
				// Консультации акушера-гинеколога при беременности
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFirstAppearenceTerm));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFirstAppearenceDate));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaMkb));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaDiagnosis));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.sipFatherBloodGroup));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaLastMenstruationDate));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFetalFirstMovementsDate));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaMaternityLeaveFrom));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaBMI));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaLastFgDate));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaLastFgResult));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaRepeatedPregnancy));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.sichPregnancyType));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaPregravidPreparation));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaUpcomingChildBirth));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaMultiplePregnancy));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFetusCount));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFirstUSIDate));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFatherFIO));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFatherSpeciality));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFatherPhone));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFatherAge));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFatherAnotherInfections));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFatherBMI));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFatherChronicDisease));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFatherFluorograohyDate));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFatherFluorographyResult));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFatherHealthStatus));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFatherHeight));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFatherHeredity));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.sichFatherBadHabits));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.sipFatherRhesusFactor));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.sichFatherVaccinations));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.sichFatherSociallySignificantInfections));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFatherSTI));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFatherWeight));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFatherWorkplace));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaPerinatalCardDate));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaARTAttemptNumber));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.sichEmbryoTransfer));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaEmbryoTransferDate));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaEmbryoTransferCount));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaDonorsAge));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaPregnancyTermWeek));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFirstWeight));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaPregnancyTermDays));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaFirstAppearenceTermDays));
				paths.Add(new Path(silWomensConsultation, WOMENS_CONSULTATION.siaEstimatedConceptionDateByUSI));
			}
			return paths;
		}
		
		/// <summary>
		/// The fetch list is the copy list for the same flag plus every child-collection path that
		/// the manual loops in CopyFromAnotherCard read. These include the display names of
		/// referenced vaccines, methods, hospitals and services, so that one Fetch call loads them
		/// up front.
		/// </summary>
		public static PathsCollection PregnancyFetchAttributesPaths(bool old = false)
		{
			var collection = new PathsCollection();
			collection.Add(PregnancyCopyAttributesPaths(old));
			collection.Add(new Path(silPregnantVaccinationInfoHistory,
			                        PREGNANT_VACCINATION_INFO_HISTORY.sicPregnantOtherVaccinations,
			                        PREGNANT_OTHER_VACCINATION.siaVaccinationDate));
			collection.Add(new Path(silPregnantVaccinationInfoHistory,
			                        PREGNANT_VACCINATION_INFO_HISTORY.sicPregnantOtherVaccinations,
			                        PREGNANT_OTHER_VACCINATION.sipVaccineLibrary, VACCINE_LIBRARY.siaName));
			collection.Add(new Path(sicContraceptionHistorys, CONTRACEPTION_HISTORY.siaDateBegin));
			collection.Add(new Path(sicContraceptionHistorys, CONTRACEPTION_HISTORY.siaDateEnd));
			collection.Add(new Path(sicContraceptionHistorys, CONTRACEPTION_HISTORY.sipEhrRus4ejvnbemko, EHR.Entities.EHR_RUS_4EJVNBEMKO.siaNameEHR));
			collection.Add(new Path(sicUterusScarInformationHistorys, UTERUS_SCAR_INFORMATION_HISTORY.siaOperationYear));
			collection.Add(new Path(sicUterusScarInformationHistorys, UTERUS_SCAR_INFORMATION_HISTORY.sipLpuMain, LPU_MAIN.siaName));
			collection.Add(new Path(sicUterusScarInformationHistorys, UTERUS_SCAR_INFORMATION_HISTORY.siaPeculiarities));
			collection.Add(new Path(sicUterusScarInformationHistorys, UTERUS_SCAR_INFORMATION_HISTORY.sipOperation, MEDICAL_SERVICE.siaName));
			collection.Add(new Path(sicUterusScarInformationHistorys, UTERUS_SCAR_INFORMATION_HISTORY.siaLocation));
			collection.Add(new Path(sicUterusScarInformationHistorys, UTERUS_SCAR_INFORMATION_HISTORY.siaGestationalAge));
			collection.Add(new Path(sicUterusScarInformationHistorys, UTERUS_SCAR_INFORMATION_HISTORY.siaTestimony));
			collection.Add(new Path(sicUterusScarInformationHistorys, UTERUS_SCAR_INFORMATION_HISTORY.siaOperationName));
			collection.Add(new Path(sicPregnantTransferredDiagnosiss, PREGNANT_TRANSFERRED_DIAGNOSIS.siaMKB));
			collection.Add(new Path(sicPregnantTransferredDiagnosiss, PREGNANT_TRANSFERRED_DIAGNOSIS.siaDiagnosis));
			collection.Add(new Path(sicPregnantTransferredDiagnosiss, PREGNANT_TRANSFERRED_DIAGNOSIS.siaTransferredYear));
			collection.Add(new Path(sicPregnantTransferredDiagnosiss, PREGNANT_TRANSFERRED_DIAGNOSIS.siaTreatment));
			collection.Add(new Path(sicPregnantTransferredDiagnosiss, PREGNANT_TRANSFERRED_DIAGNOSIS.sichDiagnosisType));
			// Loads the important occasions and their files through the ambulance card reference,
			// as the ambulance-card branch of CopyFromAnotherCard iterates over both.
			collection.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicImportantOccasionss, IMPORTANT_OCCASIONS.sicImportantOccasionsFiles));
			return collection;
		}
		
		/// <summary>
		/// In a style context this adds the WasReadedByMonitoring flag of every monitored record to
		/// the required paths, since GetStyle reads that flag for each record. Other contexts get
		/// the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context )
		{
			var paths = base.GetRequiredAttributes(context);
			
			if (context is StyleContext)
				paths.Add(new Path(sicMonitoredPregnantRecordss,
				                   MONITORED_PREGNANT_RECORDS.siaWasReadedByMonitoring));
			
			return paths;
		}
		
		/// <summary>
		/// For COLOR_TYPE, returns "RED" as soon as any monitored record has WasReadedByMonitoring
		/// false. In every other case, including an empty collection or another style type, it
		/// returns null. The context argument is not used.
		/// </summary>
		public override string GetStyle( string styleType, string context )
		{
			if (styleType == "COLOR_TYPE")
				foreach (BaseObject monitoredPregnantRecords in MonitoredPregnantRecordss)
					if (!((MONITORED_PREGNANT_RECORDS)monitoredPregnantRecords).WasReadedByMonitoring.Value)
						return "RED";
			
			return null;
		}
	}
}
