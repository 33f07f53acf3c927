/*
 * Builds the list of attribute paths requested together with the form's examination object. The
 * list starts from the examination's own fields and then follows references outward. It covers the
 * doctor's post, links to route records, the ambulance event with its entries, main examinations
 * and records, the patient's card, policies, death and oncology data, the doctor visit, and nested
 * examination results. Some paths are added only under conditions: when the VMP client module is
 * loaded, when the region setting is 2 and a data object exists, and when template attributes have
 * been gathered.
 */
using System.ComponentModel;
using System.Drawing;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Entities;
using AKUZ.Loader;
using EHR.Client;
using EHR.Entities;
using FIAS.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Expression.Lexems;
using PriteTra.Report;
using PriteTra.UI;
using PriteTra.UI.Interfaces;
using PriteTra.UI.Object.Attribute;
using PriteTra.UI.Object.Attribute.Editor;
using PriteTra.UI.Object.Presentation;
using PriteTra.UI.Objects;
using PriteTra.Utils;
using PriteTra.WinForms;
using PriteTra.WinForms.Controls;
using GraphicObjects;
using ROOM = AKUZ.Entities.ROOM;

namespace AKUZ.Client
{
  public partial class DoctorInspectCardFormNew : AKUZDataForm, IObjectChangeNotificationTracker, IPayment
  {

    /// <summary>
    /// Creates a new PathsCollection on every call and fills it in a fixed order. Paths are
    /// unconditional first, then conditional ones, with template attributes last.
    /// </summary>
    private PathsCollection MainRequestAttributes()
    {
      var paths = new PathsCollection();
      paths.Add(MEDICAL_EXAMINATION.sichMedicalExaminationType);
      paths.Add(MEDICAL_EXAMINATION.sicRouteToDoctorInspections);
      paths.Add(MEDICAL_EXAMINATION.siaExaminationDate);
      paths.Add(MEDICAL_EXAMINATION.siaExaminationTime);
      paths.Add(MEDICAL_EXAMINATION.siaMkb);
      paths.Add(MEDICAL_EXAMINATION.siaDiagnosis);
      paths.Add(MEDICAL_EXAMINATION.siaPatientWeight);
      paths.Add(MEDICAL_EXAMINATION.siaPatientHeight);

      // Each argument of a Path is one hop. For example, post, then worker, then FIO reaches the
      // doctor's name through two references.
      paths.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
      paths.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
      paths.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));

      // StepAs treats the linked record as a ROUTE_TO_DOCTOR_INSPECTION. This lets the following
      // steps use attributes declared on that type or on PRESCRIPTION_RECORD and ROUTE_RECORD,
      // namely the referral comment, MKB, diagnosis and route files.
      paths.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), MEDICAL_RECORD.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
      paths.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), PRESCRIPTION_RECORD.siaRefferalComment));
      paths.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), PRESCRIPTION_RECORD.siaMkb));
      paths.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), PRESCRIPTION_RECORD.siaDiagnosis));
      paths.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), ROUTE_RECORD.sicRouteRecordFiles));
      // The relationship's own record reference and relationship type are loaded too, not only the
      // linked record.
      paths.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
      paths.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));

      // The ambulance event is stepped as an EMERGENCY_EVENT to reach its medical card
      // registration. Dates, visits, inspections, remote direction and purpose are taken from the
      // event directly.
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorInspections));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipRemoteDirection, REMOTE_DIRECTION.siaRouteCardNoteId));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipEventPerpose, PriteTra.Common.BaseObject.SSDisplayName));

      // An entry's resource is followed along two StepAs branches, as a POST for the worker's name
      // and as a ROOM for its name. Speciality comes from RESOURCE and is requested without a
      // cast.
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_BASE.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFIO));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_BASE.sipResource, new StepAs(ROOM._Entity), ROOM.siaName));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_BASE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.sipPost));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_AMBULANCE.sipMedicalExamination));

      // Main examinations of the same ambulance event are loaded with their route inspections,
      // doctor, speciality and the MKB code of their visit outcome.
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.siccMedicalExaminationMains, MEDICAL_EXAMINATION.sicRouteToDoctorInspections));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.siccMedicalExaminationMains, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.siccMedicalExaminationMains, MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.siccMedicalExaminationMains, MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));

      // Ambulance records of the event are stepped as route inspections to load their relationship
      // links and types. Their users are loaded without a cast.
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipUsers));
      // Card-level data follows the event's ambulance card: card LPU, patient birthday, both
      // patient policy references and the death date from the death info.
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS)); //#82129
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy)); //#83684
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));

      // Reaches the patient's oncology registry, loading the close reasons of its movement cards
      // and the registry end date.
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sichCloseReasons)); //#89716
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.siaDateEnd)); //#218549

      // Event links are stepped as ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK to load the movement
      // card each link points to.
      paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks, new StepAs(ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK._Entity), ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard));
      // The examination's doctor visit supplies its location and outcome MKB code. When stepped as
      // a DOCTOR_INSPECTION, it also supplies its inspection results.
      paths.Add(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sichVisitLocation));
      paths.Add(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
      paths.Add(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, new StepAs(DOCTOR_INSPECTION._Entity), DOCTOR_INSPECTION.sicDoctorInspectionRes));
      // These paths start from MEDICAL_EXAMINATION_MAIN's result collection. They load each nested
      // examination's date, time, MKB, diagnosis, routes, event, card and doctor.
      paths.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaExaminationDate));
      paths.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaExaminationTime));
      paths.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.sicRouteToDoctorInspections));
      paths.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
      paths.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaExaminationDate));
      paths.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaExaminationTime));
      paths.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaMkb));
      paths.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, AMBULANCE_CARD_RECORD.sipAmbulanceCard));
      paths.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaDiagnosis));
      paths.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
      paths.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));

      // The VMP event path is requested only when the VMP client module reports itself loaded.
      // Otherwise this path is left out.
      if (VMP.Client.VmpClientModule.IsLoaded())
      {
        paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipVmpEvent)); // 177669
      }

      // Policy last name and number are added only when the region setting equals 2 and DataObject
      // is not null. Outside that region, or with no data object, neither path is requested.
      if (LocalConfiguration.LpuSettings.Region == 2)
      {
        if (DataObject != null) //#213306
        {
          paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaLastName));
          paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
        }
      }

      // Template attributes are appended as a whole collection after all fixed paths. When the
      // field is null, nothing is added here.
      if (_shablonAttributes != null)
      {
        paths.Add(_shablonAttributes);
      }

      // The caller receives the collection built on this call.
      return paths;
    }
  }
}
