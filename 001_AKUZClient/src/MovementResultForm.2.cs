/*
 * Extends MovementResultForm's list of required attribute paths by adding a fixed set of paths to
 * the collection returned by AKUZDataForm. Each path is built from an array of ILexem steps. A
 * step is either an entity member, a StepAs step built from a type-name string, or a previously
 * built Path reused as a prefix. Single-step paths name a member directly; longer ones walk
 * through link and collection members to reach nested values. The context argument is only passed
 * on to the base call. Two extra paths are added only when the VMP client module is loaded and its
 * VmpExecution flag is set.
 */
namespace AKUZ.Client
{
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Expression;
    using System.Windows.Forms;
    using VMP.Client;
    using AKUZ.Entities;

    public partial class MovementResultForm : AKUZDataForm
    {
        /// <summary>
        /// Gets its result by asking the base form for its paths first and then appending to that
        /// same collection object, so the paths declared by AKUZDataForm are kept and this override
        /// only adds to them; the caller receives the base collection with these entries added.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base call must come first because every later statement adds to the collection
            // it returns; building a new collection here instead would drop the base form's paths.
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);
            
            // These single-step paths come in pairs for each member group, a Scale or similar
            // value followed by its CheckedItems counterpart, and run through
            // siaONMKLamsCheckedItems. Adding or removing a group means touching both lines of the
            // pair.
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaHuntHessScale }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaHuntHessCheckedItems }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaNIHSSScale }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaNIHSSCheckedItems}));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaIntraCerScale }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaIntraCerCheckedItems}));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaRenkinScale }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaRenkinCheckedItems}));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaBartelScale }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaBartelCheckedItems}));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaSOFAScale }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaSOFACheckedItems}));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaKIMScale }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaKIMCheckedItems}));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaPITScale }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaPITCheckedItems}));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaONMKLams }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaONMKLamsCheckedItems}));
            // From here the first steps are taken from MEDICAL_RECORD, AMBULANCE_CARD_RECORD and
            // OUTCOME_OF_INSPECTION as well as MOVEMENT_RESULT, all in one collection with no
            // separate root per group. A two-step path such as sipPost followed by SSDisplayName
            // asks for the display name of the object reached through sipPost rather than for that
            // object's own fields.
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.siaPostingDate }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_RECORD.silRecordSign }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipUsers }));
            // sipResearch is requested twice here with different second steps, the display name
            // and siaPatientModelCode; its siaCode and siaName are added further down.
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipResearch, BaseObject.SSDisplayName }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaPatientModelCode }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sichStandartPerfomanceCare }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sichStandartPerfomanceDiag }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipTreatmentOutcome }));
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sipSicknessMode }));
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sicCouncils }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, RESOURCE.sipDivision }));
            
            
            
            // This path goes through sipTreatmentResult to a V009_RESULT member, and the next one
            // goes through sipTreatmentOutcome to a V012_OUTCOME member. In each, the member class
            // in the second step matches the object reached by the first.
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipTreatmentResult, V009_RESULT.siaIDRMP }) );
            
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipTreatmentOutcome, V012_OUTCOME.siaIDIZ }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipHospitalOutcome }));
            
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sichQualityCriteria }));
            
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaPregnantTerm }));
            
            // Every path in this block starts with OUTCOME_OF_INSPECTION.sipMes and reads a
            // different MES member, so the same linked object is reached once per requested
            // member.
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sipMes, MES.siaPeriod }));
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sipMes,  MES.siaDaysForPay}));
            
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sipMes, MES.siaCode }));
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sipMes, MES.siaName }));
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sipMes, MES.sichHospitalType }));
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sipMes, MES.sichStandartType }));
            
            // These two paths have four steps each: sipMes, then the sicMesVmpServiceLinks
            // collection, then each link's sipVmpService, then a MEDICAL_SERVICE member. The line
            // after them requests the collection step on its own as well.
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sipMes, MES.sicMesVmpServiceLinks, MES_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaCode }));
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sipMes, MES.sicMesVmpServiceLinks, MES_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaName }));
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sipMes, MES.sicMesVmpServiceLinks }));
            // sipMes2 is a second MES reference on MOVEMENT_RESULT, and only its code, name and
            // sichStandartType are requested, fewer members than for sipMes above.
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMes2, MES.siaCode }));
            
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMes2, MES.siaName }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMes2, MES.sichStandartType }));
            
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaCode }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaName }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaAmbulanceBadType }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaOplday }));
            
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMesDrugTherapyScheme, MES_DRUG_THERAPY_SCHEME.siaDayCount }));
            
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipPaymentType }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.siaPostingDate }));
            // In these paths a StepAs step is placed between the sicHospitalRecords collection and
            // a DAY_IN_REANIMATION member, and the type-name string passed to StepAs names the
            // same class whose member follows it. Changing one without the other leaves the string
            // and the member pointing at different types.
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.siaDatIn }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.siaDatOut }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, HOSPITAL_RECORD.sipDivision }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.siaDatIn }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.siaDatOut }));
            
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, AMBULANCE_CARD_RECORD.siaPostingDate }));
            
            // The same pattern with the "AKUZ.HOSPITAL_SERVICE" type name is used to reach
            // HOSPITAL_SERVICE members, including the display name of that service's own
            // sipResearch.
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.silOnkoService }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, BaseObject.SSDisplayName }));
            // sipHospitalReestrItem is requested both on its own and followed by its
            // sipHospitalReestr. The one-step path is needed for the reference itself, because the
            // two-step one only names the value behind it.
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipHospitalReestrItem }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.sipHospitalReestr }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.siaDayInReanimation }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.silConscriptInformation, CONSCRIPT_RESULT.siaSummary }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipPaymentType }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalCertificates }));
            
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaCode }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaName }));
            // These paths first apply a StepAs with "AKUZ.MEDICALCARD_REGISTRATION" to
            // sipMedicalcardRegistration and then walk its sicChildRegistration collection to
            // individual CHILD_REGISTRATION members.
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaPregnantTerm }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.sichPregnantAge }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaDataBurn }));
            
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaTimeBurn }));
            
            // Unlike the paths just above, this one steps from sipMedicalcardRegistration straight
            // to a StepAs for "AKUZ.CHILD_REGISTRATION" without passing through
            // sicChildRegistration.
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.silDeathInfo }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaKsg }));
            // These three paths run four steps from AMBULANCE_CARD_RECORD through the ambulance
            // card, its patient and the sicPolicys collection, requesting one POLICY member each.
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaIssueDate }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaValidThrough }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.sipInsuranceCompany }));
            // This block walks MOVEMENT_RESULT.sipDivision into its sicDivisionLinkStructureBeds
            // collection and then into each link's sipStructureBed. It requests the same four
            // STRUCTURE_BED members that are requested for MOVEMENT_RESULT.sipStructureBed
            // directly.
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipDivision, DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipDivision, DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaCode }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipDivision, DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaName }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipDivision, DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaKsg }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipDivision, DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaAmbulanceBadType }));
            // These paths reach through sipMedicalcardRegistration into MOVEMENT members. The
            // deepest, five steps long, goes through the emergency event and two notification
            // links to sichHospitalization. In these paths the EMERGENCY_EVENT members follow
            // sipEmergencyEvent without a StepAs.
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationHospitalisationResult, NOTIFICATION_RESULT_HOSPITALISATION.sichHospitalization }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sicHospitalSummaryEpicriss, HOSPITAL_SUMMARY_EPICRIS.sipDivision }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sicHospitalSummaryEpicriss, HOSPITAL_SUMMARY_EPICRIS.siaPatientEndState }));
            
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipDivision, DIVISION.sichWorkDays }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipDivision ,DIVISION.sipBranch ,BRANCH.sipLpuMain }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaRatio }));
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicHospitalizationReferrals }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord }));
            // Here the same notification chain is reached from
            // AMBULANCE_CARD_RECORD.sipAmbulanceEvent. In this case a StepAs with
            // "AKUZ.EMERGENCY_EVENT" comes before the EMERGENCY_EVENT member.
            pathsCollection.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization, NOTIFICATION_END_HOSPITALIZATION.sicNotificationAboutHospitalSendInfos }));
            // The sicMedicalEpisodes collection is read both through its base member siaDateIn
            // and, after a StepAs to "AKUZ.MOVEMENTS_DIVISION_CARD", through three
            // MOVEMENTS_DIVISION_CARD members.
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sicMedicalEpisodes, MEDICAL_EPISODE.siaDateIn }));
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sicMedicalEpisodes, new StepAs("AKUZ.MOVEMENTS_DIVISION_CARD"), MOVEMENTS_DIVISION_CARD.sipDivision }));
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sicMedicalEpisodes, new StepAs("AKUZ.MOVEMENTS_DIVISION_CARD"), MOVEMENTS_DIVISION_CARD.sichMovementTypeOut }));
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sicMedicalEpisodes, new StepAs("AKUZ.MOVEMENTS_DIVISION_CARD"), MOVEMENTS_DIVISION_CARD.siaRealDateIn }));
            pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipHospitalSummaryEpicris, HOSPITAL_SUMMARY_EPICRIS.siaPatientEndState } ));
            
            
            // This Path is not added by itself; it is kept as a reusable prefix. It goes from the
            // record's sicRelationships to each relationship's linked record, viewed as
            // "AKUZ.ROUTE_TO_DIAGNOSTICS". Placing a Path inside an ILexem array relies on Path
            // being usable as an ILexem.
            Path item = new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS") });
            // This path extends the prefix by one more relationship hop. From the route record, it
            // goes through its own sicRelationships and sipMedicalRecordLink to a record viewed as
            // "AKUZ.CANCEL_DIAGNOSTICS". The result is two links deep from the starting record.
            Path pathMedicalRecordLink = new Path(new ILexem[] { item, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS") });
            // Prefixing with item means this path needs ROUTE_TO_DIAGNOSTICS.sipResearch on the
            // linked route record, not on the record the form starts from.
            pathsCollection.Add(new Path(new ILexem[] { item, ROUTE_TO_DIAGNOSTICS.sipResearch }));
            // These three paths share the two-hop prefix and request a mix of CANCEL_DIAGNOSTICS
            // members and the inherited MEDICAL_RECORD.sipPost on that cancel record.
            pathsCollection.Add(new Path(new ILexem[] { pathMedicalRecordLink, CANCEL_DIAGNOSTICS.sichWaivesReason }));
            pathsCollection.Add(new Path(new ILexem[] { pathMedicalRecordLink, MEDICAL_RECORD.sipPost }));
            pathsCollection.Add(new Path(new ILexem[] { pathMedicalRecordLink, CANCEL_DIAGNOSTICS.siaDateCancel }));
            // These paths follow sipMedicalRecordLink without any StepAs, so they use only
            // MEDICAL_RECORD members on the linked record. The last two go one relationship level
            // further and request both ends of the linked record's own relationships.
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sipUsers }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sipPost }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord }));
            pathsCollection.Add(new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink }));
            
            // silOnkTreatmentCase is read for siaMTSTZ and for its sicOnkoServices collection, and
            // the following line requests silMovementResultLekPrepLink as a single step.
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ }));
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices }));
            pathsCollection.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink }));
            
            // Both conditions must hold for the two paths to be added. Because && short-circuits,
            // VmpExecution is read only after IsLoaded() returns true, and this order has to be
            // kept if the test is changed.
            if (VmpClientModule.IsLoaded() && VmpClientModule.VmpExecution)
            {
                // When the condition is false, neither sipVmpExecutionResultStage nor the movement
                // date behind sipMedicalcardRegistration is requested. Any code that reads them
                // must expect them to be absent in that case.
                pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipVmpExecutionResultStage }));
                pathsCollection.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate }));
            }
            // The returned object is the one obtained from the base call, now holding the base
            // paths followed by every path added above.
            return pathsCollection;
        }
    }
}
