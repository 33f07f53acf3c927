using AKUZ.Entities;
using OBSC.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// The validation rules of a real entity.
	/// </summary>
	public class ValidationTests
	{
		[Fact]
		public void ObstetricParamWithoutLatinNameFailsTheRequiredRule()
		{
			EntityAssemblies.Load();
			var param = OBSTETRIC_PARAM.GetInstance();
			param.NameRu.Value = "Вес";
			var errors = param.Validate(new ValidationContext());
			Assert.Equal("Обязательное поле", errors[param, OBSTETRIC_PARAM.aNameEn]);
			Assert.Equal(1, errors.Count);

			param.NameEn.Value = "Weight";
			Assert.Equal(0, param.Validate(new ValidationContext()).Count);
		}

		// The policy form's OK validates the OMS policy: a unified-number policy (form 2) whose number has a letter is
		// refused on its number as a wrong checksum (the check threw FormatException).
		[Fact]
		public void AUnifiedPolicyNumberWithALetterIsRefusedOnItsNumber()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(OMS_POLICY).Assembly);
			var policy = OMS_POLICY.GetInstance();
			policy.PolicyForm.Value = OMS_POLICY._PolicyForm._2;
			policy.Number.Value = "A000000000000000";
			var errors = policy.Validate(new ValidationContext());
			Assert.Equal("Неверно введен номер полиса. Неверная контрольная сумма. Проверьте правильность ввода.", errors[policy, POLICY.aNumber]);
		}

		// A blood indicator needs analysers or consumables: one analyser and no consumable is enough (both were
		// required).
		[Fact]
		public void ABloodIndicatorWithAnAnalyserAndNoConsumableIsNotRefusedOnItsConsumables()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(CDA_LAB_INDICATOR_BLOOD_RENMEZO).Assembly);
			var indicator = CDA_LAB_INDICATOR_BLOOD_RENMEZO.GetInstance(true, new Apartment());
			indicator.CdaReferenceToAnalyserAkeneos.AddNewChild();
			var errors = indicator.Validate(new ValidationContext());
			Assert.Null(errors[indicator, CDA_LAB_INDICATOR_BLOOD_RENMEZO.sicReferenceToConsumableAkeneos]);
		}

		// The regime section of a maternity epicrisis needs the recommended treatment or the other recommendations:
		// the treatment alone is enough (both were required).
		[Fact]
		public void AMaternityRegimeSectionWithOnlyTheRecommendedTreatmentIsNotRefused()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(CDA_SECTION_REGIME).Assembly);
			var apartment = new Apartment();
			var section = CDA_SECTION_REGIME.GetInstance(true, apartment);
			section.CdaMaterinityEpicris = CDA_MATERINITY_EPICRIS.GetInstance(true, apartment);
			section.RecommendedTreatment.Value = "Постельный режим";
			var errors = section.Validate(new ValidationContext());
			Assert.Null(errors[section, CDA_SECTION_REGIME.siaOtherRecommendations]);
		}

		// The paid-services form shows a contract's discount beside its total (PaidServicesAmbulanceEventFormNew): three
		// services of 1 000,00 at 15 % give a discount of 450,00 beside the total of 2 550,00 (the discount left out the
		// quantity: 150,00).
		[Fact]
		public void AContractsDiscountCountsTheQuantityOfEachService()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(PAID_SERVICE_CONTRACT).Assembly);
			var contract = PAID_SERVICE_CONTRACT.GetInstance();
			var service = (EVENT_SERVICE)contract.EventServices.AddNewChild();
			service.ServiceCount.Value = 3;
			service.Cost.Value = 1000m;
			service.Coefficient.Value = 0.15m;
			Assert.Equal(2550m, (decimal)contract.GetAttribute(PAID_SERVICE_CONTRACT.siaTotalCost));
			Assert.Equal(450m, (decimal)contract.GetAttribute(PAID_SERVICE_CONTRACT.siaDiscountSize));
		}

		// The pregnancy term by ultrasound is the term found at the first scan plus the days since it: 8 weeks at a scan
		// 10 days ago is 9 weeks 3 days now (it was counted from the last menstruation, and was 0 without one).
		[Fact]
		public void ThePregnancyTermByUltrasoundCountsFromTheFirstScan()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(WOMENS_CONSULTATION).Assembly);
			var consultation = (WOMENS_CONSULTATION)new PriteTra.Common.Apartment().GetInstance(WOMENS_CONSULTATION._Entity, true);
			consultation.FirstUSIDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().AddDays(-10);
			consultation.PregnancyTermWeek.Value = 8;
			Assert.Equal(9, consultation.GetAttribute(WOMENS_CONSULTATION.siaPregnancyTermByUSIWeeks));
			Assert.Equal(3, consultation.GetAttribute(WOMENS_CONSULTATION.siaPregnancyTermByUSIDays));
		}

		// A sick-leave certificate opened at noon and closed the same day passes the close-date check, which compares
		// dates only (it was refused: the opening kept its time of day).
		[Fact]
		public void ASickLeaveClosedOnTheDayItWasOpenedIsNotRefusedOnItsCloseDate()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(MEDICAL_CERTIFICATE).Assembly);
			var apartment = new PriteTra.Common.Apartment();
			var certificate = (MEDICAL_CERTIFICATE)apartment.GetInstance(MEDICAL_CERTIFICATE._Entity, true);
			certificate.OpenDate.Value = new System.DateTime(2026, 3, 10, 12, 0, 0);
			certificate.MedicalCertificateClose = (MEDICAL_CERTIFICATE_CLOSE)apartment.GetInstance(MEDICAL_CERTIFICATE_CLOSE._Entity, true);
			certificate.MedicalCertificateClose.DateClose.Value = new System.DateTime(2026, 3, 10);
			var errors = certificate.Validate(new ValidationContext());
			Assert.Null(errors[certificate.MedicalCertificateClose, MEDICAL_CERTIFICATE_CLOSE.siaDateClose]);
		}

		// A new admission examination (Предварительный осмотр в приемном отделении) starts with no pediculosis, «Нет»
		// (it started with «Бытовой», a positive finding).
		[Fact]
		public void ANewAdmissionExaminationStartsWithNoPediculosis()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(PREPARE_DATA_HOSPITALISATION).Assembly);
			var examination = PREPARE_DATA_HOSPITALISATION.GetInstance(true, new PriteTra.Common.Apartment());
			Assert.Equal(PREPARE_DATA_HOSPITALISATION._Pediculosis._0, examination.Pediculosis.Value);
		}
	}
}
