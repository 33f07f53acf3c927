/*
 * Binds the pregnant-patient anamnesis form's controls to the data model: each control gets a data
 * path, plus columns, filters or buttons where it needs them, and is then passed to Connect. Most
 * paths start at the pregnancy event's sipcPregnantDispanserisation member and branch from there
 * into the patient record, the women's consultation record and the vaccination history. Education
 * and marital status are read straight from EVENT_BASE members instead. Four list views share one
 * transferred-diagnosis collection and split it by the sichDiagnosisType value, so a record
 * appears in a view only if its type matches that view's filter.
 */
namespace AKUZ.Client
{
  using System.Linq;
  using System.Windows.Forms;
  using PriteTra.Client;
  using PriteTra.Common;
  using PriteTra.Expression;
  using PriteTra.UI;
  using Entities = AKUZ.Entities;
  using VCLib.Client;
  using VCLib.Common;
  using PriteTra.UI.Common;
  using VCLib.Expressions;

  using VCLib.Diagnostics.Configuration;
  using PriteTra.UI.Res;

  #region PregnantAnamnesisPattern
  /// <summary>
  /// PregnantAnamnesisPattern
  /// </summary> 
  public partial class PregnantAnamnesisPattern : DataFormPattern
  {
    /// <summary>
    /// Runs as a straight sequence with no branches, so the same bindings are made on every call.
    /// Each block follows one pattern: assign the data path, then any view-specific settings
    /// (columns, sorter, filter, context, buttons), and then call Connect. A new control should
    /// follow the same order so that it is fully set up by the time it is connected.
    /// </summary>
    protected override void CustomInitControls()
    {
      // Called once on the whole form before any individual panel is configured, ahead of the nine
      // collapse panels that are bound below.
      ConnectCollapsePanels(this);      
      
      // Collapse panels differ from the other controls: their data source is the step's current
      // object itself rather than a Path. The Path given to CheckBoxDataPath begins with a
      // PREGNANCY_EVENT member, like the paths of the other controls.
      NoContraceptionCollapsePanel.SetDataPath(Step.CurrentObject);
      // The checkbox is tied to the siaNoContraception flag on the dispanserisation record; the
      // next eight panels repeat this with their own "No…" flags (IPPP, hemotransfusion,
      // operations and traumas, vaccination info, infections, uterus scars, bad habits,
      // professional hazard).
      NoContraceptionCollapsePanel.CheckBoxDataPath = new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoContraception);
      Connect(NoContraceptionCollapsePanel);

      NoIPPPCollapsePanel.SetDataPath(Step.CurrentObject);
      NoIPPPCollapsePanel.CheckBoxDataPath = new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoIPPP);
      Connect(NoIPPPCollapsePanel);

