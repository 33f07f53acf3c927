/*
 * Binds the controls of the underage examination form to attributes of the UNDERAGE_EXAMINATION
 * entity, plus a few paths that start from other entities. Every control follows the same
 * sequence: its data path is set, any lookup, filter, column or button settings are applied, and
 * only then is it passed to Connect. The checked-list boxes get their choices by querying
 * reference entries through GetEhrProcess.GetEhrs and sorting the result by name. Link boxes may
 * get search paths, hidden filters or extra fetched attributes. Two list views read the same
 * diagnosis collection and split it by object type.
 */
namespace AKUZ.Client {
    public partial class UnderageExaminationForm : AKUZDataForm {
        /// <summary>
        /// Overrides the base form hook and does all binding in one straight pass with no
        /// branching. Besides configuring controls, it runs three reference queries through GetEhrs
        /// whose results become the checked-list items, so those lists reflect the reference data
        /// at the moment this method runs.
        /// </summary>
        protected override void CustomInitControls() {
            // The pattern used below is SetDataPath to name the bound attribute, then Connect.
            // Every extra setting for a control sits between those two calls, so a new setting
            // should be added before that control's Connect, matching the rest of the method.
            this.MassAKUZNumBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaMass);
            this.Connect(this.MassAKUZNumBox);
            this.ExamCardTypeVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipExamCardType);
            this.Connect(this.ExamCardTypeVCLibLinkBox);
            this.HeightAKUZNumBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaHeight);
            this.Connect(this.HeightAKUZNumBox);
            this.HeadCircumferenceAKUZNumBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaHeadCircumference);
            this.Connect(this.HeadCircumferenceAKUZNumBox);
            this.CognitiveFunctionDbcNumBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaCognitiveFunction);
            this.Connect(this.CognitiveFunctionDbcNumBox);
            this.MotoricFunctionDbcNumBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaMotoricFunction);
            this.Connect(this.MotoricFunctionDbcNumBox);
            this.EmotionalSocialFunctionDbcNumBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaEmotionalSocialFunction);
            this.Connect(this.EmotionalSocialFunctionDbcNumBox);
            this.PreSpeechAndSpeechGrowthDbcNumBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaPreSpeechAndSpeechGrowth);
            this.Connect(this.PreSpeechAndSpeechGrowthDbcNumBox);
            this.PsychomotorGrowthDbcComboBoxTbl.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sichPsychomotorGrowth);
            this.Connect(this.PsychomotorGrowthDbcComboBoxTbl);
            this.IntellectDbcComboBoxTbl.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sichIntellect);
            this.Connect(this.IntellectDbcComboBoxTbl);
            this.EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sichEmotionalAndVegetativeSphereGrowth);
            this.Connect(this.EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl);
            this.SexualFormulaBoyTextBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaSexualFormulaBoy);
            this.Connect(this.SexualFormulaBoyTextBox);
            this.SexualFormulaGirlTextBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaSexualFormulaGirl);
            this.Connect(this.SexualFormulaGirlTextBox);
            this.MenarheYearDbcNumBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaMenarheYear);
            this.Connect(this.MenarheYearDbcNumBox);
            this.MenarheMonthDbcNumBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaMenarheMonth);
            this.Connect(this.MenarheMonthDbcNumBox);
            this.HealthGroupAfterVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipHealthGroupAfter);
            // Both health group link boxes get the IdEHR and NameEHR attributes of EHR_RUS_C43002
            // as their search path, so they search the same reference in the same way.
            this.HealthGroupAfterVCLibLinkBox.SetSearchPath(EHR.Entities.EHR_RUS_C43002.siaIdEHR, EHR.Entities.EHR_RUS_C43002.siaNameEHR);
            this.Connect(this.HealthGroupAfterVCLibLinkBox);
            this.HealthGroupBeforeVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipHealthGroupBefore);
            this.HealthGroupBeforeVCLibLinkBox.SetSearchPath(EHR.Entities.EHR_RUS_C43002.siaIdEHR, EHR.Entities.EHR_RUS_C43002.siaNameEHR);
            this.Connect(this.HealthGroupBeforeVCLibLinkBox);
            this.AgeByMonthDbcNumBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaAgeByMonth);
            this.Connect(this.AgeByMonthDbcNumBox);
            this.DisabilityTypeVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipDisabilityType);
            this.Connect(this.DisabilityTypeVCLibLinkBox);
            this.DisabilitySetDateVCLibDateBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaDisabilitySetDate);
            this.Connect(this.DisabilitySetDateVCLibDateBox);
            this.LastDisabilityGivenVCLibDateBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaLastDisabilityGiven);
            this.Connect(this.LastDisabilityGivenVCLibDateBox);
            // Disability diseases are edited as a checked list over the sicDisabilityDiseases
            // collection rather than as a single link.
            this.DisabilityDiseasesDbcCheckedListBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sicDisabilityDiseases);
            // ParentLink names the Disease link of UNDERAGE_DISABILITES. A checked item therefore
            // stands for an element of the bound collection whose Disease link refers to that
            // reference entry.
            this.DisabilityDiseasesDbcCheckedListBox.ParentLink = new PriteTra.Expression.Path(AKUZ.Entities.UNDERAGE_DISABILITES.sipDisease);
            // The criteria built here narrow the reference query below. Only this list and none of
            // the others is given a filter.
            PriteTra.Expression.Criteria disabilityDiseases_ParentCriteria = new PriteTra.Expression.Criteria();
            PriteTra.Expression.CriterionChildExists disabilityDiseases_ParentChildExists = new PriteTra.Expression.CriterionChildExists();
            // Setting Not on the child-exists criterion inverts it, so the query keeps only
            // entries that the Children path reports as having no children.
            disabilityDiseases_ParentChildExists.Not = true;
            disabilityDiseases_ParentChildExists.Path = new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_MMC366.sicChildren);
            // The entity name string must name the same entity that the Children path on the
            // previous line belongs to, EHR_RUS_MMC366.
            disabilityDiseases_ParentChildExists.EntityName = "EHR.EHR_RUS_MMC366";
            disabilityDiseases_ParentCriteria.Add(disabilityDiseases_ParentChildExists);
            // The paths collection asks only for the display name of each entry, which is what the
            // checked list shows as item text.
            PriteTra.Expression.PathsCollection disabilityDiseases_ParentEhrPathesCollection = new PriteTra.Expression.PathsCollection(PriteTra.Common.BaseObject.SSDisplayName);
            // GetEhrs receives the owning entity and the link attribute as strings,
            // "AKUZ.UNDERAGE_DISABILITES" and "Disease". These must stay in step with the
            // ParentLink above, or the items offered will not match what the collection stores.
            PriteTra.Common.QueryResult disabilityDiseases_ParentRes = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.UNDERAGE_DISABILITES", "Disease", disabilityDiseases_ParentCriteria, disabilityDiseases_ParentEhrPathesCollection, -1);
            // The result is sorted by NameEHR of EHR_RUS_MMC366 before it is assigned, so the box
            // shows the entries in name order.
            disabilityDiseases_ParentRes.Sort(new PriteTra.Expression.LexemList(EHR.Entities.EHR_RUS_MMC366.siaNameEHR));
            // The items list is assigned only after sorting and before Connect, so the box already
            // holds its choices when it is attached to the form.
            this.DisabilityDiseasesDbcCheckedListBox.ItemsList = disabilityDiseases_ParentRes;
            this.Connect(this.DisabilityDiseasesDbcCheckedListBox);
            this.IPRVCLibDateBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaIPR);
            this.Connect(this.IPRVCLibDateBox);
            this.IprStatusVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipIprStatus);
            this.Connect(this.IprStatusVCLibLinkBox);
            this.VaccinationStatusVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipVaccinationStatus);
            this.Connect(this.VaccinationStatusVCLibLinkBox);
            this.RecomendationsDbcTextBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaRecomendations);
            this.Connect(this.RecomendationsDbcTextBox);
            this.HealthDisordersDbcCheckedListBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sicHealthDisorders);
            // Same scheme as the disability list: each checked item is a UNDERAGE_HEALTH_DISORDER
            // element whose EhrRusMmc368 link points at the chosen entry.
            this.HealthDisordersDbcCheckedListBox.ParentLink = new PriteTra.Expression.Path(AKUZ.Entities.UNDERAGE_HEALTH_DISORDER.sipEhrRusMmc368);
            PriteTra.Expression.PathsCollection healthDisorders_ParentEhrPathesCollection = new PriteTra.Expression.PathsCollection(PriteTra.Common.BaseObject.SSDisplayName);
            // Null criteria here means the query is not narrowed beyond what GetEhrs applies for
            // this entity and attribute. Unlike the disability list, entries that have children
            // are not excluded.
            PriteTra.Common.QueryResult healthDisorders_ParentRes = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.UNDERAGE_HEALTH_DISORDER", "EhrRusMmc368", null, healthDisorders_ParentEhrPathesCollection, -1);
            // Sorting uses NameEHR of EHR_RUS_MMC368, the reference behind the EhrRusMmc368 link.
            healthDisorders_ParentRes.Sort(new PriteTra.Expression.LexemList(EHR.Entities.EHR_RUS_MMC368.siaNameEHR));
            this.HealthDisordersDbcCheckedListBox.ItemsList = healthDisorders_ParentRes;
            this.Connect(this.HealthDisordersDbcCheckedListBox);
            // This list view binds the whole sicExaminationDiagnosiss collection. Only the view
            // filter below limits which rows it shows.
            this.ExaminationDiagnosisBeforeDbcListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.UNDERAGE_EXAMINATION.sicExaminationDiagnosiss));
            // The view is given this form's Context so that it works within the same form context
            // as the other controls.
            this.ExaminationDiagnosisBeforeDbcListView.FormContext = this.Context;
            // The filter compares each row's object type id with the Index of the
            // "AKUZ.EXAMINATION_DIAGNOSIS_BEFORE" description. Only diagnoses of that type appear
            // here. The index is looked up once, at binding time.
            this.ExaminationDiagnosisBeforeDbcListView.ViewFilter = new PriteTra.Expression.Criterion(PriteTra.Common.BaseObject.SSObjectTypeID, new PriteTra.Expression.ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.EXAMINATION_DIAGNOSIS_BEFORE").Index));
            // Two columns are shown: the MKB code and its description, both read from
            // EXAMINATION_DIAGNOSIS attributes.
            this.ExaminationDiagnosisBeforeDbcListView.Attributes = new PriteTra.Expression.PathsList(new PriteTra.Expression.Path[] {
            new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_DIAGNOSIS.siaMKB),
            new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_DIAGNOSIS.siaMKBDescription)});
            // This view uses RemoveLabel and AddLabel as its delete and add buttons. The second
            // diagnosis view below uses a separate pair.
            this.ExaminationDiagnosisBeforeDbcListView.SetDelButton(RemoveLabel);
            this.ExaminationDiagnosisBeforeDbcListView.SetAddButton(AddLabel);
            this.Connect(this.ExaminationDiagnosisBeforeDbcListView);
            // This view is bound to the same collection as the view above. The two lists differ
            // only in the object type named in the filter below. If both filters named the same
            // type, both lists would show the same rows.
            this.ExaminationDiagnosisAfterDbcListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.UNDERAGE_EXAMINATION.sicExaminationDiagnosiss));
            this.ExaminationDiagnosisAfterDbcListView.FormContext = this.Context;
            // The filter selects rows whose object type id equals the Index of
            // "AKUZ.EXAMINATION_DIAGNOSIS_AFTER".
            this.ExaminationDiagnosisAfterDbcListView.ViewFilter = new PriteTra.Expression.Criterion(PriteTra.Common.BaseObject.SSObjectTypeID, new PriteTra.Expression.ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.EXAMINATION_DIAGNOSIS_AFTER").Index));
            this.ExaminationDiagnosisAfterDbcListView.Attributes = new PriteTra.Expression.PathsList(new PriteTra.Expression.Path[] {
            new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_DIAGNOSIS.siaMKB),
            new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_DIAGNOSIS.siaMKBDescription)});
            // RemoveLinkLabel and AddLinkLabel serve this view, so each diagnosis list keeps its
            // own buttons.
            this.ExaminationDiagnosisAfterDbcListView.SetDelButton(RemoveLinkLabel);
            this.ExaminationDiagnosisAfterDbcListView.SetAddButton(AddLinkLabel);
            this.Connect(this.ExaminationDiagnosisAfterDbcListView);
            this.WeightDisorderVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipWeightDisorder);
            // HiddenFilter matches on the IdEHR of the entry's parent, reached through ParentID.
            // For example, an entry whose parent has IdEHR 5 passes this filter. An entry whose
            // parent has IdEHR 6 is hidden here but passes the height box's filter below.
            this.WeightDisorderVCLibLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_5HI70R6MCM.sipParentID, EHR.Entities.EHR_RUS_5HI70R6MCM.siaIdEHR), new PriteTra.Expression.ConstOperand(5));
            // HiddenTreeFilter compares the entry's own IdEHR with the same constant, so the tree
            // is matched on the node itself while the list is matched on its children.
            this.WeightDisorderVCLibLinkBox.HiddenTreeFilter = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_5HI70R6MCM.siaIdEHR), new PriteTra.Expression.ConstOperand(5));
            this.Connect(this.WeightDisorderVCLibLinkBox);
            this.HeightDisorderVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipHeightDisorder);
            // Height disorders use the same reference as weight disorders, EHR_RUS_5HI70R6MCM. The
            // two boxes are kept apart only by the constant, 6 here against 5 above.
            this.HeightDisorderVCLibLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_5HI70R6MCM.sipParentID, EHR.Entities.EHR_RUS_5HI70R6MCM.siaIdEHR), new PriteTra.Expression.ConstOperand(6));
            this.HeightDisorderVCLibLinkBox.HiddenTreeFilter = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_5HI70R6MCM.siaIdEHR), new PriteTra.Expression.ConstOperand(6));
            this.Connect(this.HeightDisorderVCLibLinkBox);
            this.RegularityVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipRegularity);
            // Regularity, profusion and soreness all link to the EHR_RUS_RLRLS7TF6G reference.
            // Each is limited to one branch by its constant: 8, 9 and 10 respectively.
            this.RegularityVCLibLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_RLRLS7TF6G.sipParentID, EHR.Entities.EHR_RUS_RLRLS7TF6G.siaIdEHR), new PriteTra.Expression.ConstOperand(8));
            this.RegularityVCLibLinkBox.HiddenTreeFilter = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_RLRLS7TF6G.siaIdEHR), new PriteTra.Expression.ConstOperand(8));
            this.Connect(this.RegularityVCLibLinkBox);
            this.ProfusionVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipProfusion);
            // Same two-filter pattern, with the constant 9 applied to both the parent match and
            // the node match.
            this.ProfusionVCLibLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_RLRLS7TF6G.sipParentID, EHR.Entities.EHR_RUS_RLRLS7TF6G.siaIdEHR), new PriteTra.Expression.ConstOperand(9));
            this.ProfusionVCLibLinkBox.HiddenTreeFilter = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_RLRLS7TF6G.siaIdEHR), new PriteTra.Expression.ConstOperand(9));
            this.Connect(this.ProfusionVCLibLinkBox);
            this.SorenessVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipSoreness);
            // Same two-filter pattern, with the constant 10 applied to both the parent match and
            // the node match.
            this.SorenessVCLibLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_RLRLS7TF6G.sipParentID, EHR.Entities.EHR_RUS_RLRLS7TF6G.siaIdEHR), new PriteTra.Expression.ConstOperand(10));
            this.SorenessVCLibLinkBox.HiddenTreeFilter = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_RLRLS7TF6G.siaIdEHR), new PriteTra.Expression.ConstOperand(10));
            this.Connect(this.SorenessVCLibLinkBox);
            this.AgeGroupVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipAgeGroup);
            // The age group box is told to fetch IdEHR and MONTHS of EHR_RUS_I0CIP7LQ2K for its
            // linked entry. No search path or filter is set for it.
            PriteTra.Expression.PathsCollection ageGroup_fetchAttributes = new PriteTra.Expression.PathsCollection();
            ageGroup_fetchAttributes.Add(EHR.Entities.EHR_RUS_I0CIP7LQ2K.siaIdEHR);
            ageGroup_fetchAttributes.Add(EHR.Entities.EHR_RUS_I0CIP7LQ2K.siaMONTHS);
            this.AgeGroupVCLibLinkBox.FetchAttributes = ageGroup_fetchAttributes;
            this.Connect(this.AgeGroupVCLibLinkBox);
            this.VactinationNameTextBox1.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaVactinationName);
            this.Connect(this.VactinationNameTextBox1);
            // The date box's button is made visible before binding. It is the only control in this
            // method whose visibility is set here.
            this.DateLocationDateBox.ButtonVisible = true;
            this.DateLocationDateBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaCurrentLocationDate);
            this.Connect(this.DateLocationDateBox);
            this.CurrLocationVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipCurrLocation);
            this.Connect(this.CurrLocationVCLibLinkBox);
            this.VaccinationsDbcCheckedListBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sicUnderageVaccinations);
            // Each checked vaccine corresponds to an UNDERAGE_VACCINATION element of the
            // collection whose Vaccine link refers to that entry.
            this.VaccinationsDbcCheckedListBox.ParentLink = new PriteTra.Expression.Path(AKUZ.Entities.UNDERAGE_VACCINATION.sipVaccine);
            PriteTra.Expression.PathsCollection vaccinations_ParentEhrPathesCollection = new PriteTra.Expression.PathsCollection(PriteTra.Common.BaseObject.SSDisplayName);
            // No criteria are passed, so the list offers every entry GetEhrs returns for the
            // Vaccine link.
            PriteTra.Common.QueryResult vaccinations_ParentRes = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.UNDERAGE_VACCINATION", "Vaccine", null, vaccinations_ParentEhrPathesCollection, -1);
            // The vaccine entries are sorted by NameEHR of EHR_RUS_MMC369 before being assigned as
            // items.
            vaccinations_ParentRes.Sort(new PriteTra.Expression.LexemList(EHR.Entities.EHR_RUS_MMC369.siaNameEHR));
            this.VaccinationsDbcCheckedListBox.ItemsList = vaccinations_ParentRes;
            this.Connect(this.VaccinationsDbcCheckedListBox);
            this.SportGroupBeforeVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipSportGroupBefore);
            // Both sport group boxes search EHR_RUS_HQM2IP4H5K by IdEHR and NameEHR, like the
            // health group pair above.
            this.SportGroupBeforeVCLibLinkBox.SetSearchPath(EHR.Entities.EHR_RUS_HQM2IP4H5K.siaIdEHR, EHR.Entities.EHR_RUS_HQM2IP4H5K.siaNameEHR);
            this.Connect(this.SportGroupBeforeVCLibLinkBox);
            this.SportGroupAfterVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipSportGroupAfter);
            this.SportGroupAfterVCLibLinkBox.SetSearchPath(EHR.Entities.EHR_RUS_HQM2IP4H5K.siaIdEHR, EHR.Entities.EHR_RUS_HQM2IP4H5K.siaNameEHR);
            this.Connect(this.SportGroupAfterVCLibLinkBox);
            // This path comes from MEDICAL_RECORD rather than UNDERAGE_EXAMINATION.
            this.PostLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_RECORD.sipPost);
            this.Connect(this.PostLinkBox);
            this.ChildCategoryVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipChildCategory);
            this.Connect(this.ChildCategoryVCLibLinkBox);
            this.MissingDbcComboBoxTbl.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sichMissing);
            this.Connect(this.MissingDbcComboBoxTbl);
            this.PolisTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sichPolisType);
            this.Connect(this.PolisTypeDbcComboBoxTbl);
            this.PolisSerialDbcTextBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaPolisSerial);
            this.Connect(this.PolisSerialDbcTextBox);
            this.PolisNumberDbcTextBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaPolisNumber);
            this.Connect(this.PolisNumberDbcTextBox);
            this.EducationalOrganizationVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipEducationalOrganization);
            this.Connect(this.EducationalOrganizationVCLibLinkBox);
            this.OrganizationPmspNameVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipOrganizationPmspName);
            this.Connect(this.OrganizationPmspNameVCLibLinkBox);
            // The event date uses a two-step path: the AmbulanceEvent link of
            // AMBULANCE_CARD_RECORD, then EventDate of EVENT_BASE. The box shows a value read
            // through that link, not an attribute stored directly on the examination.
            this.EventDateVCLibDateBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.siaEventDate));
            this.Connect(this.EventDateVCLibDateBox);
            this.DispanserizationFailDbcCheckBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaDispanserizationFail);
            this.Connect(this.DispanserizationFailDbcCheckBox);
            this.FailReasonVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipFailReason);
            // The fail reason box fetches only the IdEHR of EHR_RUS_T0CQRCCN79, passed as a
            // single-path collection.
            this.FailReasonVCLibLinkBox.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_T0CQRCCN79.siaIdEHR);
            this.Connect(this.FailReasonVCLibLinkBox);
            this.AbsenceReasonVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipAbsenceReason);
            this.Connect(this.AbsenceReasonVCLibLinkBox);
            // The free-text reason is bound separately from the FailReason link, so a reason can
            // be stored both as a link and as text.
            this.FailReasonOtherDbcTextBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaFailReasonOther);
            this.Connect(this.FailReasonOtherDbcTextBox);
            this.LastNameDbcTextBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaLastName);
            this.Connect(this.LastNameDbcTextBox);
            this.FirstNameDbcTextBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaFirstName);
            this.Connect(this.FirstNameDbcTextBox);
            this.PatronymicDbcTextBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaPatronymic);
            this.Connect(this.PatronymicDbcTextBox);
            this.BirthDateVCLibDateBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaBirthDate);
            this.Connect(this.BirthDateVCLibDateBox);
            this.SexVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipSex);
            this.Connect(this.SexVCLibLinkBox);
            // SNILS is bound to a masked text box. The link and text boxes that follow hold the
            // reason, as a reference entry and as free text, for when no SNILS is given.
            this.SNILSAKUZMaskedTextBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaSNILS);
            this.Connect(this.SNILSAKUZMaskedTextBox);
            this.WithoutSnilsReasonVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipWithoutSnilsReason);
            this.Connect(this.WithoutSnilsReasonVCLibLinkBox);
            this.WithoutSnilsReasonOtherDbcTextBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaWithoutSnilsReasonOther);
            this.Connect(this.WithoutSnilsReasonOtherDbcTextBox);
            // The documents list view is given this form's Context and its own columns and buttons
            // before Connect.
            this.UnderageExaminationDocsVCLibListView.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sicUnderageExaminationDocs);
            this.UnderageExaminationDocsVCLibListView.FormContext = Context;
            PriteTra.Expression.PathsList underageExaminationDocs_Attributes = new PriteTra.Expression.PathsList();
            // The first column follows the Type link of UNDERAGE_EXAMINATION_DOC into
            // EHR_RUS_NK0469 and shows its NameEHR. It displays the type's name instead of the
            // link itself.
            underageExaminationDocs_Attributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.UNDERAGE_EXAMINATION_DOC.sipType, EHR.Entities.EHR_RUS_NK0469.siaNameEHR));
            // Serial and number are plain attributes of the document and are added as
            // single-attribute paths.
            underageExaminationDocs_Attributes.Add(AKUZ.Entities.UNDERAGE_EXAMINATION_DOC.siaDocumSerial);
            underageExaminationDocs_Attributes.Add(AKUZ.Entities.UNDERAGE_EXAMINATION_DOC.siaDocumNumber);
            this.UnderageExaminationDocsVCLibListView.Attributes = underageExaminationDocs_Attributes;
            // This view gets add, open and delete buttons. The diagnosis views above get only add
            // and delete.
            this.UnderageExaminationDocsVCLibListView.SetAddButton(AddDocLinkLabel);
            this.UnderageExaminationDocsVCLibListView.SetOpenButton(OpenDocLinkLabel);
            this.UnderageExaminationDocsVCLibListView.SetDelButton(DelDocLinkLabel);
            this.Connect(this.UnderageExaminationDocsVCLibListView);
            this.PolisTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sichPolisType);
            this.Connect(this.PolisTypeDbcComboBoxTbl);
            this.PolisSerialDbcTextBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaPolisSerial);
            this.Connect(this.PolisSerialDbcTextBox);
            this.PolisNumberDbcTextBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaPolisNumber);
            this.Connect(this.PolisNumberDbcTextBox);
            this.InsuranceCompanyVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipInsuranceCompany);
            this.Connect(this.InsuranceCompanyVCLibLinkBox);
            // Bound like the other link boxes, to the sipEhrRus65BT906JS8 attribute, with no extra
            // settings.
            this.EhrRus65BT906JS8VCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipEhrRus65BT906JS8);
            this.Connect(this.EhrRus65BT906JS8VCLibLinkBox);
            // Two separate check boxes keep the before and after flags as independent attributes.
            this.HealthGoodBeforeDbcCheckBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaHealthGoodBefore);
            this.Connect(this.HealthGoodBeforeDbcCheckBox);
            this.HealthGoodAfterDbcCheckBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaHealthGoodAfter);
            this.Connect(this.HealthGoodAfterDbcCheckBox);
            // This list view receives only a data path before Connect. It gets no FormContext,
            // columns or buttons here, unlike the other list views in this method.
            this.OrpChildRequestsDbcListView2.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sicOrpChildRequests);
            this.Connect(this.OrpChildRequestsDbcListView2);
            // The unique number is bound to a label, so the form displays it through a label
            // control rather than an input box.
            this.UniqNumDbcLabel.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.siaUniqNum);
            this.Connect(this.UniqNumDbcLabel);
            // The status link box is the last control configured and connected. It has no filter
            // or search settings.
            this.StatusVCLibLinkBox.SetDataPath(AKUZ.Entities.UNDERAGE_EXAMINATION.sipStatus);
            this.Connect(this.StatusVCLibLinkBox);
        }
    }
}
