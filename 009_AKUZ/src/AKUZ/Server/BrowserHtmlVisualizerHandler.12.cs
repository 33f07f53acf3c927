/*
 * Builds the lists of reference paths that say which data to load for the browser HTML view, one
 * list for physical therapy referrals and one for medical examinations. A path is a chain of
 * steps: one step reads an attribute, and several steps follow references or collections out to a
 * value on a related object. Both properties assemble a new PathsCollection in their getter and
 * hold no shared state of their own. The examination list finishes by folding in the list from
 * MedicalExaminationAmbulancePathsCollection.
 */
using System.IO;

using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Logic;
using PriteTra.Logic.Interface;
using PriteTra.Storage.Interface;
using PriteTra.TimeExpression.Core;
using VCLib.Crypto;
using VCLib.Entities;

using PriteTra.Common.CommonOperators;
using OBSC.Entities;
using OBSC.Entities.Emd;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    internal partial class BrowserHtmlVisualizerHandler : BaseHandler
    {

        /// <summary>
        /// Перечень цепочек для загрузки данных о физиотерапии
        /// </summary>
        public static PathsCollection PhysicalTherapyPathsCollection
        {
            get
            {
                // Each read builds a new collection from new Path objects, so a caller who changes
                // the result does not change what the next read returns.
                PathsCollection res = new PathsCollection();
                // Single-step paths read attributes directly. The list mixes members declared on
                // several record types: the referral, the ambulance card record, the prescription
                // record and the medical record.
                res.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaDateFrom));
                res.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                res.Add(new Path(PRESCRIPTION_RECORD.siaMkb));
                res.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaDrug));
                res.Add(new Path(PRESCRIPTION_RECORD.sipPaymentType));
                res.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaMethodology));
                res.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaProcedureDuration));
                res.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaDosage));
                res.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaProcedureCount));
                res.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaIsResheduleDays));
                res.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaComment));
                // Two-step paths follow a reference and stop at the display name, so the view gets
                // readable text for the service, device, resource, frequency, influence area and
                // post rather than the bare link.
                res.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipMedicalService, MEDICAL_SERVICE.SSDisplayName));
                res.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipPrgDevice, PRG_DEVICE.SSDisplayName));
                res.Add(new Path(PRESCRIPTION_RECORD.sipResource, RESOURCE.SSDisplayName));
                res.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.SSDisplayName));
                res.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipInfluenceArea, EHR.Entities.EHR_RUS_DGU0H3GBK1.SSDisplayName));
                res.Add(new Path(MEDICAL_RECORD.sipPost, POST.SSDisplayName));
                // The patient's FIO is reached in four hops: ambulance event, ambulance card,
                // patient, FIO.
                res.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    EVENT_BASE.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.siacFIO));
                // Paths are added in a fixed order, and the collection is returned as soon as it
                // is built.
                return res;
            }
        }


        /// <summary>
        /// Перечень цепочек для загрузки данных о действиях
        /// </summary>
        public static PathsCollection MedicalExaminationPathsCollection
        {
            get
            {
                PathsCollection res = new PathsCollection();
                // Each of these paths has a StepAs step naming the emergency event type before it
                // uses members of EMERGENCY_EVENT or EVENT_BASE. Without that step the chain would
                // have no type to continue through from the ambulance event. These three share a
                // prefix and end at the admission post's type, its display name, and its worker's
                // FIO.
                res.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(PriteTra.Storage.Interface.TOKENS.TNAME_AKUZ_EMERGENCY_EVENT), EMERGENCY_EVENT.sipAdmissionDivision, DIVISION.sipPost, POST.sipPostType));
                res.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(PriteTra.Storage.Interface.TOKENS.TNAME_AKUZ_EMERGENCY_EVENT), EMERGENCY_EVENT.sipAdmissionDivision, DIVISION.sipPost, POST.SSDisplayName));
                res.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(PriteTra.Storage.Interface.TOKENS.TNAME_AKUZ_EMERGENCY_EVENT), EMERGENCY_EVENT.sipAdmissionDivision, DIVISION.sipPost, POST.sipWorker,  WORKER.siaFIO));
                // Three sibling paths take the event's rehabilitation card through to its first,
                // second and third phase links.
                res.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(PriteTra.Storage.Interface.TOKENS.TNAME_AKUZ_EMERGENCY_EVENT), EVENT_BASE.silEventRehabilitationCard, EVENT_REHABILITATION_CARD.silFirstPhaseRehabilitation));
                res.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(PriteTra.Storage.Interface.TOKENS.TNAME_AKUZ_EMERGENCY_EVENT), EVENT_BASE.silEventRehabilitationCard, EVENT_REHABILITATION_CARD.silSecondPhaseRehabilitation));
                res.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(PriteTra.Storage.Interface.TOKENS.TNAME_AKUZ_EMERGENCY_EVENT), EVENT_BASE.silEventRehabilitationCard, EVENT_REHABILITATION_CARD.silThirdPhaseRehabilitation));
                res.Add(new Path(MEDICAL_EXAMINATION.sicHospitalDestination, HOSPITAL_DESTINATION.siaSigna));

                // These paths read shared record members (card notes, posting date, relationships)
                // through the hospital destination collection.
                res.Add(new Path(MEDICAL_EXAMINATION.sicHospitalDestination, AMBULANCE_CARD_RECORD.sicCardNotes));
                res.Add(new Path(MEDICAL_EXAMINATION.sicHospitalDestination, AMBULANCE_CARD_RECORD.siaPostingDate));
                res.Add(new Path(MEDICAL_EXAMINATION.sicHospitalDestination, MEDICAL_RECORD.sicRelationships));
                // This path goes from the destination back to its medical examination.
                res.Add(new Path(MEDICAL_EXAMINATION.sicHospitalDestination, HOSPITAL_DESTINATION.sipMedicalExamination));
                res.Add(new Path(MEDICAL_EXAMINATION.sicHospitalDestination, MEDICAL_RECORD.sicServiceRelationShips));
                res.Add(new Path(MEDICAL_EXAMINATION.sicHospitalDestination, HOSPITAL_DESTINATION.siaCancelDateTime));




                // Выполнения лекарственных назначений
                res.Add(new Path(MEDICAL_EXAMINATION.sicHospitalDestination, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipProcedure));
                // Drug destination components supply both the procedure and the barcodes recorded
                // when the drug was given.
                res.Add(new Path(MEDICAL_EXAMINATION.sicHospitalDestination, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sicDestExecuteDrugBarcodes));

                // Выполнения назначений
                res.Add(new Path(MEDICAL_EXAMINATION.sicHospitalDestination, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sichStatus));
                // The execution status is read twice under the same prefix, once for its status
                // value and once for its additional info.
                res.Add(new Path(MEDICAL_EXAMINATION.sicHospitalDestination, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.siaAdditionalInfo));

                // The result of MedicalExaminationAmbulancePathsCollection is passed to Add as
                // well, so what that property supplies goes with this collection.
                res.Add(MedicalExaminationAmbulancePathsCollection);
                return res;
            }
        }

    }
}