      NoHemotransfusionCollapsePanel.SetDataPath(Step.CurrentObject);
      NoHemotransfusionCollapsePanel.CheckBoxDataPath = new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoHemotransfusion);
      Connect(NoHemotransfusionCollapsePanel);

      NoOperationsCollapsePanel.SetDataPath(Step.CurrentObject);
      NoOperationsCollapsePanel.CheckBoxDataPath = new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoOperationsAndTraumas);
      Connect(NoOperationsCollapsePanel);

      NoVaccinationCollapsePanel.SetDataPath(Step.CurrentObject);
      NoVaccinationCollapsePanel.CheckBoxDataPath = new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoVaccinationInfo);
      Connect(NoVaccinationCollapsePanel);

      NoInfectionsCollapsePanel.SetDataPath(Step.CurrentObject);
      NoInfectionsCollapsePanel.CheckBoxDataPath = new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoInfections);
      Connect(NoInfectionsCollapsePanel);

      NoUterusCollapsePanel.SetDataPath(Step.CurrentObject);
      NoUterusCollapsePanel.CheckBoxDataPath = new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoUterusScars);
      Connect(NoUterusCollapsePanel);

      NoBadHabitsCollapsePanel.SetDataPath(Step.CurrentObject);
      NoBadHabitsCollapsePanel.CheckBoxDataPath = new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoBadHabits);
      Connect(NoBadHabitsCollapsePanel);

      NoHazardCollapsePanel.SetDataPath(Step.CurrentObject);
      NoHazardCollapsePanel.CheckBoxDataPath = new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoProfessionalHazard);
      Connect(NoHazardCollapsePanel);

      // Patient fields are reached by going from the dispanserisation through an
      // AMBULANCE_CARD_RECORD member to the patient, and then to the legal address object. The
      // last step, BaseObject.SSDisplayName, makes the text box bind to that address's display
      // name rather than to the address object itself.
      AddresRegistrationTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.AMBULANCE_CARD_RECORD.sipPatientBase, Entities.PATIENT.sipAddressLegal, BaseObject.SSDisplayName));
      Connect(AddresRegistrationTextBox);

      // Same route as the registration address, but through sipAddressReal, so the two boxes can
      // show different addresses for one patient.
      AddressTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.AMBULANCE_CARD_RECORD.sipPatientBase, Entities.PATIENT.sipAddressReal, BaseObject.SSDisplayName));
      Connect(AddressTextBox);

      // Goes one level deeper than the address paths: patient, then job object, then its
      // siaWorkPlace attribute.
      JobTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.AMBULANCE_CARD_RECORD.sipPatientBase, Entities.PATIENT.sipJob, Entities.PATIENT_JOB.siaWorkPlace));
      Connect(JobTextBox);

      // Bound to the patient's siaPhoneNumbersString attribute, so all of the patient's phone
      // numbers are edited through this one text value.
      PhoneNumberTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.AMBULANCE_CARD_RECORD.sipPatientBase, Entities.PATIENT.siaPhoneNumbersString));
      Connect(PhoneNumberTextBox);

      OMSTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.AMBULANCE_CARD_RECORD.sipPatientBase, Entities.PATIENT.siaPolicyOmsNumber));
      Connect(OMSTextBox);

      // The SNILS value is held on a separate SNILS object, so the path adds one more step
      // (sipSNILS, then siaSnils) instead of reading an attribute on the patient.
      SNILSTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.AMBULANCE_CARD_RECORD.sipPatientBase, Entities.PATIENT.sipSNILS, Entities.SNILS.siaSnils));
      Connect(SNILSTextBox);

      // Bound to the patient's inability collection through the same dispanserisation and patient
      // route used by the text boxes above.
      InabilitiesListView.SetDataPath(new Path(
          Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
          Entities.AMBULANCE_CARD_RECORD.sipPatientBase,
          Entities.PATIENT.sicInabilitys
        ));
      // Rows are ordered by each inability's siaBeginDate, and false is the second argument to
      // OrderBy. The sorter's path is relative to a single INABILITY item, not to the form's root.
      InabilitiesListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(Entities.INABILITY.siaBeginDate), false));
      // Column paths are relative to each INABILITY item. Status and invalidity are references, so
      // their columns go one step further to VCLib.Entities.ENUMS.siaName to show the name. Unlike
      // the Dbc list views below, this view gets no FormContext and no add or delete buttons.
      InabilitiesListView.Attributes = new PathsList(
        new Path(Entities.INABILITY.siaBeginDate), new Path(Entities.INABILITY.siaEndDate),
          new Path(Entities.INABILITY.siaMkb), new Path(Entities.INABILITY.sipInabilityStatus, VCLib.Entities.ENUMS.siaName),
          new Path(Entities.INABILITY.sipInvalidity, VCLib.Entities.ENUMS.siaName));

      Connect(InabilitiesListView);

      // These two paths start at EVENT_BASE members rather than at sipcPregnantDispanserisation,
      // so education and marital status are read from the event itself and not from the
      // dispanserisation record.
      EducationComboBox.SetDataPath(new Path(Entities.EVENT_BASE.sichEducation));
      Connect(EducationComboBox);

      MaritalstatusDbcComboBoxTbl.SetDataPath(new Path(Entities.EVENT_BASE.sichMaritalstatus));
      Connect(MaritalstatusDbcComboBoxTbl);

      // The confidant's name and phone are plain attributes on the dispanserisation record itself,
      // with no intermediate object.
      ConfidantFIOTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaConfidantFIO));
      Connect(ConfidantFIOTextBox);

      ConfidantPhoneTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaConfidantPhone));
      Connect(ConfidantPhoneTextBox);

      // From here on, many controls reach the women's consultation record through
      // silWomensConsultation. The fluorography result, date and "no information" flag all live on
      // that record, not on the dispanserisation.
      PatologyTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation, 
        Entities.PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaLastFgResult));
      Connect(PatologyTextBox);

      LastFgDateBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaLastFgDate));
      Connect(LastFgDateBox);

      NoLastFgInformationCheckBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaNoLastFgInformation));
      Connect(NoLastFgInformationCheckBox);     

      // The ethnic group, and the menstrual-history fields that follow, are also stored on the
      // women's consultation record.
      EthnicGroupLinkBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation, 
        Entities.PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.sichEthnicGroup));
      Connect(EthnicGroupLinkBox);

      SexualLifeAKUZNumBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaSexualLife));
      Connect(SexualLifeAKUZNumBox);

      FirstMenstruationAKUZNumBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaFirstMenstruation));
      Connect(FirstMenstruationAKUZNumBox);

      VolumeComboBoxTbl.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.sichMenstruationVolume));
      Connect(VolumeComboBoxTbl);

      MenstruationDaysAKUZNumBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaMenstruationDuration));
      Connect(MenstruationDaysAKUZNumBox);

      MenstruationRegularityAKUZNumBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaMenstruationRegularity));
      Connect(MenstruationRegularityAKUZNumBox);

      MensesEstablishedNumBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaMensesEstablished));
      Connect(MensesEstablishedNumBox);

      MenstruationPainDbcCheckBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaMenstruationPain));
      Connect(MenstruationPainDbcCheckBox);

      RegularMensCheckBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaRegularMens));
      Connect(RegularMensCheckBox);

      // The contraception history is a collection on the dispanserisation. Its first column
      // follows sipEhrRus4ejvnbemko into EHR.Entities.EHR_RUS_4EJVNBEMKO to show siaNameEHR, and
      // the next two columns show the begin and end dates.
      ContraceptionDbcListView.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.sicContraceptionHistorys));
      // Every Dbc list view in this method gets the form's Context, which the plain
      // InabilitiesListView does not.
      ContraceptionDbcListView.FormContext = Context;
      ContraceptionDbcListView.Attributes = new PathsList(
        new Path(Entities.CONTRACEPTION_HISTORY.sipEhrRus4ejvnbemko, EHR.Entities.EHR_RUS_4EJVNBEMKO.siaNameEHR),
        new Path(Entities.CONTRACEPTION_HISTORY.siaDateBegin),
        new Path(Entities.CONTRACEPTION_HISTORY.siaDateEnd));
      // The add and delete buttons are attached to the view, so adding and removing contraception
      // entries goes through this list view.
      ContraceptionDbcListView.SetAddButton(AddContraceptionButton);
      ContraceptionDbcListView.SetDelButton(DeleteContraceptionButton);
      Connect(ContraceptionDbcListView);

      // The checked list box is bound to the sichSociallySignificantInfections member of the
      // dispanserisation.
      InfectionsCheckedListBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.sichSociallySignificantInfections));
      Connect(InfectionsCheckedListBox);      

      // The HIV therapy text, HIV date, epidemiological number and status radio panel are all
      // attributes of the dispanserisation record.
      HivTherapyTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaAntiretroviralTherapy));
      Connect(HivTherapyTextBox);

      HivDateBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaHIVDate));
      Connect(HivDateBox);

      HivNumberNumBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaHIVEpidnumber));
      Connect(HivNumberNumBox);

      HivRadioPanel.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.sichHIVStatus));
      // The button named False gets choice index 0 and the one named True gets index 1. Changing
      // these numbers changes which button corresponds to which stored sichHIVStatus choice.
      HivRadioPanelButtonFalse.ChoiceIndex = 0;
      HivRadioPanelButtonTrue.ChoiceIndex = 1;
      Connect(HivRadioPanel);

      // This is the first of four Dbc list views on the same sicPregnantTransferredDiagnosiss
      // collection. They differ only in ViewFilter: this one shows type 6, TransferredDbcListView
      // shows types 0 to 4, IPPPDbcListView shows 5, and TraumasDbcListView shows 7. A record
      // whose type is outside 0 to 7 is shown by none of them.
      InfectionsDbcListView.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.sicPregnantTransferredDiagnosiss));
      InfectionsDbcListView.FormContext = Context;
      // The filter is a single equality Criterion on sichDiagnosisType against the constant 6. The
      // filter path is relative to each PREGNANT_TRANSFERRED_DIAGNOSIS item.
      InfectionsDbcListView.ViewFilter = new Criterion(new Path(Entities.PREGNANT_TRANSFERRED_DIAGNOSIS.sichDiagnosisType), new ConstOperand(6));
      InfectionsDbcListView.Attributes = new PathsList(new Path(Entities.PREGNANT_TRANSFERRED_DIAGNOSIS.siaDiagnosis));
      InfectionsDbcListView.SetAddButton(AddInfectionsButton);
      InfectionsDbcListView.SetDelButton(DeleteInfectionsButton);
      Connect(InfectionsDbcListView);

      // This call passes the two entity members directly as arguments instead of wrapping them in
      // new Path(...) as the other controls do; it still targets the siaUnspecifiedInfections
      // attribute of the dispanserisation.
      InfectionsExtraTextBox.SetDataPath(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaUnspecifiedInfections);
      Connect(InfectionsExtraTextBox);

      // Each vaccine date goes through the dispanserisation's silPregnantVaccinationInfoHistory
      // record; the eight date boxes differ only in their final attribute.
      TetanusDate.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silPregnantVaccinationInfoHistory, 
        Entities.PREGNANT_VACCINATION_INFO_HISTORY.siaTetanusDate));
      Connect(TetanusDate);

      DiphtheriaDate.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silPregnantVaccinationInfoHistory,
        Entities.PREGNANT_VACCINATION_INFO_HISTORY.siaDiphtheriaDate));
      Connect(DiphtheriaDate);

      MeaslesDate.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silPregnantVaccinationInfoHistory,
        Entities.PREGNANT_VACCINATION_INFO_HISTORY.siaMeaslesDate));
      Connect(MeaslesDate);

      RubellaDate.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silPregnantVaccinationInfoHistory,
        Entities.PREGNANT_VACCINATION_INFO_HISTORY.siaRubellaDate));
      Connect(RubellaDate);

      ChickenPoxDate.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silPregnantVaccinationInfoHistory,
        Entities.PREGNANT_VACCINATION_INFO_HISTORY.siaChickenPoxDate));
      Connect(ChickenPoxDate);

      InfluenzaDate.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silPregnantVaccinationInfoHistory,
        Entities.PREGNANT_VACCINATION_INFO_HISTORY.siaInfluenzaDate));
      Connect(InfluenzaDate);

      HPVDate.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silPregnantVaccinationInfoHistory,
        Entities.PREGNANT_VACCINATION_INFO_HISTORY.siaHPVDate));
      Connect(HPVDate);

      HepatitisBDate.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silPregnantVaccinationInfoHistory,
        Entities.PREGNANT_VACCINATION_INFO_HISTORY.siaHepatitisBDate));
      Connect(HepatitisBDate);

      // Vaccinations not covered by the eight fixed dates are kept in a collection on the same
      // vaccination history record. The second column follows sipVaccineLibrary to the vaccine's
      // siaName.
      OtherVaccinationDbcListView.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silPregnantVaccinationInfoHistory,
        Entities.PREGNANT_VACCINATION_INFO_HISTORY.sicPregnantOtherVaccinations));
      OtherVaccinationDbcListView.FormContext = Context;
      OtherVaccinationDbcListView.Attributes = new PathsList(new Path(Entities.PREGNANT_OTHER_VACCINATION.siaVaccinationDate), 
        new Path(Entities.PREGNANT_OTHER_VACCINATION.sipVaccineLibrary, Entities.VACCINE_LIBRARY.siaName));
      OtherVaccinationDbcListView.SetAddButton(AddOtherVaccinationButton);
      OtherVaccinationDbcListView.SetDelButton(DeleteOtherVaccinationButton);
      Connect(OtherVaccinationDbcListView);

      // Free text for unspecified vaccinations is kept on the dispanserisation, not on the
      // vaccination history record.
      VaccinationExtraTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaUnspecifiedVaccination));
      Connect(VaccinationExtraTextBox);

      BirthDefectsCheckBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaBirthDefects));
      Connect(BirthDefectsCheckBox);

      // These "No…" flags for transferred, chronic, gynecological, heredity and genetic diagnoses
      // are plain checkboxes on the dispanserisation, unlike the nine flags that drive collapse
      // panels.
      NoTransferredCheckBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoTransferredDiagnosis));
      Connect(NoTransferredCheckBox);

      NoChronicalCheckBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoChronicalDiagnosis));
      Connect(NoChronicalCheckBox);      

      NoGynecologicalCheckBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoGynecologicalDiagnosis));
      Connect(NoGynecologicalCheckBox);

      NoHeredityCheckBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoHeredityDiagnosis));
      Connect(NoHeredityCheckBox);

      NoGeneticCheckBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoGeneticDiagnosis));
      Connect(NoGeneticCheckBox);

      // The hemotransfusion text is stored on the women's consultation record, while the matching
      // NoHemotransfusion flag of its collapse panel is on the dispanserisation, so the two values
      // live on different objects.
      HemotransfusionTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaHemotranfusion));
      Connect(HemotransfusionTextBox);

      // The breast examination flag, year, method and result are all attributes of the
      // dispanserisation record.
      NoBreastDbcCheckBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoBreastExamination));
      Connect(NoBreastDbcCheckBox);

      BreastDateBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaLastBreastExaminationYear));
      Connect(BreastDateBox);

      BreastMethodTexBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.sichLastBreastExaminationMethod));
      Connect(BreastMethodTexBox);

      BreastResultTexBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaLastBreastExaminationResult));
      Connect(BreastResultTexBox);      

      // The micropreparation year, "no micropreparation" flag and result are likewise stored
      // directly on the dispanserisation.
      UterusDateBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaLastMicropreparationYear));
      Connect(UterusDateBox);

      NoMicropreparationCheckBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaNoMicropreparation));
      Connect(NoMicropreparationCheckBox);

      UterusResultTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaLastMicropreparationResult));
      Connect(UterusResultTextBox);

      // This view uses the same collection as InfectionsDbcListView, IPPPDbcListView and
      // TraumasDbcListView, and only its filter keeps the rows apart.
      TransferredDbcListView.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.sicPregnantTransferredDiagnosiss));
      TransferredDbcListView.FormContext = Context;
      // The five Criterion entries are joined with ConditionType.Or, so a row is shown when its
      // sichDiagnosisType equals any of 0, 1, 2, 3 or 4. For example, a row with type 3 matches
      // the fourth criterion and is shown here, while a row with type 5 matches none and appears
      // only in IPPPDbcListView.
      TransferredDbcListView.ViewFilter = new Criteria(ConditionType.Or,
        new Criterion(new Path(Entities.PREGNANT_TRANSFERRED_DIAGNOSIS.sichDiagnosisType), new ConstOperand(0)),
        new Criterion(new Path(Entities.PREGNANT_TRANSFERRED_DIAGNOSIS.sichDiagnosisType), new ConstOperand(1)),
        new Criterion(new Path(Entities.PREGNANT_TRANSFERRED_DIAGNOSIS.sichDiagnosisType), new ConstOperand(2)),
        new Criterion(new Path(Entities.PREGNANT_TRANSFERRED_DIAGNOSIS.sichDiagnosisType), new ConstOperand(3)),
        new Criterion(new Path(Entities.PREGNANT_TRANSFERRED_DIAGNOSIS.sichDiagnosisType), new ConstOperand(4)));
      // Because this view mixes five types, sichDiagnosisType is shown as its own column. The
      // single-type views leave it out, since every row they show has the same value.
      TransferredDbcListView.Attributes = new PathsList(new Path(Entities.PREGNANT_TRANSFERRED_DIAGNOSIS.sichDiagnosisType), new Path(Entities.PREGNANT_TRANSFERRED_DIAGNOSIS.siaDiagnosis));
      TransferredDbcListView.SetAddButton(AddTransferredButton);
      TransferredDbcListView.SetDelButton(DeleteTransferredButton);
      Connect(TransferredDbcListView);

      // Operations are kept in a separate sicPregnantTransferredOperationss collection, so this
      // view has no type filter. Its columns show the year, the operation's MEDICAL_SERVICE name
      // and the LPU_MAIN name.
      OperationsDbcListView.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.sicPregnantTransferredOperationss));
      OperationsDbcListView.FormContext = Context;
      OperationsDbcListView.Attributes = new PathsList(new Path(Entities.PREGNANT_TRANSFERRED_OPERATIONS.siaOperationYear),
        new Path(Entities.PREGNANT_TRANSFERRED_OPERATIONS.sipOperation, Entities.MEDICAL_SERVICE.siaName),
        new Path(Entities.PREGNANT_TRANSFERRED_OPERATIONS.sipLpuMain, Entities.LPU_MAIN.siaName));
      OperationsDbcListView.SetAddButton(AddOperationButton);
      OperationsDbcListView.SetDelButton(DeleteOperationButton);
      Connect(OperationsDbcListView);

      IPPPDbcListView.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.sicPregnantTransferredDiagnosiss));
      IPPPDbcListView.FormContext = Context;
      // Only rows with sichDiagnosisType equal to 5 are shown. Besides the diagnosis, the columns
      // show siaTransferredYear and siaTreatment.
      IPPPDbcListView.ViewFilter = new Criterion(new Path(Entities.PREGNANT_TRANSFERRED_DIAGNOSIS.sichDiagnosisType), new ConstOperand(5));
      IPPPDbcListView.Attributes = new PathsList(new Path(Entities.PREGNANT_TRANSFERRED_DIAGNOSIS.siaTransferredYear),
        new Path(Entities.PREGNANT_TRANSFERRED_DIAGNOSIS.siaDiagnosis), new Path(Entities.PREGNANT_TRANSFERRED_DIAGNOSIS.siaTreatment));
      IPPPDbcListView.SetAddButton(AddIPPPButton);
      IPPPDbcListView.SetDelButton(DeleteIPPPButton);
      Connect(IPPPDbcListView);

      TraumasDbcListView.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.sicPregnantTransferredDiagnosiss));
      TraumasDbcListView.FormContext = Context;
      // Only rows with sichDiagnosisType equal to 7 are shown, with the diagnosis as the only
      // column.
      TraumasDbcListView.ViewFilter = new Criterion(new Path(Entities.PREGNANT_TRANSFERRED_DIAGNOSIS.sichDiagnosisType), new ConstOperand(7));
      TraumasDbcListView.Attributes = new PathsList(new Path(Entities.PREGNANT_TRANSFERRED_DIAGNOSIS.siaDiagnosis));
      TraumasDbcListView.SetAddButton(AddTraumaButton);
      TraumasDbcListView.SetDelButton(DeleteTraumaButton);
      Connect(TraumasDbcListView);

      // Uterus scars have their own history collection, and this view shows seven columns per
      // scar. The LPU and operation columns follow references to their siaName, while the
      // remaining columns are plain attributes of each scar record.
      UterusScarsDbcListView.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.sicUterusScarInformationHistorys));
      UterusScarsDbcListView.FormContext = Context;
      UterusScarsDbcListView.Attributes = new PathsList(new Path(Entities.UTERUS_SCAR_INFORMATION_HISTORY.siaOperationYear), 
        new Path(Entities.UTERUS_SCAR_INFORMATION_HISTORY.sipLpuMain, Entities.LPU_MAIN.siaName),
        new Path(Entities.UTERUS_SCAR_INFORMATION_HISTORY.sipOperation, Entities.MEDICAL_SERVICE.siaName),
        new Path(Entities.UTERUS_SCAR_INFORMATION_HISTORY.siaGestationalAge), new Path(Entities.UTERUS_SCAR_INFORMATION_HISTORY.siaTestimony),
        new Path(Entities.UTERUS_SCAR_INFORMATION_HISTORY.siaLocation), new Path(Entities.UTERUS_SCAR_INFORMATION_HISTORY.siaPeculiarities));
      UterusScarsDbcListView.SetAddButton(AddUterusScars);
      UterusScarsDbcListView.SetDelButton(DeleteUterusScars);
      Connect(UterusScarsDbcListView);

      // The four free-text boxes at the end store unspecified IPPP, transferred diagnoses,
      // operations and scars on the dispanserisation, next to the list views for those sections.
      IPPPExtraTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaUnspecifiedIPPP));
      Connect(IPPPExtraTextBox);

      TransferredExtraTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaUnspecifiedTransferred));
      Connect(TransferredExtraTextBox);

      OperationsExtraTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaUnspecifiedOperations));
      Connect(OperationsExtraTextBox);

      ScarsExtraTextBox.SetDataPath(new Path(Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation,
        Entities.PREGNANT_DISPANSERISATION.siaUnspecifiedScars));
      Connect(ScarsExtraTextBox);
    }
  }
  #endregion
}
