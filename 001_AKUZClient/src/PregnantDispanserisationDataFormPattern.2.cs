/*
 * Binds the controls of this form to values of a PREGNANCY_EVENT record, so that each control
 * reads and writes one value reached by following a path of entity links. Most paths start at
 * PREGNANCY_EVENT.sipcPregnantDispanserisation, pass through
 * PREGNANT_DISPANSERISATION.silWomensConsultation and end on a WOMENS_CONSULTATION attribute. A
 * few paths stop on PREGNANT_DISPANSERISATION itself or lead to a PATIENT record instead. Each
 * control is first given its path and then passed to Connect. A final list view is bound to a
 * collection of anti-rhesus immunoglobulin history rows and gets its own add and delete buttons.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.WinForms.Controls;
using VCLib.Common;
using PriteTra.UI.BindableControls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;
using VCLib.Entities.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
	public partial class PregnantDispanserisationDataFormPattern:DataFormPattern
	{
		/// <summary>
		/// Does all the binding in one pass and keeps no state of its own beyond what SetDataPath,
		/// Connect and the list-view setters store. Every single-value control follows the same two
		/// steps, path first and Connect second, with a Path that starts from PREGNANCY_EVENT; a
		/// new field fits in the same way.
		/// </summary>
		protected override void CustomInitControls()
		{
			// ConnectCollapsePanels gets the form itself and runs before any field binding. The
			// calls after it bind fields only and touch no panels.
			ConnectCollapsePanels(this);
			// The father's details are stored on the WOMENS_CONSULTATION record, not on a patient
			// record of their own. Each path has three steps: from the pregnancy event to its
			// PREGNANT_DISPANSERISATION, then to its WOMENS_CONSULTATION, then to the attribute.
			FatherFIOTextBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFatherFIO));
			Connect(FatherFIOTextBox);

			FatherPhoneTextBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFatherPhone));
			Connect(FatherPhoneTextBox);

			FatherAgeAkuzNumBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFatherAge));
			Connect(FatherAgeAkuzNumBox);

			FatherHeightAkuzNumBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFatherHeight));
			Connect(FatherHeightAkuzNumBox);

			FatherWeightAkuzNumBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFatherWeight));
			Connect(FatherWeightAkuzNumBox);

			// The father's BMI is bound as a plain text field to its own attribute. Nothing in
			// this method computes it from the height and weight boxes bound just above.
			FatherBMITextBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFatherBMI));
			Connect(FatherBMITextBox);

			// LastFgDateBoxFather and PatologyTextBoxFather are bound to two separate attributes,
			// so the date and the result text are stored independently of each other.
			LastFgDateBoxFather.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFatherFluorograohyDate));
			Connect(LastFgDateBoxFather);

			PatologyTextBoxFather.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFatherFluorographyResult));
			Connect(PatologyTextBoxFather);

			// The father's blood group and rhesus factor are combo boxes bound to
			// WOMENS_CONSULTATION, while the mother's matching fields below are bound to PATIENT.
			// The date for the father's value is bound separately by FatherBloodGroupDateBox
			// further down.
			FatherBloodGroupComboBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.sipFatherBloodGroup));
			Connect(FatherBloodGroupComboBox);

			FatherRhComboBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.sipFatherRhesusFactor));
			Connect(FatherRhComboBox);

			// Infections, bad habits and vaccinations are three check boxes, each bound to its own
			// attribute. FatherAnotherInfections and FatherIPPPTextBox below hold further free
			// text on the same person.
			InfectionsFatherCheckBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.sichFatherSociallySignificantInfections));
			Connect(InfectionsFatherCheckBox);

			BadHabitsFatherCheckBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.sichFatherBadHabits));
			Connect(BadHabitsFatherCheckBox);

			VaccinationFatherCheckBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.sichFatherVaccinations));
			Connect(VaccinationFatherCheckBox);

			FatherSpecialityTextBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFatherSpeciality));
			Connect(FatherSpecialityTextBox);

			FatherWorkplaceTextBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFatherWorkplace));
			Connect(FatherWorkplaceTextBox);

			FatherChronicalTextBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFatherChronicDisease));
			Connect(FatherChronicalTextBox);

			FatherHeredityTextBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFatherHeredity));
			Connect(FatherHeredityTextBox);

			FatherAnotherInfections.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFatherAnotherInfections));
			Connect(FatherAnotherInfections);

			FatherIPPPTextBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFatherSTI));
			Connect(FatherIPPPTextBox);

			// The mother's blood group and rhesus factor skip silWomensConsultation. Their second
			// step is AMBULANCE_CARD_RECORD.sipPatientBase and their last step is a PATIENT
			// attribute, so these two values sit on a patient record and not on the consultation
			// record that holds the rest of this form.
			BloodGroupComboBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase,
							PATIENT.sipBloodGroup));
			Connect(BloodGroupComboBox);

			RhComboBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase,
							PATIENT.sipRhesus_factor));
			Connect(RhComboBox);

			// The pregnancy type combo box and the VRT controls after it (attempt number,
			// transfer, transfer date, count and donor age) all bind to WOMENS_CONSULTATION. The
			// pregnancy type does not enable or hide any control in this method.
			PregnancyIncomingComboBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.sichPregnancyType));
			Connect(PregnancyIncomingComboBox);

			VRTNumber.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaARTAttemptNumber));
			Connect(VRTNumber);

			VRTTransferComboBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.sichEmbryoTransfer));
			Connect(VRTTransferComboBox);

			VRTDateBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaEmbryoTransferDate));
			Connect(VRTDateBox);

			VRTFetusCountNumBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaEmbryoTransferCount));
			Connect(VRTFetusCountNumBox);

			VRTDonorAgeNumBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaDonorsAge));
			Connect(VRTDonorAgeNumBox);

			PostingDateBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFirstAppearenceDate));
			Connect(PostingDateBox);

			// The first-appearance term is split across two attributes, siaFirstAppearenceTerm and
			// siaFirstAppearenceTermDays. The term is kept as two numbers, for example 12 in one
			// and 3 in the other, and nothing here combines or converts them.
			PostingGestinationAgeNumBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFirstAppearenceTerm));
			Connect(PostingGestinationAgeNumBox);

			PostingGestinationAgeDaysNumBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFirstAppearenceTermDays));
			Connect(PostingGestinationAgeDaysNumBox);

			FirstUSDateBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFirstUSIDate));
			Connect(FirstUSDateBox);

			// The term that goes with FirstUSDateBox is split the same way, with
			// siaPregnancyTermWeek and siaPregnancyTermDays bound as separate values.
			GestinationageUSNumBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaPregnancyTermWeek));
			Connect(GestinationageUSNumBox);

			GestinationageUSDaysNumBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaPregnancyTermDays));
			Connect(GestinationageUSDaysNumBox);

			FirstMovesDateBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFetalFirstMovementsDate));
			Connect(FirstMovesDateBox);

			// ChildbirthDatBox has a two-step path because siaMostProbableChildbirth belongs to
			// PREGNANT_DISPANSERISATION itself, not to WOMENS_CONSULTATION. It is bound as entered
			// and is not derived here from the last menstruation date bound just below.
			ChildbirthDatBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation,PREGNANT_DISPANSERISATION.siaMostProbableChildbirth));
			Connect(ChildbirthDatBox);

			LastDateMenstruationBeginVCLibDateBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaLastMenstruationDate));
			Connect(LastDateMenstruationBeginVCLibDateBox);

			FetusCountNumBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFetusCount));
			Connect(FetusCountNumBox);

			// Weight and height bind to siaFirstWeight and siaHeight. The two BMI controls below
			// bind siaFirstBMI and siaBMI, so two BMI values are kept, and none of these four
			// values is computed in this method.
			WeightNumBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFirstWeight));
			Connect(WeightNumBox);

			HeightNumBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaHeight));
			Connect(HeightNumBox);

			BMINumBox2.SetDataPath(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFirstBMI));
			Connect(BMINumBox2);

			CurrentBMITextBox.SetDataPath(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaBMI));
			Connect(CurrentBMITextBox);

			// Like the childbirth date, the pregnancy number belongs directly to
			// PREGNANT_DISPANSERISATION and uses a two-step path.
			PregnancyNumberNumBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaPregnancyNumber));
			Connect(PregnancyNumberNumBox);

			// Each of the three radio buttons has its own attribute rather than sharing one choice
			// field. Each button's state is therefore held in a separate value on
			// WOMENS_CONSULTATION.
			SecondChildbirthRadioButton.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaUpcomingChildBirth));
			Connect(SecondChildbirthRadioButton);

			SecondPregnancyRadioButton.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaRepeatedPregnancy));
			Connect(SecondPregnancyRadioButton);

			TwoFetusRadioButton.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaMultiplePregnancy));
			Connect(TwoFetusRadioButton);

			// The dates for both the father's and the mother's blood group sit on
			// WOMENS_CONSULTATION, even though the mother's blood group itself is bound to PATIENT
			// above.
			FatherBloodGroupDateBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaFatherBloodGroupDate));
			Connect(FatherBloodGroupDateBox);

			BloodGroupDateBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaBloodGroupDate));
			Connect(BloodGroupDateBox);

			// Each pelvic measurement from here to MichaelisVertical is a single attribute on
			// WOMENS_CONSULTATION. Values such as SolovyovIndex and ConjugataVera are bound as
			// entered and are not calculated here from the other distances.
			DistantiaSpinarum.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaDistantiaSpinarum));
			Connect(DistantiaSpinarum);

			DistantiaCristarum.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaDistantiaCristarum));
			Connect(DistantiaCristarum);

			DistantiaTrochanterica.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaDistantiaTrochanterica));
			Connect(DistantiaTrochanterica);

			ConjugataExterna.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaConjugataExterna));
			Connect(ConjugataExterna);

			SolovyovIndex.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaSolovyovIndex));
			Connect(SolovyovIndex);

			ConjugataVera.SetDataPath(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaConjugateVera));
			Connect(ConjugataVera);

			ConjugataDiagonalis.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaConjugataDiagonalis));
			Connect(ConjugataDiagonalis);

			MichaelisHorizontal.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaMichaelisDiamondHorizontal));
			Connect(MichaelisHorizontal);

			MichaelisVertical.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaMichaelisDiamondVertical));
			Connect(MichaelisVertical);

			// This is the last single-value field. What follows binds a collection.
			ExtraPelvicDimensionTextBox.SetDataPath(
					new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation,
							WOMENS_CONSULTATION.siaExtraPelvicDimension));
			Connect(ExtraPelvicDimensionTextBox);

			// The list view is bound to the collection sicPregnantAntiRhesusIgHistorys through a
			// two-step path ending on PREGNANT_DISPANSERISATION. Each row is a
			// PREGNANT_ANTI_RHESUS_IG_HISTORY item.
			AntiRhesusDbcListView.SetDataPath(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.sicPregnantAntiRhesusIgHistorys));
			// The view gets ArmDataForm's context before it is connected, together with its path
			// and column attributes.
			AntiRhesusDbcListView.FormContext = ArmDataForm.Context;
			// The column paths are one step long because they start from the row item, not from
			// the pregnancy event. Two attributes are listed, injection date first and drug
			// second.
			AntiRhesusDbcListView.Attributes = new PathsList
			{
				new Path(PREGNANT_ANTI_RHESUS_IG_HISTORY.siaInjectionDate),
				new Path(PREGNANT_ANTI_RHESUS_IG_HISTORY.siaDrug)
			};
			Connect(AntiRhesusDbcListView);
			// The add and delete buttons are attached after Connect, once path, context and
			// columns are all set. This is the last step of the method.
			AntiRhesusDbcListView.SetAddButton(AddAntiRhesusButton);	
			AntiRhesusDbcListView.SetDelButton(DeleteAntiRhesusButton);
		}
	}
}
