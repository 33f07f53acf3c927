/*
 * Builds medical records from serialized recipes and opens a pregnancy dispensary card for editing
 * in the client workspace. Two generators turn XML text into a doctor-inspection route or a
 * hospital destination. Each attaches its result to the graph of a given examination, sharing that
 * examination's apartment, event and card. A lookup walks an event's main examinations and their
 * re-examinations to find the one before the current one. The card opener edits a clone of the
 * card's event in a data-form process and then merges or reloads the result, saves it and can add
 * a standard plan.
 */
using PriteTra.Common;
using PriteTra.ComponentModel.Rules;
using PriteTra.Expression;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Web.Configuration;
using System.Windows.Forms;
using System.Xml.Serialization;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls.Forms;
using VCLib.WinForms.Enums;
using VCLib.Common.Extensions;
using VCLib.Expressions;
using AKUZ.Common;
using AKUZ.Entities;
using DLibViewForNurseAkuz;
using EhrClientModule.Forms.DoctorDiary;
using SkeletonModule;
using SkeletonModule.Forms.DataForms;
using SkeletonModule.Forms.DataForms.Pregnancy;
using VCLib.Extensions.BaseObject;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class ArmExtension
    {
        /// <summary>
        /// Here recipe is raw XML text, unlike GenerateAppointment, which expects Base64. When a
        /// speciality is found, the new record is registered in the examination's event and card
        /// and linked to the examination in both directions.
        /// </summary>
        public static ROUTE_TO_DOCTOR_INSPECTION GenerateRouteToDoctorInspection(string recipe, DateTime day,
    MEDICAL_EXAMINATION examination, DateTime currentDate, DIVISION currentDivision)
        {
            ROUTE_TO_DOCTOR_INSPECTION ret = null;
            XmlSerializer serializer = new XmlSerializer(typeof(HospitalRouteToDoctorObjectSerialise));
            using (TextReader tr = new StringReader(recipe))
            {

                HospitalRouteToDoctorObjectSerialise rideserialize =
                    (HospitalRouteToDoctorObjectSerialise)serializer.Deserialize(tr);

                // Only name, code and consultation type are loaded, and Top = 1 returns at most
                // one speciality for the ID.
                Query qSpeciality = new Query("AKUZ.SPECIALITY");
                qSpeciality.ReturnAttributes = new PathsCollection()
                    {
                        new Path(SPECIALITY.siaName),
                        new Path(SPECIALITY.siaCode),
                        new Path(SPECIALITY.sipConsultationType),
                    };
                qSpeciality.Top = 1;
                Criteria spc = new Criteria();
                spc.Add(new Criterion(new Path(SPECIALITY.siaSpecialityID), new ConstOperand(rideserialize.SpecialityID)));
                qSpeciality.Condition = spc;
                QueryResult result = qSpeciality.Run();
                if (result.Count == 0)
                {
                    // Returning here, before GetInstance, leaves the examination's graph untouched
                    // when no speciality has that ID.
                    return null;
                }
                SPECIALITY speciality = (SPECIALITY)result[0];

                // The record is created in the examination's apartment so it lives in the same
                // object graph as the event and card it is added to below.
                ret =
                    (ROUTE_TO_DOCTOR_INSPECTION)examination.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", true);

                ret.Speciality = speciality;
                ret.RefferalComment.Value = rideserialize.Comments;
                ret.AmbulanceEvent = examination.AmbulanceEvent;
                // The record is added both to the event's list and to the card's child list, so it
                // can be reached from either side.
                ret.AmbulanceEvent.AmbulanceRecords.Add(ret);
                ret.RoutingDivision = currentDivision;
                examination.AmbulanceCard.AmbulanceRecords.AddChild(ret);
                ret.AmbulanceCard = examination.AmbulanceCard;
                ret.Post = examination.Post;
                // Route and posting dates take currentDate, while the ticket time takes day.
                ret.RouteDate.Value = currentDate;
                ret.PostingDate.Value = currentDate;
                ret.TicketDateTime.Value = day;
                // Two relationship rows of type 1 are added, one on each record, so the route
                // points to the examination and the examination points back to the route.
                MEDICAL_RECORD_RELATIONSHIP mrr = (MEDICAL_RECORD_RELATIONSHIP)ret.Relationships.AddNewChild();
                mrr.MedicalRecordLink = examination;
                mrr.RelationshipType.Value = 1;
                MEDICAL_RECORD_RELATIONSHIP mrr2 = (MEDICAL_RECORD_RELATIONSHIP)examination.Relationships.AddNewChild();
                mrr2.MedicalRecordLink = ret;
                mrr2.RelationshipType.Value = 1;
                // Diagnosis code and text are copied as they stand on the examination at this
                // moment.
                ret.Mkb.Value = examination.Mkb.Value;
                ret.Diagnosis.Value = examination.Diagnosis.Value;
            }
            return ret;
        }

        /// <summary>
        /// If the event has no destination list, one is created in the examination's apartment and
        /// linked both ways. A HospitalRecipe is then rebuilt from the recipe and generates the
        /// destination into that list.
        /// </summary>
        public static HOSPITAL_DESTINATION GenerateAppointment(string recipe, DateTime day,
            MEDICAL_EXAMINATION examination, DateTime currentDate)
        {
            HOSPITAL_DESTINATION_LIST destination_List = examination.AmbulanceEvent.HospitalDestinationList;
            if (destination_List == null)
            {
                destination_List =
                    (HOSPITAL_DESTINATION_LIST)examination.Apartment.GetInstance("AKUZ.HOSPITAL_DESTINATION_LIST", true);
                examination.AmbulanceEvent.HospitalDestinationList = destination_List;
                destination_List.EventBase = examination.AmbulanceEvent;
            }
            XmlSerializer serializer = new XmlSerializer(typeof(HospitalRecipeSerialize));
            // The recipe is Base64 text of UTF-8 encoded XML. If the Base64 is invalid,
            // Convert.FromBase64String throws, and any destination list created above stays
            // attached to the event.
            using (TextReader tr = new StringReader(Encoding.UTF8.GetString(Convert.FromBase64String(recipe))))
            {

                HospitalRecipeSerialize rideserialize =
                    (HospitalRecipeSerialize)serializer.Deserialize(tr);
                HospitalRecipe hr = new HospitalRecipe();
                hr.SetValuesFromSerializeObject(rideserialize);
                // The begin date is set after the serialized values are copied, so the destination
                // starts on day.
                hr.SetDateBegin(day);
                return hr.GenerateDestination(destination_List, examination.Post, examination, null);
            }
        }

        /// <summary>
        /// Returns null when either argument is null, and also for an examination that is neither a
        /// main examination nor a re-examination.
        /// </summary>
        public static MEDICAL_EXAMINATION GetPeviousExamination(PREGNANT_DISPANSERISATION di, MEDICAL_EXAMINATION currentExamination)
        {
            if (di == null || currentExamination == null)
                return null;
            // The fetch paths are extended so one fetch loads the event's main examinations with
            // their re-examinations, and the current examination's main with all its siblings. The
            // index lookups below use these lists.
            di.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes));
            di.Fetch(false);
            currentExamination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes));
            currentExamination.Fetch(false);

            MEDICAL_EXAMINATION_RE curRe = currentExamination as MEDICAL_EXAMINATION_RE;
            if (curRe != null)
            {
                MEDICAL_EXAMINATION_MAIN main = curRe.MedicalExaminationMain;
                // Take re-examinations [r0, r1, r2]. A current r2 gives r1, and a current r0
                // (index 0) gives the main itself. An index of -1, for an item not in the list,
                // also falls through to the main.
                int re_index = main.MedicalExaminationRes.IndexOf(curRe);
                if (re_index < 1)
                {
                    return main;
                }
                else
                {
                    return main.MedicalExaminationRes[re_index - 1] as MEDICAL_EXAMINATION;
                }
            }
            MEDICAL_EXAMINATION_MAIN curMain = currentExamination as MEDICAL_EXAMINATION_MAIN;
            if (curMain != null)
            {
                AMBULANCE_EVENT amb_event = di.AmbulanceEvent;
                // Take mains [m0, m1] with current m1. The result is m0's last re-examination if
                // it has any, else m0 itself. The first main, or one not in the list, gives null.
                int main_index = amb_event.cMedicalExaminationMains.IndexOf(curMain);
                if (main_index < 1)
                {
                    return null;
                }
                else
                {
                    MEDICAL_EXAMINATION_MAIN main = amb_event.cMedicalExaminationMains[main_index - 1] as MEDICAL_EXAMINATION_MAIN;
                    return main.MedicalExaminationRes.Count == 0 ? main : (main.MedicalExaminationRes[main.MedicalExaminationRes.Count - 1] as MEDICAL_EXAMINATION);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the card, which may be a freshly reloaded instance, or null when the reload
        /// finds nothing. With the MDI interface on, only the final refresh runs and di comes back
        /// as passed.
        /// </summary>
        public static PREGNANT_DISPANSERISATION OpenPregnantDispanserisation(PREGNANT_DISPANSERISATION di, DateTime currentDate, POST currentPost, string context, string eventType, UserControl pattern, bool old = true, MOVEMENTS_DIVISION_CARD mdc = null, bool? isMDI = null)
        {

            MainPattern mainPattern = pattern as MainPattern;
            DataFormPattern dataPat = pattern as DataFormPattern;

            PREGNANT_DISPANSERISATION result = di;
            // This replaces the fetch paths rather than extending them. The same collection later
            // serves as ReturnAttributes of the reload query.
            di.FetchAttributes = new PathsCollection()
            {
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO),
                new Path(DISPANSERISATION_INIT.sipAttendingPost),
                new Path(DISPANSERISATION_INIT.silDispanserisationEnd)
            };
            di.Fetch(false);
            var originalObject = ((AMBULANCE_CARD_RECORD)di).AmbulanceEvent;

            // The form edits this clone, so originalObject stays unchanged until it is merged from
            // amb_event below.
            var amb_event = originalObject.Clone() as AMBULANCE_EVENT;

            // The schema component comes from the main form when the pattern is a MainPattern,
            // otherwise from the data form. It is null if neither applies.
            VCLib.ISchemaComponent parentComponent = mainPattern?.ARMMainForm?.SchemaComponent ?? dataPat?.ArmDataForm?.SchemaComponent;
            ArmDataForm armDataForm = CreateArmDataForm.PregnancyCardForm(amb_event, parentComponent, context);

            // Attributes of the selected workspace are copied into the form before the
            // card-specific attributes are set.
            foreach (var item in GetSelectedArm().ArmData)
            {
                armDataForm.DataFormAttribute.Add(item.Key, item.Value);
            }

            armDataForm.SetArmAttribute("PregnantDispanserisation", di);
            armDataForm.SetArmAttribute("CurrentPost", currentPost);
            armDataForm.SetArmAttribute("CurrentMovementsDivisionCard", mdc);
            // The form is read-only when the card is closed, when the current post is not the
            // attending post, or when the context is neither of the two obstetrics workspaces.
            if (di.DispanserisationEnd != null || !PriteTra.Common.BaseObject.Equals(currentPost, di.AttendingPost)
                || !(context == "ObstetricsPolyclinicWorkspace" || context == "ObstetricsPolyclinicNurseWorkspace"))
            {
                armDataForm.ForceReadOnly = true;
            }

            VCLib.Common.Process process = CreateDoctorDiaryProcess(armDataForm, pattern, context,
                PregnancyForm_Result, isMDI);
            process.SetDataValue("OriginalObject", originalObject);
            process.SetDataValue("EventType", eventType);
            process.SetDataValue("WasOld", old);

            // A non-null output for this process leads to merging the clone's edits; a null output
            // leads to reloading the card by its ID.
            ProcessOutput processOutput = process.Run();

            if (!PolyclinicARMsClientModule.UseMDIInterface)
            {
                if (processOutput[process] != null)
                {
                    // When old is false, the user is also offered the standard plan after the
                    // edits are applied.
                    if (!old)
                    {
                        // If the card is still new in the clone's apartment, the clone is merged
                        // into the original event, saved in merge mode, and the data form moves to
                        // the original's counterpart. Otherwise the data form is pointed at the
                        // clone's counterpart without a save here.
                        if (((BaseObject)amb_event).Apartment[(BaseObject)di].IsNew)
                        {
                            originalObject.MergeFrom(amb_event);
                            ArmSave(originalObject, ArmSaveMode.Merge);
                            if (dataPat != null)
                            {
                                dataPat.DataObject = originalObject.GetTheSame<AMBULANCE_EVENT>();
                            }
                            DoRealRefresh(dataPat);
                        }
                        else
                        {
                            if (dataPat != null)
                            {
                                dataPat.DataObject = amb_event.GetTheSame<AMBULANCE_EVENT>();
                            }
                            DoRealRefresh(dataPat);
                        }
                        try
                        {

                            // Re-resolves the card in the apartment of the refreshed data object,
                            // or of the original event when there is no data form, so the standard
                            // plan is added to the graph that is then saved and shown.
                            di = (dataPat?.DataObject ?? originalObject).Apartment[di] as PREGNANT_DISPANSERISATION;
                            var result2 = System.Windows.Forms.MessageBox.Show("Хотите создать план исследований и консультация согласно стандарту?",
                                "Создание назначений по стандарту", MessageBoxButtons.YesNo);
                            // Only a Yes answer adds the standard plan, saves the same graph again
                            // and refreshes. Any exception goes to the client exception handler,
                            // so the card is still returned.
                            if (result2 == DialogResult.Yes)
                            {
                                ApplyPregnancyStandart(di, currentDate, pattern);
                                ArmSave(dataPat?.DataObject ?? originalObject, ArmSaveMode.Merge);
                                DoRealRefresh(dataPat);
                            }
                        }
                        catch (Exception e)
                        {
                            PriteTra.Client.ExceptionHandler.Catch(e);
                        }
                    }
                    else
                    {
                        // For a card opened as old, the edits are merged into the original event.
                        // A data form is then marked dirty and refreshed, while from the main form
                        // the event is saved directly.
                        originalObject.MergeFrom(amb_event);
                        if (dataPat != null)
                        {
                            dataPat.SetDirty();
                            dataPat.RefreshData();
                        }
                        else
                        if (mainPattern != null)
                        {
                            originalObject.Save();
                        }
                    }
                }
                else
                {
                    // The card is reloaded by its medical record ID with the fetch paths set
                    // above, so edits made on the clone are not applied.
                    Query q = new Query("AKUZ.PREGNANT_DISPANSERISATION");
                    q.Condition = new Criterion(new Path(PREGNANT_DISPANSERISATION.siaMedicalRecordID),
                         new ConstOperand(((MEDICAL_RECORD)di).MedicalRecordID.Value));
                    q.Top = 1;
                    q.ReturnAttributes = di.FetchAttributes;
                    QueryResult qr = q.Run();
                    // di stays null when the query finds no row, and that null is what the method
                    // returns.
                    di = null;
                    if (qr.Count > 0)
                    {
                        di = qr[0] as PREGNANT_DISPANSERISATION;
                        if (dataPat != null)
                        {
                            dataPat.DataObject = di.AmbulanceEvent;
                            DoRealRefresh(dataPat);
                        }
                        if (!old)
                        {
                            try
                            {
                                // This repeats the re-resolution and standard-plan prompt of the
                                // merge branch, but against the reloaded event.
                                di = (dataPat?.DataObject ?? di.AmbulanceEvent).Apartment[di] as PREGNANT_DISPANSERISATION;
                                var result2 = System.Windows.Forms.MessageBox.Show("Хотите создать план исследований и консультация согласно стандарту?",
                                    "Создание назначений по стандарту", MessageBoxButtons.YesNo);
                                if (result2 == DialogResult.Yes)
                                {
                                    ApplyPregnancyStandart(di, currentDate, pattern);
                                    ArmSave(dataPat?.DataObject ?? di.AmbulanceEvent, ArmSaveMode.Merge);
                                    DoRealRefresh(dataPat);
                                }
                            }
                            catch (Exception e)
                            {
                                PriteTra.Client.ExceptionHandler.Catch(e);
                            }
                        }
                    }
                    else
                    {
                        // When no card is found and the original event is a pregnancy event,
                        // ChangeEventType is applied to it with eventType.
                        if (originalObject is PREGNANCY_EVENT && eventType != string.Empty)
                        {
                            ChangeEventType(originalObject, eventType, pattern);
                        }
                    }
                }
            }
            // This runs on every path, MDI mode included, so a data form shows current data before
            // the card is returned.
            if (dataPat != null)
            {
                dataPat.RefreshData();
            }
            return di;
        }
    }
}
