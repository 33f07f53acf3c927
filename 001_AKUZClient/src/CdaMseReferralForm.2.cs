/*
 * Lets the user refill the referral being edited from another saved referral on the same ambulance
 * card. The click handler opens a modal list of CDA_MSE_REFERRAL records. That list is filtered to
 * the ambulance card behind the current referral's card note and asks for many nested section
 * attributes along with each row. After the user picks a row and confirms,
 * ClearReferralBeforePrefill detaches the current sections from CdaMseReferral. PrefillReferral
 * then receives the picked referral, and the form refreshes, marks itself dirty and sets
 * neededValidate. Both methods work on the shared CdaMseReferral object, and clearing has to come
 * before prefilling so the copied sections are not mixed with the old ones.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaMseReferralForm
	{
        /// <summary>
        /// Runs the whole prefill flow. It opens a chooser, stops if the user picks nothing, and
        /// asks for confirmation because the current content is discarded. It then clears, copies,
        /// refreshes, marks the form dirty and flags validation, in that order. Nothing in the
        /// referral changes until the user has both chosen a row and answered Yes.
        /// </summary>
        private void PrefillLinkLabel_Click(object sender, EventArgs e)
        {
            // The list form is configured from scratch on every click. SaveListState is false, so
            // column and filter layout changes made in this chooser are not kept between openings.
            // The filter bar stays visible, so the user can narrow the rows further inside the
            // already restricted set.
            PriteTra.Common.UI.StandardListFormParameters formParam = new PriteTra.Common.UI.StandardListFormParameters();
            formParam.Entity = "AKUZ.CDA_MSE_REFERRAL";
            formParam.SaveListState = false;
            formParam.ShowFilterBar = true;
            // Атрибуты
            PriteTra.Expression.PathsCollection paths = new PriteTra.Expression.PathsCollection();
            // Every Path starts at the referral and walks through a section attribute down to a
            // leaf attribute. Each collection step reaches into the rows of that collection. These
            // paths become FetchAttributes, so the section data is requested together with the
            // listed referrals and is not loaded separately per object.
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCOPORG.sipCdaMseReferralScoporgReprOrg)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCOPORG.sipTreatmentProcedure)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCOPORG.sipLocationType)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCOPORG.siaProtocolNumber)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCOPORG.siaProtocolDate)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCOPORG.siaExpertPlace)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCOPORG.siaPalliativeNeeded)
                        );
            // This path goes through the purposes collection and the purpose reference to that
            // referenced entity's own attribute, so it is four steps long instead of the usual
            // two.
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCOPORG.sicCdaMseReferralScoporgPurposes,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SCOPORG_PURPOSE.sipPurpose,
                        EHR.Entities.EHR_RUS_3UC5BB3Q1B.siaIdEHR)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCOPORG.sipMilitaryDuty)
                        );
            // Unlike the plain reference paths above, this one ends at the base object's display
            // name, so the citizenship categories reference is fetched together with its display
            // text.
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCOPORG.sipCitizenshipCategories,
                        PriteTra.Common.BaseObject.SSDisplayName)
                        );
            // The work section paths also go into the current jobs collection (see below), so
            // post, profession and speciality of each current job come with the selected referral.
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionWork,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK.siaWorkName)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionWork,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK.siaMainProfession)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionWork,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK.siaQualification)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionWork,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK.siaJobExperience)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionWork,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK.siaWorkConditions)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionWork,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK.sipOrgAddress)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionWork,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK.sicCdaMseReferralWorkCurrentjobs,
                        AKUZ.Entities.CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaPost)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionWork,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK.sicCdaMseReferralWorkCurrentjobs,
                        AKUZ.Entities.CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaProfession)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionWork,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK.sicCdaMseReferralWorkCurrentjobs,
                        AKUZ.Entities.CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaSpeciality)
                        );
            // The education section is fetched with only flat attributes.
            // ClearReferralBeforePrefill also treats it as a plain section with no child
            // collection to empty.
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionEdu,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_EDU.siaOrganization)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionEdu,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_EDU.sipOrgAddress)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionEdu,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_EDU.siaCourse)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionEdu,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_EDU.siaProfession)
                        );
            // The disability data sits one level deeper: referral, then social anamnesis section,
            // then its disability object, then the attribute. That makes these paths three steps
            // long.
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.silCdaMseReferralSocanamDisability,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_DISABILITY.sipDisabilityGroup)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.silCdaMseReferralSocanamDisability,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_DISABILITY.sipDisabilityDetermOrder)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.silCdaMseReferralSocanamDisability,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_DISABILITY.sipDisabilityCause)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.silCdaMseReferralSocanamDisability,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_DISABILITY.sipDisabilityTerm)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.silCdaMseReferralSocanamDisability,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_DISABILITY.sipAllPrevDisabPeriod)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.siaStartYearObservation)
                        );
            // Disability rates form a collection under the social anamnesis section, so end date,
            // term and percent are requested for each rate row.
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.sicCdaMseReferralDisabilityRates,
                        AKUZ.Entities.CDA_MSE_REFERRAL_DISABILITY_RATE.siaEndDate)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.sicCdaMseReferralDisabilityRates,
                        AKUZ.Entities.CDA_MSE_REFERRAL_DISABILITY_RATE.sipTermOfLoss)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.sicCdaMseReferralDisabilityRates,
                        AKUZ.Entities.CDA_MSE_REFERRAL_DISABILITY_RATE.siaPercentOfLoss)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.siaDiseaseAnamnesis)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.siaLifeAnamnesis)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.siaIpraNum)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.siaProtocolNum)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.siaProtocolDate)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.sipRecoveryImpairedFunctions)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.sipCompensationLostFunctions)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM.siaResultIpraText)
                        );
            // The current state section has a single fetched attribute. Like education and scores,
            // it is only detached during clearing.
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionStatecur,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_STATECUR.siaState)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_DGN.sipDegreeValidityDiagnosis)
                        );
            // Diagnosis rows come from the diagnoses collection. Type, code and both descriptions
            // are fetched per row. The same collection is emptied in ClearReferralBeforePrefill.
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_DGN.sicCdaMseReferralDgnDiagnosiss,
                        AKUZ.Entities.CDA_MSE_REFERRAL_DGN_DIAGNOSIS.sipNosUnitsDiagTypes)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_DGN.sicCdaMseReferralDgnDiagnosiss,
                        AKUZ.Entities.CDA_MSE_REFERRAL_DGN_DIAGNOSIS.siaMkbCode)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_DGN.sicCdaMseReferralDgnDiagnosiss,
                        AKUZ.Entities.CDA_MSE_REFERRAL_DGN_DIAGNOSIS.siaDiagDesc)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_DGN.sicCdaMseReferralDgnDiagnosiss,
                        AKUZ.Entities.CDA_MSE_REFERRAL_DGN_DIAGNOSIS.siaDoctorDesc)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScores,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCORES.sipClinicalPrognosis)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScores,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCORES.sipRehabilitationPotential)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScores,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCORES.sipRehabilitationPrognosis)
                        );
            // Regime rows and drug rows are two separate collections under the regime section. The
            // drug path goes one step further, through a reference, to that entity's code
            // attribute.
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_REGIME.sicCdaMseReferralRegimeRegimes,
                        AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_REGIME.sichRecommendationType)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_REGIME.sicCdaMseReferralRegimeRegimes,
                        AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_REGIME.siaRecommendation)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_REGIME.sicCdaMseReferralRegimeDrugs,
                        AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_DRUG.sipEhrRus9a9g09e8kl,
                        EHR.Entities.EHR_RUS_9A9G09E8KL.siaCodeEHR)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_REGIME.sicCdaMseReferralRegimeDrugs,
                        AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_DRUG.siaDuration)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_REGIME.sicCdaMseReferralRegimeDrugs,
                        AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_DRUG.siaCoursesMultiplicity)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_REGIME.sicCdaMseReferralRegimeDrugs,
                        AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_DRUG.siaTakingMultiplicity)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime,
                        AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_REGIME.siaMedicalDevices)
                        );
            // The card note paths are written against two different descriptor classes, CARD_NOTE
            // and AMBULANCE_CARD_RECORD. The ambulance card path added last is the same one the
            // hidden filter below compares on.
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.sipCardNote,
                        CARD_NOTE.silCardNoteDeleted)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.sipCardNote,
                        CARD_NOTE.siaDeleted)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.sipCardNote,
                        AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate)
                        );
            paths.Add(
                    new PriteTra.Expression.Path(
                        AKUZ.Entities.CDA_MSE_REFERRAL.sipCardNote,
                        AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard)
                        );
            // Hands the whole path collection to the list form. Attributes missing from this list
            // are not part of the fetch request made for the chooser.
            formParam.FetchAttributes = paths;
            // Builds a filter that the user cannot see or remove. It keeps only referrals whose
            // card note has the same ambulance card as the referral on this form. For example, if
            // the current card note points at ambulance card A, referrals attached to card B never
            // show up. The current CardNote must be an AMBULANCE_CARD_RECORD; otherwise the cast
            // throws before the list opens.
            formParam.HiddenFilterLexem = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.CDA_MSE_REFERRAL.sipCardNote, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard), new PriteTra.Expression.BaseObjectOperand(((AKUZ.Entities.AMBULANCE_CARD_RECORD)CdaMseReferral.CardNote).AmbulanceCard, null));

            // Blocks until the modal list closes. The chosen row is cast to CDA_MSE_REFERRAL, and
            // a null result means nothing was chosen.
            AKUZ.Entities.CDA_MSE_REFERRAL referral = (AKUZ.Entities.CDA_MSE_REFERRAL)PriteTra.Processes.UI.OpenListProcess.OpenListModal(formParam);

            // When no referral is returned, the handler leaves the form untouched: no prompt, no
            // clearing and no dirty flag.
            if (referral!=null)
            {
                // The confirmation warns that the data in the current referral will be lost.
                // Answering No returns before anything is modified, so the user can back out even
                // after choosing a source referral.
                if (System.Windows.Forms.MessageBox.Show("Вы действительно хотите предзаполнить направление из существующего? Информация в текущем направлении будет утеряна.", "Направление на МСЭ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;

                // Clearing runs first so that each section the prefill fills in starts out empty.
                // Section objects and their child rows from the current referral are then no
                // longer attached to it.
                ClearReferralBeforePrefill();

                // Copies data from the chosen referral into CdaMseReferral. The chosen object
                // itself is only read here and is not attached to this form.
                PrefillReferral(referral);
                // Redraws the form controls from the now refilled referral; without this call, the
                // controls would keep showing the values from before the prefill.
                RefreshData();
                // Marks the form as changed, since the referral object was modified in code and
                // not through user edits to the controls.
                SetDirty();
                // Flags that the referral should be validated, because its content now comes
                // entirely from another record.
                neededValidate = true;
            }
        }

        /// <summary>
        /// Walks over the referral's sections and, for each one present, empties its child
        /// collections where listed and sets the section attribute on CdaMseReferral to null. Each
        /// check uses the section's concrete type, so a section that is absent (null) is skipped
        /// without error. For example, a work section with two current jobs has both jobs removed,
        /// and then the work section is detached.
        /// </summary>
        private void ClearReferralBeforePrefill()
        {
            // GetAttribute returns an object, so "as" is used: a null or differently typed value
            // gives null and the block is skipped.
            AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCOPORG scoporg = CdaMseReferral.GetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg) as AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCOPORG;
            if (scoporg != null)
            {
                // Child rows are removed from the section's collection before the section itself
                // is detached from the referral.
                scoporg.CdaMseReferralScoporgPurposes.RemoveAll();
                // Setting the attribute to null unlinks the section from the referral; the prefill
                // then supplies a new section value.
                CdaMseReferral.SetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg, null);
            }

            // Работа или учеба
            AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK work = CdaMseReferral.GetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionWork) as AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK;
            if (work != null)
            {
                // Current job rows go the same way as the organisation purposes: the collection is
                // emptied first, then the work section is detached.
                work.CdaMseReferralWorkCurrentjobs.RemoveAll();
                CdaMseReferral.SetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionWork, null);
            }
            // The "is" test is false for null, so the education attribute is set to null only when
            // an education section is actually attached. No child collection is emptied here.
            if (CdaMseReferral.GetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionEdu) is AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_EDU)
                CdaMseReferral.SetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionEdu, null);

            // Социальный анамнез
            AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM socanam = CdaMseReferral.GetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam) as AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM;
            if (socanam != null)
            {
                // For the social anamnesis section, the temporary disability collection is emptied
                // and the single disability object is unlinked before the section is detached.
                socanam.CdaMseReferralSocanamTempDisabs.RemoveAll();
                socanam.CdaMseReferralSocanamDisability = null;
                CdaMseReferral.SetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam, null);
            }

            // Текущее состояние
            if (CdaMseReferral.GetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionStatecur) is AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_STATECUR)
                CdaMseReferral.SetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionStatecur, null);

            // Диагнозы
            AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_DGN dgn = CdaMseReferral.GetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn) as AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_DGN;
            // Diagnosis rows are removed from the diagnoses collection before the diagnosis
            // section is unlinked.
            if (dgn != null)
            {
                dgn.CdaMseReferralDgnDiagnosiss.RemoveAll();
                CdaMseReferral.SetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn, null);
            }

            // Прогноз заболевания
            if (CdaMseReferral.GetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScores) is AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCORES)
                CdaMseReferral.SetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionScores, null);

            // Режим реабилитации
            AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_REGIME regime = CdaMseReferral.GetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime) as AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_REGIME;
            // For the regime section, only the regimes collection is emptied here before the
            // section is unlinked from the referral.
            if (regime != null)
            {
                regime.CdaMseReferralRegimeRegimes.RemoveAll();
                CdaMseReferral.SetAttribute(AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime, null);
            }
        }
	}
}
