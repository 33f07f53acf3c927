/*
 * Cancels and restores an emergency event's open orders, recording each cancelled item on a
 * movements division card as XML. The cancel case gives destination execute elements a Cancel
 * status and gives routes a linked CANCEL_DIAGNOSTICS record. It appends each item's key through
 * CreateXmlData and saves everything in one batch. The return case reads that XML back, deletes
 * the records it points to and clears it. Both cases hold the static PIX_Locker on the card's
 * primary key; the cancel case also holds it on the event ID. Notify throws after the stage.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Threading;
using System;
using System.Xml;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Extensions.BaseObject;
using VCLib.Processes;

namespace AKUZ.Server.Handlers
{
    public class ExtraOperationsHandler : BaseHandler
    {
        /// <summary>
        /// Codes written to the EntityName element of each Data entry: "0" marks a
        /// DESTINATION_EXECUTE_ELEMENT and "1" a PRESCRIPTION_RECORD; the return case reads them
        /// back to choose which delete query an entry feeds.
        /// </summary>
        public static class ObjectType
        {
            public const string _0 = "0";
            public const string _1 = "1";
        }

        /// <summary>
        /// Static, so every handler instance shares it; keys are plain strings (an event ID or a
        /// card primary key), and each Wait must be paired with a Set on the same string.
        /// </summary>
        private static readonly Locker<string> PIX_Locker = new Locker<string>();

        #region Notification

        public override System.Collections.Generic.List<ProcessKey> GetNotifyKeys()
        {
            // Keeps whatever keys the base handler registers and adds one more, so Notify runs for
            // those as well.
            var result = base.GetNotifyKeys();

            // Registering this key routes every KERNEL_UPDATE of a patient address through Notify,
            // which rejects it after the stage.
            result.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.PATIENT_ADDRESS"));           

            return result;
        }

        #endregion

        #region Processing

        public override System.Collections.Generic.List<ProcessKey> GetProcessKeys()
        {
            // Each key added here is a process name paired with an entity name; Prepare dispatches
            // on the process name only.
            var result = base.GetProcessKeys();

            result.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.SNILS"));
            result.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.SNILS"));

            result.Add(new ProcessKey("CancelAllDestinationsProcessName", "AKUZ.AMBULANCE_EVENT"));
            // Registered without an entity name, unlike the cancel key above.
            result.Add(new ProcessKey("ReturnAllCanceledDestinationsProcessName"));

            return result;
        }

        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, ProcessOutput processOutput)
        {
            // Only the After stage is acted on; other stages return without effect.
            if (stage == NotifyStage.After)
            {
                var processObject = process.Object;

                // The exception text carries the process name and the runtime type of its object,
                // or "null" when the process has none.
                throw new System.NotSupportedException($"Обработка процесса запрещена. Обратитесь к разработчикам. Имя процесса: {process.Name}, объект: {(processObject != null ? processObject.GetType().ToString() : "null")}");
            }
        }

        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            // A process name that matches neither case falls through and Prepare does nothing for
            // it.
            switch (process.Name)
            {
                case "CancelAllDestinationsProcessName": 
                    {   
                        // The process object is cast to EMERGENCY_EVENT; its EventID is both a
                        // lock key and the filter for all three queries below.
                        var emergencyEvent = (EMERGENCY_EVENT)process.Object;
                        var movementDivisionCard = (MOVEMENTS_DIVISION_CARD)process.GetParameterValue("MovementsDivisionCard");

                        // Only the cancelled-destinations XML and the real departure date are
                        // loaded; RealDateOut is used below as the lower bound for declarations
                        // and as every cancel and posting date.
                        movementDivisionCard.FetchAttributes = new PathsCollection()
                        {
                            new Path(MOVEMENTS_DIVISION_CARD.siaCancelledDestinations),
                            new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut)
                        };

                        // The event lock keeps two cancels of one event apart; the card lock, the same
                        // key the return case uses, guards the card's XML. Both are taken before the XML
                        // is read.
                        PIX_Locker.Wait(emergencyEvent.EventID.Value.ToString());
                        PIX_Locker.Wait(movementDivisionCard.KernelId.PrimaryKeyField.Value.ToString());

                        try
                        {
                        // Fetch runs inside the try so that a failure here still reaches the
                        // finally and releases both locks.
                        movementDivisionCard.Fetch(false);

                        // mdc is a separate instance of the card limited to the XML attribute; it
                        // is the one written and saved at the end, while movementDivisionCard only
                        // supplies RealDateOut.
                        var mdc = movementDivisionCard.GetTheSame<MOVEMENTS_DIVISION_CARD>(new PathsCollection() 
                        { 
                            new Path(MOVEMENTS_DIVISION_CARD.siaCancelledDestinations),
                        });

                        // A card with no history is seeded with an empty DataObjects root, so
                        // LoadXml below always gets a document and CreateXmlData always has a
                        // DocumentElement to append to.
                        if (mdc.CancelledDestinations.IsNull)
                        {
                            var tempXml = new XmlDocument();

                            var xDataObjects = tempXml.CreateElement("DataObjects");
                            tempXml.AppendChild(xDataObjects);

                            mdc.CancelledDestinations.Value = tempXml.InnerXml;
                        }

                        // Existing Data entries are kept, so repeated cancels accumulate entries
                        // until the return case clears the XML.
                        var newCanselXml = new XmlDocument();
                        newCanselXml.LoadXml(mdc.CancelledDestinations.Value);

                        var emergencyPost = (POST)process.GetParameterValue("Post");

                            // Every save is queued into this one batch and runs only at the end;
                            // process1.Count doubles as the test of whether anything was
                            // cancelled.
                            var process1 = BlankProcess.Create();

                            // Destinations, Routes and Consultations are independent switches; a
                            // null parameter fails the bool cast, which the catch turns into a
                            // false result.
                            if ((bool)process.GetParameterValue("Destinations"))
                            {
                                var query = new Query("AKUZ.DESTINATION_EXECUTE_ELEMENT");
                                var criteria = new Criteria();

                                // First filter: the element's hospital destination belongs to the
                                // ambulance event with this EventID.
                                criteria.Add(new Criterion(
                                    new Path(
                                        DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination,
                                        new StepAs("AKUZ.HOSPITAL_DESTINATION"),
                                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                        new StepAs("AKUZ.AMBULANCE_EVENT"),
                                        EVENT_BASE.siaEventID),
                                    new ConstOperand(emergencyEvent.EventID.Value)
                                    ));
                                // Second filter: only elements declared at or after the card's
                                // RealDateOut.
                                criteria.Add(new Criterion(
                                    new Path(DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime),
                                    new ConstOperand(movementDivisionCard.RealDateOut.Value),
                                    CriterionOperator.GreaterOrEqual));
                                criteria.Add(new Criterion(
                                    new Path(DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus),
                                    new BaseObjectOperand("AKUZ.DEST_EXECUTE_ELEMENT_STATUS")));

                                query.Condition = criteria;

                                foreach (DESTINATION_EXECUTE_ELEMENT de in query.Run())
                                {
                                    // A new status record is created in the element's own
                                    // apartment rather than changing an existing one; the return
                                    // case deletes it again.
                                    var destElStatus = (DEST_EXECUTE_ELEMENT_STATUS)de.Apartment.GetInstance("AKUZ.DEST_EXECUTE_ELEMENT_STATUS");
                                    destElStatus.Status.Value = (int)DestinationExecuteStatus.Cancel;

                                    destElStatus.Post = emergencyPost;

                                    destElStatus.DestinationExecuteElement = de;
                                    destElStatus.PostingDate.Value = movementDivisionCard.RealDateOut.Value;

                                    // меняем данные в xml для последуещего сохранения
                                    CreateXmlData((DESTINATION_EXECUTE_ELEMENT) de, ref newCanselXml );

                                    // Only the status record is queued for saving; the element
                                    // itself is not saved.
                                    process1.Add(SaveProcess.Create(destElStatus));
                                }
                            }
                            if ((bool)process.GetParameterValue("Routes"))
                            {
                                var query = new Query("AKUZ.ROUTE_TO_DIAGNOSTICS");
                                var criteria = new Criteria();

                                // Routes belonging to this event whose ResultExits attribute is 0
                                // are selected, the same two filters as the consultations block.
                                criteria.Add(new Criterion(
                                    new Path(
                                    new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                    new StepAs("AKUZ.AMBULANCE_EVENT"),
                                    EVENT_BASE.siaEventID),
                                    new ConstOperand(emergencyEvent.EventID.Value)
                                    ));
                                criteria.Add(new Criterion(
                                    new Path(
                                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                                        PRESCRIPTION_RECORD.sichResultExits),
                                    new ConstOperand(0)
                                    ));

                                query.Condition = criteria;

                                foreach (ROUTE_TO_DIAGNOSTICS row in query.Run())
                                {
                                    // Each route gets its own CANCEL_DIAGNOSTICS record in the
                                    // route's apartment, with the event resolved into that same
                                    // apartment.
                                    var cancel = (CANCEL_DIAGNOSTICS)row.Apartment.GetInstance("AKUZ.CANCEL_DIAGNOSTICS");
                                    cancel.AmbulanceEvent = (AMBULANCE_EVENT)emergencyEvent.GetTheSame(row.Apartment);
                                    // PostingDate is first set to today's local date and then
                                    // overwritten below with RealDateOut, so the later value is
                                    // the one kept.
                                    cancel.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

                                    // Two relationships are added, route to cancel and cancel to
                                    // route, both of type VerifyStatusOnCompletion; the return
                                    // case finds the cancel record through them.
                                    var canRel = (MEDICAL_RECORD_RELATIONSHIP)row.Relationships.AddNewChild();

                                    canRel.MedicalRecordLink = cancel;
                                    canRel.RelationshipType.Value = (int)MedicalRecordRelationshipType.VerifyStatusOnCompletion;

                                    var canRelBack = (MEDICAL_RECORD_RELATIONSHIP)cancel.Relationships.AddNewChild();

                                    canRelBack.MedicalRecordLink = row;
                                    canRelBack.RelationshipType.Value = (int)MedicalRecordRelationshipType.VerifyStatusOnCompletion;

                                    cancel.CancellationSource.Value = 0;
                                    cancel.WaivesReason.Value = 0;

                                    cancel.DateCancel.Value = movementDivisionCard.RealDateOut.Value;

                                    cancel.Post = emergencyPost;
                                    cancel.PostingDate.Value = movementDivisionCard.RealDateOut.Value;

                                    // меняем данные в xml для последуещего сохранения
                                    CreateXmlData(row, ref newCanselXml);

                                    // Only the route is handed to SaveProcess; the cancel record
                                    // is attached to it through the relationship children.
                                    process1.Add(SaveProcess.Create(row));
                                }
                            }
                            if ((bool)process.GetParameterValue("Consultations"))
                            {
                                // Same steps as the routes block, applied to doctor-inspection
                                // routes; these also receive a CANCEL_DIAGNOSTICS record.
                                var query = new Query("AKUZ.ROUTE_TO_DOCTOR_INSPECTION");
                                var criteria = new Criteria();

                                criteria.Add(new Criterion(
                                    new Path(
                                        new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
                                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                        new StepAs("AKUZ.AMBULANCE_EVENT"),
                                        EVENT_BASE.siaEventID),
                                    new ConstOperand(emergencyEvent.EventID.Value)
                                    ));
                                criteria.Add(new Criterion(
                                    new Path(
                                        new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
                                        PRESCRIPTION_RECORD.sichResultExits),
                                    new ConstOperand(0)
                                    ));

                                query.Condition = criteria;

                                foreach (ROUTE_TO_DOCTOR_INSPECTION row in query.Run())
                                {
                                    var cancel = (CANCEL_DIAGNOSTICS)row.Apartment.GetInstance("AKUZ.CANCEL_DIAGNOSTICS");
                                    cancel.AmbulanceEvent = (AMBULANCE_EVENT)emergencyEvent.GetTheSame(row.Apartment);
                                    cancel.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

                                    var canRel = (MEDICAL_RECORD_RELATIONSHIP)row.Relationships.AddNewChild();

                                    canRel.MedicalRecordLink = cancel;
                                    canRel.RelationshipType.Value = (int)MedicalRecordRelationshipType.VerifyStatusOnCompletion;

                                    var canRelBack = (MEDICAL_RECORD_RELATIONSHIP)cancel.Relationships.AddNewChild();

                                    canRelBack.MedicalRecordLink = row;
                                    canRelBack.RelationshipType.Value = (int)MedicalRecordRelationshipType.VerifyStatusOnCompletion;

                                    cancel.CancellationSource.Value = 0;
                                    cancel.WaivesReason.Value = 0;

                                    cancel.DateCancel.Value = movementDivisionCard.RealDateOut.Value;

                                    cancel.Post = emergencyPost;
                                    cancel.PostingDate.Value = movementDivisionCard.RealDateOut.Value;

                                    // меняем данные в xml для последуещего сохранения
                                    CreateXmlData(row, ref newCanselXml);

                                    process1.Add(SaveProcess.Create(row));
                                }
                            }

                            // When no item matched, nothing is saved, the card's XML is left as it
                            // was and the result is false.
                            if (process1.Count > 0)
                            {
                                // The XML is written to mdc only now, so a run that cancels
                                // nothing never stores the seeded empty root.
                                mdc.CancelledDestinations.Value = newCanselXml.InnerXml.ToString();
                                process1.Add(SaveProcess.Create(mdc));

                                process1.Run();
                                // True is reported only after the batch has run without throwing.
                                processOutput[process] = true;
                            }
                            else
                            {
                                processOutput[process] = false;
                            }
                        }
                        catch (Exception e)
                        {
                            // Any failure, including a bad parameter cast or a failed Run, is
                            // logged under CancelDestinationsProcess and reported as false; the
                            // finally still releases the locks.
                            PriteTra.Common.TraceWrapper.WriteLine(e.ToString(), "CancelDestinationsProcess", LogLevel.Error);
                            processOutput[process] = false;
                        }

                        finally
                        {
                            // Must use the same keys as the Waits above, or later requests for this
                            // card or event will block.
                            PIX_Locker.Set(movementDivisionCard.KernelId.PrimaryKeyField.Value.ToString());
                            PIX_Locker.Set(emergencyEvent.EventID.Value.ToString());
                        }

                        break;
                    }
                case "ReturnAllCanceledDestinationsProcessName":
                    {
                        // Only the card is needed here; the cancelled items are found entirely
                        // from its XML.
                        var movementDivisionCard = (MOVEMENTS_DIVISION_CARD)process.GetParameterValue("MovementsDivisionCard");

                        movementDivisionCard.FetchAttributes = new PathsCollection()
                        {
                            new Path(MOVEMENTS_DIVISION_CARD.siaCancelledDestinations),
                        };

                        // Locked on the movements division card, the same key as the cancel case.
                        PIX_Locker.Wait(movementDivisionCard.KernelId.PrimaryKeyField.Value.ToString());

                        try
                        {
                            movementDivisionCard.Fetch(false);

                            var process1 = BlankProcess.Create();

                            // Counts every queued delete; the card is updated and the batch run
                            // only when it is above zero.
                            int affectedEntities = 0;

                            //если отменено назначений
                            if (!movementDivisionCard.CancelledDestinations.IsNull)
                            {

                                // The XML is the one the cancel case builds: a DataObjects root
                                // holding Data elements, each with KernelId and EntityName
                                // children.
                                var xmlDoc = new XmlDocument();
                                xmlDoc.LoadXml(movementDivisionCard.CancelledDestinations.Value);

                                // создается список назначений из списка отмененных назначений
                                var xNodeList = xmlDoc.GetElementsByTagName("Data");

                                // destList collects keys of destination execute elements, crList
                                // all other keys; both become right-hand sides of In criteria.
                                var destList = new LexemList();
                                var crList = new LexemList();

                                foreach (XmlElement xNode in xNodeList)
                                {
                                    var kernelId = xNode["KernelId"].InnerText;
                                    // Anything other than "0", including an empty EntityName
                                    // written for a type CreateXmlData does not recognize, goes to
                                    // crList.
                                    if (xNode["EntityName"].InnerText.Equals(ObjectType._0))
                                    {
                                        destList.Add(new ConstOperand(new Guid(kernelId)));
                                    }
                                    else
                                    {
                                        crList.Add(new ConstOperand(new Guid(kernelId)));
                                    }
                                }

                                if (destList.Count > 0)
                                {
                                    var query = new Query("AKUZ.DEST_EXECUTE_ELEMENT_STATUS");

                                    var criteria = new Criteria();

                                    // Matches every status record whose element is in destList,
                                    // with no filter on the status value.
                                    criteria.Add(new Criterion(
                                                        new Path(DEST_EXECUTE_ELEMENT_STATUS.sipDestinationExecuteElement,
                                                                 DESTINATION_EXECUTE_ELEMENT.siaDestinationExecuteElementID),
                                                                destList,
                                                                CriterionOperator.In));

                                    query.Condition = criteria;

                                    foreach (DEST_EXECUTE_ELEMENT_STATUS del in query.Run())
                                    {
                                        process1.Add(KernelDeleteProcess.Create(del));
                                        affectedEntities++;
                                    }
                                }

                                if (crList.Count > 0)
                                {
                                    // Finds VerifyStatusOnCompletion relationships where a listed
                                    // record sits on either side, catching both directions that
                                    // the cancel case created.
                                    var query = new Query("AKUZ.MEDICAL_RECORD_RELATIONSHIP");

                                    var criteria = new Criteria();

                                    var sCriteria = new Criteria();

                                    sCriteria.Add(new Criterion(
                                                    new Path(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType), new ConstOperand((int)MedicalRecordRelationshipType.VerifyStatusOnCompletion)));

                                    var oCriteria = new Criteria(ConditionType.Or);

                                    oCriteria.Add(new Criterion(
                                                        new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord, MEDICAL_RECORD.siaMedicalRecordID),
                                                        crList,
                                                        CriterionOperator.In));
                                    oCriteria.Add(new Criterion(
                                                        new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.siaMedicalRecordID),
                                                        crList,
                                                        CriterionOperator.In));

                                    criteria.Add(sCriteria);
                                    criteria.Add(oCriteria);

                                    // MedicalRecord is requested so the loop below can check
                                    // whether that side is a CANCEL_DIAGNOSTICS record.
                                    query.ReturnAttributes = new PathsCollection
                                    { 
                                        new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord) 
                                    };
                                    query.Condition = criteria;

                                    // добавляем возвраты отмененных маршрутов
                                    foreach (MEDICAL_RECORD_RELATIONSHIP mrr in query.Run())
                                    {

                                        process1.Add(KernelDeleteProcess.Create(mrr));
                                        affectedEntities++;

                                        // If two relationships match and one has a
                                        // CANCEL_DIAGNOSTICS as MedicalRecord, three deletes are
                                        // queued and affectedEntities rises by 3.
                                        if (mrr.MedicalRecord is CANCEL_DIAGNOSTICS)
                                        {
                                            var dProcess = KernelDeleteProcess.Create(mrr.MedicalRecord);
                                            // The cancel record's delete is made to depend on the
                                            // relationship's KERNEL_DELETE, so the relationship is
                                            // removed first.
                                            dProcess.SetDependencyOn("KERNEL_DELETE", mrr);

                                            process1.Add(dProcess);

                                            affectedEntities++;
                                        }
                                    }
                                }

                                if (affectedEntities > 0)
                                {
                                    // IsNull is set after the update is queued but before Run
                                    // executes the batch, so the card is saved with empty XML; if
                                    // nothing matched, the XML is kept.
                                    process1.Add(KernelUpdateProcess.Create(movementDivisionCard));
                                    movementDivisionCard.CancelledDestinations.IsNull = true;

                                    process1.Run();
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Failures are logged under the same category as the cancel case and
                            // reported as false; the finally below still releases the card lock.
                            PriteTra.Common.TraceWrapper.WriteLine(e.ToString(), "CancelDestinationsProcess", LogLevel.Error);
                            processOutput[process] = false;
                        }

                        finally
                        {
                            PIX_Locker.Set(movementDivisionCard.KernelId.PrimaryKeyField.Value.ToString());
                        }
                        break;
                    }
            }
        }

        #endregion

        #region Private functions

        // Создание данных для xml
        private static void CreateXmlData(PriteTra.Common.BaseObject bo, ref XmlDocument xml)
        {
            // Appends one Data element to the root of xml, holding the object's primary key as
            // text and its ObjectType code; for any other type EntityName stays empty.
            var xData = xml.CreateElement("Data");
            var xKernelID = xml.CreateElement("KernelId");
            xKernelID.InnerText = bo.KernelId.PrimaryKeyField.Value.ToString();
            xData.AppendChild(xKernelID);
            var xEntityName = xml.CreateElement("EntityName");
            if (bo is DESTINATION_EXECUTE_ELEMENT)
                xEntityName.InnerText = ObjectType._0;
            else if (bo is PRESCRIPTION_RECORD)
                xEntityName.InnerText = ObjectType._1;
            xData.AppendChild(xEntityName);

            // Requires a document element, which the cancel case guarantees by seeding an empty
            // DataObjects root.
            xml.DocumentElement.AppendChild(xData);
        }

        #endregion
    }
}
