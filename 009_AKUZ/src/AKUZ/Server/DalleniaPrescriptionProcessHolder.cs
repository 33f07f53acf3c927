/*
 * Connects hospital prescriptions and their executions with an external pharmacy service over
 * REST. Notify watches saves, inserts and deletes of prescriptions, execute elements and statuses,
 * and runs processes whose Prepare branches build request objects and store them through
 * CreateMessage as MESSAGE_TO_DALLENIA rows with status 0, without sending them.
 * SendObjectToDalleniaThread periodically calls SendObjectToDallenia, which collects those rows
 * and runs SendMessageToDalleniaProcess to post each one and mark it 1 on success or 2 on failure.
 * Stock queries and realisation reports go straight through Request, and
 * GetRealisationFromDalleniaProcess saves execution data received from the service in one batch.
 * OnStart must build the RestClient before any call.
 */
using AKUZ.Entities;
using AKUZ.Server.API.Models;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Threading;
using Newtonsoft.Json;
using PHARM.Entities;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Entities;
using VCLib.Exceptions;

namespace AKUZ.Server
{
    /// <summary>
    /// Component holder that registers its processes and notify hooks with the framework, handles
    /// them in Prepare and Notify, and owns both the outgoing-queue thread and the REST client used
    /// by Request.
    /// </summary>
    internal class DalleniaPrescriptionProcessHolder : CachedDataHolder<string, string>
    {
        #region Константы

        /// <summary>
        /// Identifies this holder in the component manager, in the same way as the keys that
        /// GetReferences adds for the holders it depends on.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "DalleniaPrescriptionProcessHolder");

        #endregion

        #region Поля

        /// <summary>
        /// Built in OnStart from the Address parameter and disposed and cleared in OnStop. It stays
        /// null when Address is empty, and Request dereferences it without a check, so every branch
        /// that calls Request needs a configured Address.
        /// </summary>
        private RestClient restClient;

        /// <summary>
        /// Created once per holder with a back reference to it. GetThreads hands it to the
        /// framework, and OnStart starts it only when ActiveSend is true.
        /// </summary>
        private readonly SendObjectToDalleniaThread SOTDThread;

        /// <summary>
        /// Static, so every instance shares it. Keys are record IDs as text (a prescription's
        /// MedicalRecordID or an execute element ID) or, for batch sends, the process name. Each
        /// Wait is paired with a Set in a finally block, so the key is released on every exit,
        /// including exceptions and early returns.
        /// </summary>
        private readonly static PriteTra.Threading.Locker<string> PIX_Locker = new Locker<string>();
        #endregion

        public DalleniaPrescriptionProcessHolder()
        {
            Description = "Холдер интеграции назначений с Таттехфарм препараты";
            // Only creates the thread; nothing here starts it.
            SOTDThread = new SendObjectToDalleniaThread(this);
        }

        #region Компонентный менеджер

        /// <summary>
        /// Adds the object description holder and the parameters holder to the base dependency
        /// list; the base list is kept and extended rather than replaced.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> references = base.GetReferences();

            references.Add(ObjectDescriptionHolder.Key);
            references.Add(PriteTra.Common.Holders.ParametersHolder.Key);

            return references;
        }

        /// <summary>
        /// Registers every process name that Prepare handles, eight in all. Where an entity name is
        /// given the key ties the process to that entity; the others are registered by name only.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();

            keys.Add(new ProcessKey("GetStorageRemainsFromDalleniaProcess", "AKUZ.DEST_EXECUTE_ELEMENT_STATUS"));

            keys.Add(new ProcessKey("GetStorageBalanceFromDalleniaProcess"));
            keys.Add(new ProcessKey("GetRealisationFromDalleniaProcess"));
            keys.Add(new ProcessKey("CreateNewPrescriptionToDalleniaProcess", "AKUZ.HOSPITAL_DESTINATION"));
            keys.Add(new ProcessKey("DeleteDestinationDalleniaProcess", "AKUZ.HOSPITAL_DESTINATION"));
            keys.Add(new ProcessKey("CancelDestinationExecuteElementDalleniaProcess"));
            keys.Add(new ProcessKey("SendMessageToDalleniaProcess"));

            keys.Add(new ProcessKey("SendRealisationToDalleniaProcess", "AKUZ.DEST_EXECUTE_ELEMENT_STATUS"));
            return keys;
        }
        #endregion

        /// <summary>
        /// Single entry point for all eight processes, dispatched on process.Name. Some branches
        /// call the service synchronously through Request (stock balance, stock remains,
        /// realisation) and return or throw at once. The create, delete and cancel branches only
        /// queue a message through CreateMessage, and SendMessageToDalleniaProcess is the branch
        /// that delivers queued messages. A name matching no case does nothing.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "GetStorageBalanceFromDalleniaProcess":
                    {
                        // ByTrn selects which drug naming the result uses: true fills the TRN
                        // fields, false the MNN fields. Only a real bool is honoured; a missing or
                        // differently typed value leaves false.
                        bool byTrn = false;

                        object value = process.GetParameterValue("ByTrn");

                        if (value is bool)
                        {
                            var val = (bool)value;

                            byTrn = val;
                        }

                        var request = new RequestStorageBalance();

                        // The medical organisation is identified by the oid of the main LPU's
                        // EhrRusMdr308 record, so that reference has to be set.
                        request.mo = LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value;

                        // With MORemains set on the current division no divisionCode is sent, so
                        // the request is not narrowed to one division; otherwise the division ID
                        // goes as text.
                        if (!LocalConfiguration.CurrentPost.Division.MORemains.Value)
                        {
                            request.divisionCode = LocalConfiguration.CurrentPost.Division.DivisionID.Value.ToString();
                        }
                        request.trn = byTrn;

                        var response = Request(request, $"/PrescriptionsInventory");

                        // Success needs three things: HTTP 200, a BaseResponse with success true,
                        // and an empty errorText. Any other outcome throws a
                        // ClientInformationException, carrying the service's errorText when it
                        // gives one and a generic text otherwise.
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            var baseResponse = JsonConvert.DeserializeObject<BaseResponse>(response.Content);

                            if (baseResponse != null && baseResponse.success && string.IsNullOrEmpty(baseResponse.errorText))
                            {
                                // The payload sits in BaseResponse.data and is deserialized a
                                // second time, from its text form, into the concrete response
                                // type.
                                var responseData = JsonConvert.DeserializeObject<ResponseStorageBalance>(baseResponse.data.ToString());

                                // Results are transient REMAINS_FROM_DALLENIA objects, all created
                                // in one fresh Apartment; they are returned through processOutput
                                // and this branch does not save them.
                                var returnItems = new PriteTra.Common.QueryResult();
                                var apartment = new Apartment();

                                // A missing or empty item list still returns an empty Remains
                                // result instead of throwing.
                                if (responseData != null && responseData.items != null && responseData.items.Count > 0)
                                {
                                    foreach (var tInfo in responseData.items)
                                    {
                                        // Each response item becomes one new object in the shared
                                        // Apartment, filled field by field.
                                        var newItem = (REMAINS_FROM_DALLENIA)REMAINS_FROM_DALLENIA.GetInstance(true, apartment);

                                        newItem.Amount.Value = tInfo.amount;
                                        newItem.ExpirationDate.Value = tInfo.expirationDate;
                                        newItem.DoseView.Value = tInfo.doseView;

                                        // Dose is the part of DoseView before the first '№',
                                        // trimmed: for example "10 mg №30" splits into "10 mg "
                                        // and "30", giving "10 mg". Without '№' the whole DoseView
                                        // is used, and an empty DoseView gives an empty Dose.
                                        if (!newItem.DoseView.IsEmpty)
                                        {
                                            if (newItem.DoseView.Value.Contains("№"))
                                            {
                                                string[] parts = newItem.DoseView.Value.Split('№');

                                                newItem.Dose.Value = parts[0].Trim();

                                            }
                                            else
                                            {
                                                newItem.Dose.Value = newItem.DoseView.Value;
                                            }
                                        }
                                        else
                                        {
                                            newItem.Dose.Value = string.Empty;
                                        }

                                        newItem.LfCode.Value = tInfo.lfCode.Value;
                                        newItem.LfName.Value = tInfo.lfName;
                                        newItem.SmnnCode.Value = tInfo.SmnnCode;
                                        newItem.SmnnName.Value = tInfo.SmnnName;

                                        // Only the naming selected by byTrn is copied, and the
                                        // display name is built from it: TRN or MNN name, form
                                        // name, DoseView, expiry and amount, in that order.
                                        if (byTrn)
                                        {
                                            newItem.TrnCode.Value = tInfo.trnCode.Value;
                                            newItem.TrnName.Value = tInfo.trnName;
                                            newItem.Name.Value = string.Format("{0} {1} {2} Срок годности:{3} Остаток:{4}", newItem.TrnName.Value, newItem.LfName.Value, newItem.DoseView.Value, newItem.ExpirationDate.Value, newItem.Amount.Value);
                                        }
                                        else
                                        {
                                            newItem.MnnCode.Value = tInfo.mnnCode.Value;
                                            newItem.MnnName.Value = tInfo.mnnName;
                                            newItem.Name.Value = string.Format("{0} {1} {2} Срок годности:{3} Остаток:{4}", newItem.MnnName.Value, newItem.LfName.Value, newItem.DoseView.Value, newItem.ExpirationDate.Value, newItem.Amount.Value);
                                        }

                                        returnItems.Add(newItem);
                                    }
                                }

                                // The caller reads the list under the key Remains;
                                // GetStorageRemainsFromDalleniaProcess returns its list under the
                                // same key.
                                processOutput["Remains"] = returnItems;
                            }
                            else
                            {
                                var errorDescription = "Неизвестная ошибка получения остатков склада. Обратитесь к администратору!";
                                if (baseResponse != null && !string.IsNullOrEmpty(baseResponse.errorText))
                                {
                                    errorDescription = baseResponse.errorText;
                                }
                                throw new ClientInformationException(errorDescription);
                            }
                        }
                        else
                        {
                            // The message carries the HTTP status and RestSharp's ErrorMessage, or
                            // the inner exception's message when ErrorMessage is null.
                            throw new ClientInformationException($"Ошибка получения остатков склада(GetStorageBalanceFromDalleniaProcess). Обратитесь к администратору! Статус: {response.StatusCode}. {response.ErrorMessage ?? response.ErrorException?.Message}");
                        }
                    }
                    break;
                case "GetRealisationFromDalleniaProcess":
                    {
                        // process.Object carries the service's payload, already deserialized; any
                        // other object type makes this cast throw.
                        var loadRealisation = (PrescriptionRealisationResponse)process.Object;

                        // Security is bypassed for the whole import and set back to false in
                        // finally on every exit, including the rethrow from the catch.
                        SecurityManager.BypassSecurity = true;
                        try
                        {
                            // Only execute elements whose IDs appear in the payload and that also
                            // belong to the payload's prescription are loaded; both conditions go
                            // into one criteria set.
                            LexemList destExecuteElementIds = new LexemList();

                            foreach (var realItem in loadRealisation.realisationItems)
                            {
                                destExecuteElementIds.Add(new ConstOperand(realItem.prescriptionExecuteElementID));
                            }

                            Query searchQuery = new Query();
                            searchQuery.EntityName = DESTINATION_EXECUTE_ELEMENT._Entity;

                            Criteria searchCriteria = new Criteria();

                            searchCriteria.Add(new Criterion(DESTINATION_EXECUTE_ELEMENT.siaDestinationExecuteElementID, destExecuteElementIds, CriterionOperator.In));

                            searchCriteria.Add(new Criterion(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, new ConstOperand(loadRealisation.prescriptionId)));

                            searchQuery.Condition = searchCriteria;

                            // The paths prefetch the current status, the LPU of the prescription's
                            // card, which the post search below compares against, and the
                            // prescription's lek components, which the barcodes link to.
                            PathsCollection pathsCollection = new PathsCollection();
                            pathsCollection.Add(new Path(DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus));
                            pathsCollection.Add(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
                            pathsCollection.Add(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents));

                            searchQuery.ReturnAttributes = pathsCollection;

                            var queryRes = searchQuery.Run();
                            if (queryRes.Count > 0)
                            {
                                // Every loaded object shares one Apartment; the loop looks
                                // elements up in it by ID and creates the new status, barcode and
                                // drug objects there, so the batch save works on one set of
                                // objects.
                                var targetAppartment = queryRes[0].Apartment;

                                // Every change is gathered into this one process and run once
                                // after the loop, so an exception for any item leaves nothing
                                // saved. FromDallenia = true is read back in Notify to tell that
                                // this save came from the service.
                                Process saveProcess = new Process("BLANK_PROCESS");
                                saveProcess.SetParameterValue("FromDallenia", true);

                                // Per-call caches, so several items sharing a post, cancel reason
                                // or drug code cause one lookup each: posts keyed by SNILS and
                                // post type text, reasons by cancel code, goods IDs by prepCode.
                                Dictionary<string, int> posts = new Dictionary<string, int>();
                                Dictionary<int, EHR_RUS_A4HN5A96VT> reasons = new Dictionary<int, EHR_RUS_A4HN5A96VT>();

                                Dictionary<int, Guid> prepCodes = new Dictionary<int, Guid>();

                                foreach (var rec in loadRealisation.realisationItems)
                                {
                                    // The element is looked up by ID in the shared Apartment; a
                                    // null result throws the not-found exception below and aborts
                                    // the whole import.
                                    var execItem = targetAppartment[DESTINATION_EXECUTE_ELEMENT._Entity, rec.prescriptionExecuteElementID] as DESTINATION_EXECUTE_ELEMENT;

                                    if (execItem != null)
                                    {
                                        // Each realisation item gets a brand-new status object,
                                        // which replaces the element's status reference, and its
                                        // cancel text goes into AdditionalInfo.
                                        execItem.DestExecuteElementStatus = (DEST_EXECUTE_ELEMENT_STATUS)DEST_EXECUTE_ELEMENT_STATUS.GetInstance(true, targetAppartment);
                                        execItem.DestExecuteElementStatus.AdditionalInfo.Value = rec.cancelReasonText;

                                        int postId = -1;

                                        // The cache key is the SNILS text directly followed by the
                                        // post type text, with no separator between them.
                                        string postString = $"{rec.postSnils}{rec.postType}";
                                        if (!posts.TryGetValue(postString, out postId))
                                        {
                                            // Finds a post whose worker has this SNILS and whose
                                            // EhrRusUk23amlfl7 IdEHR equals postType, whose
                                            // resource period covers today (DateBegin on or before
                                            // today, DateEnd empty or on or after today), and
                                            // whose branch belongs to the same LPU as the
                                            // prescription's card. Top 1 takes one match, and its
                                            // ResourceID becomes the post ID.
                                            Criteria cond2 = new Criteria();
                                            cond2.Add(new Criterion(new Path(POST.sipWorker, WORKER.siaSnils), new ConstOperand(rec.postSnils)));
                                            cond2.Add(new Criterion(new Path(POST.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR), new ConstOperand(rec.postType)));

                                            cond2.Add(new Criterion(new Path(RESOURCE.siaDateBegin), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
                                            cond2.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(((AMBULANCE_CARD_RECORD)execItem.HospitalDestination).AmbulanceCard.CardLpu)));

                                            Criteria cond3 = new Criteria(ConditionType.Or);
                                            cond3.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(ConstOperand.NULL)));
                                            cond3.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                                            cond2.Add(cond3);

                                            QueryValue qv = new QueryValue(POST._Entity, cond2);
                                            qv.Top = 1;
                                            qv.Value = RESOURCE.siaResourceID;
                                            var qvRes = qv.Run();

                                            if (qvRes.Count > 0)
                                            {
                                                // The ID is cached only after a successful lookup; a
                                                // failed one throws at once, so nothing is cached
                                                // for it.
                                                postId = (int)qvRes[0][0];
                                                posts.Add(postString, postId);
                                            }
                                            else
                                            {
                                                // A missing post aborts the whole import through the
                                                // catch below.
                                                throw new ClientInformationException($"Не удалось найти должность со снилсом :{rec.postSnils} и типом должности:{rec.postType}!");
                                            }
                                        }

                                        execItem.DestExecuteElementStatus.Post = (POST)POST.GetInstance(postId, targetAppartment);
                                        // executeDateTime must match yyyyMMddTHH:mm:ss exactly,
                                        // with T taken literally; ParseExact throws on any other
                                        // shape, which also aborts the import.
                                        execItem.DestExecuteElementStatus.PostingDate.Value = DateTime.ParseExact(rec.executeDateTime, "yyyyMMddTHH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None);
                                        execItem.DestExecuteElementStatus.Status.Value = (int)rec.status;

                                        // cancelReason is optional: null and 0 both mean no
                                        // reason, and any other code must exist in the
                                        // EhrRusA4HN5A96VT dictionary, matched by PidEHR, or the
                                        // import fails.
                                        if (rec.cancelReason != null && rec.cancelReason != 0)
                                        {
                                            EHR_RUS_A4HN5A96VT reason = null;

                                            if (!reasons.TryGetValue((int)rec.cancelReason, out reason))
                                            {
                                                var qwCr = new Criteria();
                                                qwCr.Add(new Criterion(EHR_RUS_A4HN5A96VT.siaPidEHR, new ConstOperand((int)rec.cancelReason)));

                                                // The dictionary is read through GetEhrProcess in
                                                // the context of the status entity, returning at
                                                // most one record.
                                                var resCr = GetEhrProcess.GetEhrs("AKUZ.DEST_EXECUTE_ELEMENT_STATUS",
                                                    "EhrRusA4HN5A96VT",
                                                    qwCr,
                                                    new PathsCollection(EHR_RUS_A4HN5A96VT.siaEhrRusID),
                                                    1);

                                                if (resCr.Count > 0)
                                                {
                                                    // The record found is taken again by its EhrRusID
                                                    // into targetAppartment, so the reason and the
                                                    // status live in the same Apartment.
                                                    reason = (EHR_RUS_A4HN5A96VT)EHR_RUS_A4HN5A96VT.GetInstance(((EHR_RUS_A4HN5A96VT)(BaseObject)resCr[0]).EhrRusID, targetAppartment);
                                                    reasons.Add((int)rec.cancelReason, reason);
                                                }
                                                else
                                                {
                                                    throw new ClientInformationException($"Не удалось найти запись в справочнике, причин отмены назначения, с кодом :{rec.cancelReason}!");
                                                }

                                            }

                                            execItem.DestExecuteElementStatus.EhrRusA4HN5A96VT = reason;
                                        }


                                        // Drug details are attached only when infos has entries:
                                        // one barcode per item with Amount 1 and the item's
                                        // execution time, linked to the lek component named by
                                        // prescriptionItemId and holding one drug entry per info.
                                        if (rec.infos != null && rec.infos.Count > 0)
                                        {
                                            var newBarcode = (DEST_EXECUTE_DRUG_BARCODE)execItem.DestExecuteElementStatus.DestExecuteDrugBarcodes.AddNewChild();

                                            newBarcode.HospitalDestinationLekComponent = targetAppartment[HOSPITAL_DESTINATION_LEK_COMPONENT._Entity, rec.prescriptionItemId] as HOSPITAL_DESTINATION_LEK_COMPONENT;
                                            newBarcode.Amount.Value = 1;
                                            newBarcode.ExecuteDateTime.Value = DateTime.ParseExact(rec.executeDateTime, "yyyyMMddTHH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None);

                                            foreach (var recInfo in rec.infos)
                                            {
                                                var newItemInfo = (PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE)newBarcode.PatientAppointmentExecutionWithoutStorages.AddNewChild();

                                                Guid bofId = Guid.Empty;
                                                // Goods are matched by OtherID equal to prepCode
                                                // among active records only. Guid.Empty marks a
                                                // miss, and a miss throws at once below, so the
                                                // first unknown drug code aborts the import.
                                                if (!prepCodes.TryGetValue(recInfo.prepCode, out bofId))
                                                {
                                                    QueryValue qv = new QueryValue() { EntityName = BILL_OF_GOODS._Entity };
                                                    qv.Top = 1;
                                                    qv.Value = BILL_OF_GOODS.siaBillOfGoodsID;
                                                    Criteria qvC = new Criteria();
                                                    qvC.Add(new Criterion(BILL_OF_GOODS.siaOtherID, new ConstOperand(recInfo.prepCode)));
                                                    qvC.Add(new Criterion(BILL_OF_GOODS.siaActive, new ConstOperand(true)));
                                                    qv.Condition = qvC;
                                                    var qvRes = qv.Run();

                                                    if (qvRes.Count > 0)
                                                    {
                                                        bofId = (Guid)qvRes[0][0];
                                                        prepCodes.Add(recInfo.prepCode, bofId);
                                                    }
                                                }

                                                if (bofId != Guid.Empty)
                                                {
                                                    newItemInfo.BillOfGoods = (BILL_OF_GOODS)BILL_OF_GOODS.GetInstance(bofId, targetAppartment);

                                                    newItemInfo.Amount.Value = recInfo.amount;
                                                    newItemInfo.Serial.Value = recInfo.serial;
                                                    newItemInfo.LotNumber.Value = recInfo.lotNumber;
                                                    newItemInfo.PaymentType.Value = recInfo.paymentType;
                                                    newItemInfo.PackageType.Value = recInfo.packageType;
                                                    // expirationDate must be exactly yyyyMMdd; price is
                                                    // optional and stays unset when it is null.
                                                    newItemInfo.ExpirationDate.Value = DateTime.ParseExact(recInfo.expirationDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None);


                                                    if (recInfo.price != null)
                                                    {
                                                        newItemInfo.Price.Value = (decimal)recInfo.price;
                                                    }
                                                }
                                                else
                                                {
                                                    throw new ClientInformationException($"Не найден препарат с кодом:{recInfo.prepCode}!");
                                                }
                                            }
                                        }

                                        // The element's save is only queued here; nothing is
                                        // written until saveProcess.Run after the loop.
                                        saveProcess.Add(SaveProcess.Create(execItem));
                                    }
                                    else
                                    {
                                        throw new ClientInformationException($"Не найдено выполнения назначения с ID:{rec.prescriptionExecuteElementID}!");
                                    }
                                }
                                saveProcess.Run();
                            }
                            else
                            {
                                // An empty query result means that none of the payload's IDs were
                                // found for that prescription.
                                throw new ClientInformationException("Не найдено ни одного выполнения по указанны данным!");
                            }

                        }
                        catch (Exception ex)
                        {
                            // Every failure, including the ClientInformationExceptions thrown
                            // above, is logged together with the full incoming payload as JSON and
                            // rethrown as a new ClientInformationException that carries the
                            // original as its inner exception.
                            var jsonRequest = JsonConvert.SerializeObject(loadRealisation);

                            TraceWrapper.WriteLine($"Ошибка работы сервиса GetRealisationFromDalleniaProcess. Входящие параметры: {jsonRequest}. Ошибка: {ex}");
                            throw new ClientInformationException(ex.Message, "Ошибка", MessageBoxIcon.Error, ex);
                        }

                        finally
                        {
                            SecurityManager.BypassSecurity = false;
                        }
                    }
                    break;
                case "CreateNewPrescriptionToDalleniaProcess":
                    {
                        // Notify runs this branch after a KERNEL_INSERT of a prescription; the
                        // object must be a HOSPITAL_DESTINATION.
                        var hDest = (HOSPITAL_DESTINATION)process.Object;


                        // Uses the same lock key, the MedicalRecordID, as the delete branch, so
                        // the existence check and the queuing below are guarded together for one
                        // prescription.
                        string destId = PIX_Locker.Wait(hDest.MedicalRecordID.Value.ToString());
                        try
                        {
                            // Any existing message with this ObjId, whatever its status or request
                            // type, means the prescription was already queued, and nothing further
                            // is done.
                            Query checkDest = new Query();
                            checkDest.EntityName = "AKUZ.MESSAGE_TO_DALLENIA";
                            Criteria cond = new Criteria();
                            cond.Add(new Criterion(MESSAGE_TO_ANOTHER_SYSTEM.siaObjId, new ConstOperand(hDest.MedicalRecordID.Value)));
                            checkDest.Condition = cond;
                            checkDest.Top = 1;

                            var res = checkDest.Run();

                            if (res.Count == 0)
                            {
                                // One fetch loads everything the request needs: post and doctor,
                                // card LPU, patient identity, policy and phones, dosing frequency,
                                // lek components, execute element dates, and the movement cards
                                // reached through the event cast to EMERGENCY_EVENT.
                                hDest.FetchAttributes = new PathsCollection();
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipPost, POST.sipDivision));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipPost, POST.sipWorker, WORKER.siaFIO));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipPost, POST.sipWorker, WORKER.siaSnils));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipPost, POST.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaNameEHR));

                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSerial));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));

                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaAddedDate));

                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipEhrRusVls373, EHR_RUS_VLS373.siaCodeEHR));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipSubmissionConditionDestination, SUBMISSION_CONDITION_DESTINATION.siaName));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaTimeStart));

                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaTimeEnd));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaAmount));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaInterval));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.sichDaysOfWeek));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, BaseObject.SSDisplayName));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.siaSigna));

                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.siaDoseCount));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipProcedure));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.siaDoseViewNew));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipCMnn, C_MNN.siaNameRus));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipCMnn, C_MNN.siaOtherID));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipCTrn, C_TRN.siaNameRus));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipCTrn, C_TRN.siaOtherID));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipMedicationForms, MEDICATION_FORMS.siaName));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipMedicationForms, MEDICATION_FORMS.siaCode));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipEhrRus9a9g09e8kl, EHR_RUS_9A9G09E8KL.siaCodeEHR));
                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipEhrRus9a9g09e8kl, EHR_RUS_9A9G09E8KL.siaNameEHR));

                                hDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime));

                                hDest.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateIn));
                                hDest.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut));
                                hDest.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
                                hDest.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateOut));
                                hDest.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaChamber));

                                hDest.Fetch(false);

                                // Prescriptions whose first lek component has a Procedure are not
                                // sent. The return still passes through finally and releases the
                                // lock, and the Notify save path applies the same test.
                                if (hDest.HospitalDestinationLekComponents.Count > 0 && ((HOSPITAL_DESTINATION_LEK_COMPONENT)hDest.HospitalDestinationLekComponents[0]).Procedure != null)
                                {
                                    return;
                                }

                                // Required data: the card, its LPU's EhrRusMdr308 (source of mo)
                                // and an event that is an EMERGENCY_EVENT. Each missing piece
                                // throws, and the catch below logs it instead of passing it on.
                                if (hDest.AmbulanceCard == null)
                                {
                                    throw new ClientInformationException("Ошибка создания пакета в Таттех. Не заполнено поле амбулаторная карта!");
                                }
                                if (hDest.AmbulanceCard.CardLpu.EhrRusMdr308 == null)
                                {
                                    throw new ClientInformationException("Ошибка создания пакета в Таттех. Не заполнено поле оид МО!");
                                }
                                var amEvent = hDest.AmbulanceEvent as EMERGENCY_EVENT;
                                if (amEvent == null)
                                {
                                    throw new ClientInformationException("Ошибка создания пакета в Таттех. Случай не является стационарным!");
                                }

                                var request = new NewPrescriptionRequest();

                                request.prescriptionId = hDest.MedicalRecordID.Value;
                                request.divisionId = hDest.Post.Division.DivisionID.Value.ToString();
                                request.mo = hDest.AmbulanceCard.CardLpu.EhrRusMdr308.oid.Value;
                                request.patient = new Patient();

                                request.patient.firstName = hDest.AmbulanceCard.Patient.FirstName.Value;
                                request.patient.lastName = hDest.AmbulanceCard.Patient.LastName.Value;
                                request.patient.fatherName = hDest.AmbulanceCard.Patient.FatherName.Value;
                                // birthday is sent as yyyyMMdd, and sex is the patient's Sex code
                                // cast to the request enum.
                                request.patient.birthday = hDest.AmbulanceCard.Patient.Birthday.Value.ToString("yyyyMMdd");
                                request.patient.sex = (Sex)hDest.AmbulanceCard.Patient.Sex.Code.Value;
                                request.patient.snils = hDest.AmbulanceCard.Patient.SNILS.SnilsID.Value;
                                request.patient.docSeries = hDest.AmbulanceCard.Patient.DocSeries.Value;
                                request.patient.docNumber = hDest.AmbulanceCard.Patient.DocNumber.Value;
                                request.doctor = hDest.Post.Worker.FIO.Value;
                                request.doctorSnils = hDest.Post.Worker.Snils.Value;
                                // postName falls back to an empty string when the post has no
                                // EhrRusUk23amlfl7 reference.
                                request.postName = hDest.Post.EhrRusUk23amlfl7?.NameEHR.Value ?? "";

                                // Picks the first movement card whose planned and real stays both
                                // cover PostingDate: DateIn and RealDateIn on or before it, and
                                // each of DateOut and RealDateOut empty or on or after it. For
                                // example, with PostingDate at noon on day 3, a card entered on
                                // day 1 with both outs empty matches, while one with RealDateOut
                                // on day 2 does not.
                                if(amEvent.MedicalcardRegistration != null)
                                {
                                    MOVEMENTS_DIVISION_CARD targetCard = null;
                                    foreach (MOVEMENTS_DIVISION_CARD md in amEvent.MedicalcardRegistration.MovementsDivisionCards)
                                    {
                                        if(md.DateIn.Value <= hDest.PostingDate.Value && md.RealDateIn.Value <= hDest.PostingDate.Value)
                                        {
                                            if(md.DateOut.IsNull || md.DateOut.Value >= hDest.PostingDate.Value)
                                            {
                                                if (md.RealDateOut.IsNull || md.RealDateOut.Value >= hDest.PostingDate.Value)
                                                {
                                                    targetCard = md;
                                                    break;
                                                }
                                                    
                                            }
                                        }
                                    }

                                    // hospitalRoom is sent only when such a card exists and has a
                                    // Chamber value.
                                    if (targetCard != null && !targetCard.Chamber.IsNull)
                                    {
                                        request.hospitalRoom = targetCard.Chamber.Value;
                                    }
                                }

                                // The policy is read through the PolicyOMS step with PostingDate
                                // as its argument; anything that is not an OMS_POLICY, including
                                // null, leaves the policy fields unset.
                                var oms = hDest.GetAttribute(new Path(HOSPITAL_DESTINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, new StepString("PolicyOMS", new LexemList(new ConstOperand(hDest.PostingDate.Value))))) as OMS_POLICY;
                                if (oms != null)
                                {
                                    // PolicyForm 1 sends both number and serial; any other or
                                    // empty form sends the number only.
                                    if (!oms.PolicyForm.IsNull && oms.PolicyForm.Value == 1)
                                    {
                                        request.patient.omsNumber = oms.Number.Value;
                                        request.patient.omsSerial = oms.Serial.Value;
                                    }
                                    else
                                    {
                                        request.patient.omsNumber = oms.Number.Value;
                                    }
                                }

                                // Phones are sorted by AddedDate with the direction flag true
                                // before picking, so the result depends on that order: the first
                                // phone of type 3 that has a number is used, and no phone is sent
                                // if none qualifies.
                                hDest.AmbulanceCard.Patient.PhoneNumbers.Sort(new LexemList(PHONE_NUMBER.siaAddedDate), new[] { true });

                                foreach (PHONE_NUMBER ph in hDest.AmbulanceCard.Patient.PhoneNumbers)
                                {
                                    if(ph.PhoneType.Value == 3)
                                    {
                                        if (!ph.Number.IsNull)
                                        {
                                            request.patient.phone = ph.Number.Value;
                                            break;
                                        }
                                    }                                        
                                }

                                // Execute elements are sorted by DeclareDateTime and the first
                                // one's date, as yyyyMMdd, becomes beginDate; taking index 0
                                // requires the prescription to have at least one execute element.
                                hDest.DestinationExecuteElements.Sort(new LexemList(DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime));

                                var destElement = (DESTINATION_EXECUTE_ELEMENT)hDest.DestinationExecuteElements[0];

                                request.beginDate = destElement.DeclareDateTime.Value.ToString("yyyyMMdd");

                                if (hDest.EhrRusVls373 != null)
                                {
                                    request.introductionMetod = hDest.EhrRusVls373.CodeEHR.Value;
                                }

                                if (hDest.SubmissionConditionDestination != null)
                                {
                                    request.submissionCondition = hDest.SubmissionConditionDestination.Name.Value;
                                }

                                // Unlike the introduction method and submission condition above,
                                // which are optional, a frequency dictionary entry is required.
                                if (hDest.AppointmentsFrequencyDictionary == null)
                                {
                                    throw new ClientInformationException("Ошибка создания пакета в Таттех. Не заполнено поле Справочник переодичности назначений!");
                                }

                                request.signa = new Signa();
                                // ToShortTimeString follows the current thread culture, so the
                                // format of the time text depends on the server's settings.
                                request.signa.timeStart = hDest.AppointmentsFrequencyDictionary.TimeStart.Value.ToShortTimeString();
                                request.signa.timeEnd = hDest.AppointmentsFrequencyDictionary.TimeEnd.Value.ToShortTimeString();
                                request.signa.intervalType = (IntervalType)hDest.AppointmentsFrequencyDictionary.IntervalType.Value;
                                request.signa.amount = hDest.AppointmentsFrequencyDictionary.Amount.Value;
                                request.signa.interval = hDest.AppointmentsFrequencyDictionary.Interval.Value;
                                request.signa.daysOfWeek = hDest.AppointmentsFrequencyDictionary.DaysOfWeek.Value;
                                request.signa.name = hDest.AppointmentsFrequencyDictionary.DisplayName;
                                // reiterationCount is the number of execute elements divided by
                                // the frequency's Amount; for example 14 elements at Amount 2 give
                                // 7.
                                request.reiterationCount = hDest.DestinationExecuteElements.Count / hDest.AppointmentsFrequencyDictionary.Amount.Value;

                                request.signaText = hDest.Signa.Value;

                                request.items = new List<PrescriptionItem>();

                                // One item per lek component. Codes and names are copied only when
                                // their source reference or value is present, so absent ones keep
                                // the request object's defaults.
                                foreach (HOSPITAL_DESTINATION_LEK_COMPONENT recPr in hDest.HospitalDestinationLekComponents)
                                {
                                    var tRecPr = new PrescriptionItem();
                                    tRecPr.prescriptionItemId = recPr.HospitalDestinationLekComponentID.Value;
                                    if (!recPr.DoseCount.IsNull)
                                    {
                                        tRecPr.doseCount = recPr.DoseCount.Value;
                                    }
                                    if (!recPr.DoseViewNew.IsNull)
                                    {
                                        tRecPr.doseView = recPr.DoseViewNew.Value;
                                    }
                                    if (recPr.CMnn != null)
                                    {
                                        if (!recPr.CMnn.OtherID.IsNull)
                                        {
                                            tRecPr.mnnCode = recPr.CMnn.OtherID.Value;
                                        }
                                        tRecPr.mnnName = recPr.CMnn.NameRus.Value;
                                    }
                                    if (recPr.CTrn != null)
                                    {
                                        if (!recPr.CTrn.OtherID.IsNull)
                                        {
                                            tRecPr.trnCode = recPr.CTrn.OtherID.Value;
                                        }
                                        tRecPr.trnName = recPr.CTrn.NameRus.Value;
                                    }
                                    if (recPr.MedicationForms != null)
                                    {
                                        tRecPr.lfCode = recPr.MedicationForms.Code.Value;
                                        tRecPr.lfName = recPr.MedicationForms.Name.Value;
                                    }
                                    if (recPr.EhrRus9a9g09e8kl != null)
                                    {
                                        tRecPr.SmnnCode = recPr.EhrRus9a9g09e8kl.CodeEHR.Value;
                                        tRecPr.SmnnName = recPr.EhrRus9a9g09e8kl.NameEHR.Value;
                                    }

                                    request.items.Add(tRecPr);
                                }

                                request.executeElements = new List<PrescriptionExecuteElement>();

                                // Every execute element is listed with its ID and its
                                // DeclareDateTime as yyyyMMddTHH:mm:ss, the same text format that
                                // the import branch parses from executeDateTime.
                                foreach (DESTINATION_EXECUTE_ELEMENT execRec in hDest.DestinationExecuteElements)
                                {
                                    var newExecRec = new PrescriptionExecuteElement();

                                    newExecRec.prescriptionExecuteElementID = execRec.DestinationExecuteElementID.Value;

                                    newExecRec.declareDateTime = execRec.DeclareDateTime.Value.ToString("yyyyMMddTHH:mm:ss");

                                    request.executeElements.Add(newExecRec);
                                }

                                // The request is only stored, with type 0 and the
                                // /PrescriptionsCreateNew address, for the background sender; no
                                // HTTP call is made here.
                                CreateMessage(hDest.MedicalRecordID.Value, request, "/PrescriptionsCreateNew", 0, "AKUZ.HOSPITAL_DESTINATION");
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors are logged with the prescription ID and not rethrown, so the
                            // process that ran this branch does not see them, and no message is
                            // queued for this prescription.
                            TraceWrapper.WriteLine($"Ошибка создания сообщений в Dallenia!(id - {hDest.MedicalRecordID.Value}).{ex.ToString()}");
                        }
                        finally
                        {
                            PIX_Locker.Set(destId);
                        }
                    }
                    break;
                case "DeleteDestinationDalleniaProcess":
                    {
                        // A cancel is queued only when some message already exists for this
                        // prescription; if none exists, nothing is queued.
                        var hDest = (HOSPITAL_DESTINATION)process.Object;

                        string destId = PIX_Locker.Wait(hDest.MedicalRecordID.Value.ToString());
                        try
                        {
                            Query checkDest = new Query();
                            checkDest.EntityName = "AKUZ.MESSAGE_TO_DALLENIA";
                            checkDest.Condition = new Criterion(MESSAGE_TO_ANOTHER_SYSTEM.siaObjId, new ConstOperand(hDest.MedicalRecordID.Value));
                            checkDest.Top = 1;

                            var res = checkDest.Run();

                            if (res.Count > 0)
                            {
                                var cancelRequest = new CancelPrescriptionRequest();
                                cancelRequest.prescriptionId = hDest.MedicalRecordID.Value;
                                // Queued as type 1 at /PrescriptionsStatusSet with the same ObjId
                                // as the create message, so from then on the create branch's check
                                // also finds it.
                                cancelRequest.statusId = PrescriptionStatus.Cancel;

                                CreateMessage(hDest.MedicalRecordID.Value, cancelRequest, "/PrescriptionsStatusSet", 1, "AKUZ.HOSPITAL_DESTINATION");
                            }
                        }
                        finally
                        {
                            PIX_Locker.Set(destId);
                        }
                    }
                    break;
                case "CancelDestinationExecuteElementDalleniaProcess":
                    {
                        // Accepts two object types: a saved status, as run from the Notify save
                        // path, or an execute element, as run from Notify's Delete path. Any other
                        // object does nothing.
                        var execStatus = process.Object as DEST_EXECUTE_ELEMENT_STATUS;
                        if (execStatus != null)
                        {
                            // Fetches the element's prescription, the status value and comment
                            // text, the post's worker SNILS and post type ID, and the cancel
                            // reason ID.
                            execStatus.FetchAttributes = new PathsCollection();
                            execStatus.FetchAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sipDestinationExecuteElement, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination));
                            execStatus.FetchAttributes.Add(DEST_EXECUTE_ELEMENT_STATUS.sichStatus);
                            execStatus.FetchAttributes.Add(DEST_EXECUTE_ELEMENT_STATUS.siaAdditionalInfo);
                            execStatus.FetchAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sipPost, POST.sipWorker, WORKER.siaSnils));
                            execStatus.FetchAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sipPost, POST.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));
                            execStatus.FetchAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sipEhrRusA4HN5A96VT, EHR_RUS_A4HN5A96VT.siaIdEHR));
                            execStatus.Fetch(false);

                            Query checkDest = new Query();
                            checkDest.EntityName = "AKUZ.MESSAGE_TO_DALLENIA";
                            checkDest.Condition = new Criterion(MESSAGE_TO_ANOTHER_SYSTEM.siaObjId, new ConstOperand(execStatus.DestinationExecuteElement.HospitalDestination.MedicalRecordID.Value));
                            checkDest.Top = 1;
                            var res = checkDest.Run();

                            // Queued only when the prescription has a message and the status value
                            // is 1, the same value that makes Notify run this process.
                            if (res.Count > 0 && execStatus.Status.Value == 1)
                            {
                                // This lock is keyed by the execute element ID, not by the
                                // prescription ID used in the create and delete branches.
                                string execElementId = PIX_Locker.Wait(execStatus.DestinationExecuteElement.DestinationExecuteElementID.Value.ToString());

                                try
                                {
                                    var cancelRequest = new CancelPrescriptionExecuteElementRequest();
                                    // The reason code is optional, but a post without
                                    // EhrRusUk23amlfl7 throws; there is no catch here, so the
                                    // exception propagates out of this process.
                                    if (execStatus.EhrRusA4HN5A96VT != null)
                                    {
                                        cancelRequest.cancelReason = execStatus.EhrRusA4HN5A96VT.IdEHR.Value;
                                    }
                                    cancelRequest.cancelReasonText = execStatus.AdditionalInfo.Value;
                                    cancelRequest.prescriptionExecuteElementID = execStatus.DestinationExecuteElement.DestinationExecuteElementID.Value;
                                    cancelRequest.postSnils = execStatus.Post.Worker.Snils.Value;
                                    if (execStatus.Post.EhrRusUk23amlfl7 != null)
                                    {
                                        cancelRequest.postType = execStatus.Post.EhrRusUk23amlfl7.IdEHR.Value;
                                    }
                                    else
                                    {
                                        throw new ClientInformationException("В должности не указана ссылка на справочник ФРМР!");
                                    }

                                    CreateMessage(execStatus.DestinationExecuteElement.DestinationExecuteElementID.Value, cancelRequest, "/PrescriptionsExecutionCancel", 1, "AKUZ.DEST_EXECUTE_ELEMENT_STATUS");
                                }
                                finally
                                {
                                    PIX_Locker.Set(execElementId);
                                }
                            }
                        }
                        else
                        {
                            // For an execute element no message-existence check is made; the
                            // reason and the post come from the prescription's cancel reason and
                            // its CancelPost.
                            var execElement = process.Object as DESTINATION_EXECUTE_ELEMENT;

                            if (execElement != null)
                            {
                                execElement.FetchAttributes = new PathsCollection();
                                execElement.FetchAttributes.Add(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipEhrRusA4HN5A96VT, EHR_RUS_A4HN5A96VT.siaIdEHR));
                                execElement.FetchAttributes.Add(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipEhrRusA4HN5A96VT, EHR_RUS_A4HN5A96VT.siaNameEHR));
                                execElement.FetchAttributes.Add(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipCancelPost, POST.sipWorker, WORKER.siaSnils));
                                execElement.FetchAttributes.Add(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipCancelPost, POST.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));

                                execElement.Fetch(false);

                                var cancelRequest = new CancelPrescriptionExecuteElementRequest();

                                if (execElement.HospitalDestination.EhrRusA4HN5A96VT != null)
                                {
                                    cancelRequest.cancelReason = execElement.HospitalDestination.EhrRusA4HN5A96VT.IdEHR.Value;
                                    cancelRequest.cancelReasonText = execElement.HospitalDestination.EhrRusA4HN5A96VT.NameEHR.Value;
                                }

                                cancelRequest.prescriptionExecuteElementID = execElement.DestinationExecuteElementID.Value;
                                // With no CancelPost, postSnils becomes null through ?., and the
                                // null-conditional test below then throws.
                                cancelRequest.postSnils = execElement.HospitalDestination.CancelPost?.Worker.Snils.Value;
                                if (execElement.HospitalDestination.CancelPost?.EhrRusUk23amlfl7 != null)
                                {
                                    cancelRequest.postType = execElement.HospitalDestination.CancelPost.EhrRusUk23amlfl7.IdEHR.Value;
                                }
                                else
                                {
                                    throw new ClientInformationException("В должности не указана ссылка на справочник ФРМР!");
                                }

                                // The entity name here is AKUZ.DESTINATION_EXECUTE_ELEMENT, unlike
                                // the status branch, so the stored message records which kind of
                                // object produced it.
                                CreateMessage(execElement.DestinationExecuteElementID.Value, cancelRequest, "/PrescriptionsExecutionCancel", 1, "AKUZ.DESTINATION_EXECUTE_ELEMENT");
                            }
                        }
                    }
                    break;
                case "SendMessageToDalleniaProcess":
                    {
                        // process.Object is a LexemList of MESSAGE_TO_DALLENIA IDs, as built by
                        // SendObjectToDallenia.
                        var records = (LexemList)process.Object;

                        // Keyed by the process name, so every batch send shares one key and
                        // batches are guarded against each other.
                        string destId = PIX_Locker.Wait(process.Name);
                        try
                        {
                            // Reloads the messages by ID with only the fields needed to send them
                            // and record the outcome.
                            Query q = new Query { EntityName = "AKUZ.MESSAGE_TO_DALLENIA" };

                            PathsCollection pc = new PathsCollection();
                            pc.Add(new Path(MESSAGE_TO_ANOTHER_SYSTEM.siaMessage));
                            pc.Add(new Path(MESSAGE_TO_ANOTHER_SYSTEM.siaAdress));
                            pc.Add(new Path(MESSAGE_TO_ANOTHER_SYSTEM.siaDateSent));
                            pc.Add(new Path(MESSAGE_TO_ANOTHER_SYSTEM.sichStatus));
                            pc.Add(new Path(MESSAGE_TO_ANOTHER_SYSTEM.sichRequestType));
                            pc.Add(new Path(MESSAGE_TO_ANOTHER_SYSTEM.siaObjId));

                            Criteria cr = new Criteria();
                            cr.Add(new Criterion(MESSAGE_TO_ANOTHER_SYSTEM.siaMessageToAnotherSystemID, records, CriterionOperator.In));
                            q.Condition = cr;
                            q.ReturnAttributes = pc;

                            var resMessages = q.Run();

                            if(resMessages.Count > 0)
                            {
                                foreach (MESSAGE_TO_DALLENIA message in resMessages)
                                {
                                    // Messages already sent or already at status 1 are skipped, so
                                    // an ID passed twice, or one handled by an earlier batch, is
                                    // not posted again.
                                    if (message.DateSent.IsNull && message.Status.Value != 1)
                                    {
                                        var adr = message.Adress.Value;

                                        // The stored JSON text is sent to the address stored with
                                        // it, a path relative to the client's base address.
                                        var resultReq = Request(message.Message.Value, adr);

                                        if (resultReq == null || resultReq.ResponseStatus == ResponseStatus.Error || resultReq.StatusCode != HttpStatusCode.OK)
                                        {
                                            // Status 2 marks a failed send. SendObjectToDallenia
                                            // selects only status 0, so a message marked 2 is
                                            // never picked up again by the thread.
                                            message.Status.Value = 2;
                                            message.Error.Value = $"Ошибка отправки пакета в Таттех. Код - {resultReq.StatusCode}. Ошибка - ({resultReq.Content}).";

                                            KernelUpdateProcess.Create(message).Run();
                                        }
                                        else
                                        {
                                            // HTTP 200 alone is not enough: the body must also
                                            // report success with an empty errorText, otherwise
                                            // the message is marked 2 with the service's text or a
                                            // generic one.
                                            var baseResponse = JsonConvert.DeserializeObject<BaseResponse>(resultReq.Content);

                                            if (baseResponse == null || !baseResponse.success || !string.IsNullOrEmpty(baseResponse.errorText))
                                            {
                                                var errorDescription = "Неизвестная ошибка отправки сообщния в Таттех. Обратитесь к администратору!";
                                                if (baseResponse != null && !string.IsNullOrEmpty(baseResponse.errorText))
                                                {
                                                    errorDescription = baseResponse.errorText;
                                                }

                                                message.Status.Value = 2;
                                                message.Error.Value = $"Ошибка отправки пакета в Таттех. Ошибка - ({errorDescription}).";
                                                KernelUpdateProcess.Create(message).Run();
                                            }
                                            else
                                            {
                                                // Success marks status 1 and stamps DateSent with
                                                // LocalConfiguration's time. Each outcome is written
                                                // at once with KernelUpdateProcess, one message at a
                                                // time, so earlier results persist even if a later
                                                // message throws.
                                                message.Status.Value = 1;
                                                message.DateSent.Value = LocalConfiguration.GetDateTime();
                                                KernelUpdateProcess.Create(message).Run();
                                            }
                                        }
                                    }
                                }
                            }
                        }                       
                        finally
                        {
                            PIX_Locker.Set(destId);
                        }
                    }
                    break;
                case "GetStorageRemainsFromDalleniaProcess":
                    {
                        // process.Object must be a status; only its execute element is fetched,
                        // and that element's ID is sent as prescriptionItemId.
                        var execElementStatus = (DEST_EXECUTE_ELEMENT_STATUS)process.Object;

                        execElementStatus.FetchAttributes = new PathsCollection();
                        execElementStatus.FetchAttributes.Add(DEST_EXECUTE_ELEMENT_STATUS.sipDestinationExecuteElement);
                        execElementStatus.Fetch(false);

                        // Sgtin narrows the request only when it is non-empty. BGPathCollection
                        // chooses which goods attributes the lookup below loads; when it is
                        // passed, that same collection object gets the two additions.
                        string sgtin = process.GetParameterValue("Sgtin") as string;
                        PathsCollection retCol = process.GetParameterValue("BGPathCollection") as PathsCollection;

                        if (retCol == null)
                        {
                            retCol = new PathsCollection();
                        }

                        // OtherID is always added because the matching below reads bg.OtherID, and
                        // the display name is added alongside it.
                        retCol.Add(BILL_OF_GOODS.siaOtherID);
                        retCol.Add(BaseObject.SSDisplayName);

                        var request = new API.Models.StorageRemainsRequest();
                        request.prescriptionItemId = execElementStatus.DestinationExecuteElement.DestinationExecuteElementID.Value;

                        if (!string.IsNullOrEmpty(sgtin))
                        {
                            request.sgtin = sgtin;
                        }

                        var response = Request(request, $"/GetStorageRemains");

                        // The same three-part success test as the balance branch, with the same
                        // kinds of exception.
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            var baseResponse = JsonConvert.DeserializeObject<BaseResponse>(response.Content);

                            if (baseResponse != null && baseResponse.success && string.IsNullOrEmpty(baseResponse.errorText))
                            {
                                var responseData = JsonConvert.DeserializeObject<StorageRemainsResponse>(baseResponse.data.ToString());

                                var returnItems = new PriteTra.Common.QueryResult();
                                var apartment = new Apartment();

                                if (responseData != null && responseData.remains != null && responseData.remains.Count > 0)
                                {
                                    // tbg groups the returned remains by prepCode, and prepCodes
                                    // collects each distinct code once so a single query fetches
                                    // all goods. For example, remains with codes 7, 7 and 9 give
                                    // tbg {7: two items, 9: one item} and prepCodes [7, 9].
                                    Dictionary<int, List<REMAINS_FROM_DALLENIA>> tbg = new Dictionary<int, List<REMAINS_FROM_DALLENIA>>();
                                    LexemList prepCodes = new LexemList();

                                    foreach (var tInfo in responseData.remains)
                                    {
                                        var newItem = (REMAINS_FROM_DALLENIA)REMAINS_FROM_DALLENIA.GetInstance(true, apartment);

                                        
                                        newItem.Amount.Value = tInfo.amount;
                                        newItem.ExpirationDate.Value = tInfo.expirationDate;
                                        newItem.RemainsId.Value = tInfo.remainsId;
                                        newItem.PrepCode.Value = tInfo.prepCode;
                                        newItem.Name.Value = tInfo.name;
                                        newItem.QuantityInPackage.Value = tInfo.quantityInPackage;
                                        newItem.PackageType.Value = tInfo.packageType;
                                        newItem.Serial.Value = tInfo.serial;
                                        newItem.Price.Value = tInfo.price;
                                        newItem.LotNumber.Value = tInfo.lotNumber;
                                        newItem.PaymentType.Value = tInfo.paymentType;

                                        returnItems.Add(newItem);

                                        List<REMAINS_FROM_DALLENIA> rList;

                                        if(!tbg.TryGetValue(newItem.PrepCode.Value, out rList))
                                        {
                                            rList = new List<REMAINS_FROM_DALLENIA>();

                                            tbg.Add(newItem.PrepCode.Value, rList);

                                            prepCodes.Add(new ConstOperand(newItem.PrepCode.Value));
                                        }

                                        rList.Add(newItem);
                                    }

                                    // Each active goods record whose OtherID matches is attached
                                    // to every remains item with that code. Items with no active
                                    // match keep BillOfGoods empty, and if several active records
                                    // share a code the one iterated last wins.
                                    Query q = new Query() { EntityName = "PHARM.BILL_OF_GOODS", ReturnAttributes = retCol };
                                    Criteria c = new Criteria();
                                    c.Add(new Criterion(BILL_OF_GOODS.siaOtherID, prepCodes, CriterionOperator.In));
                                    c.Add(new Criterion(BILL_OF_GOODS.siaActive, new ConstOperand(true)));
                                    q.Condition = c;
                                    var qRes = q.Run();

                                    foreach (BILL_OF_GOODS bg in qRes)
                                    {
                                        List<REMAINS_FROM_DALLENIA> ttbg;

                                        if(tbg.TryGetValue(bg.OtherID.Value, out ttbg))
                                        {
                                            foreach (REMAINS_FROM_DALLENIA tbgT in ttbg)
                                            {
                                                tbgT.BillOfGoods = bg;
                                            }
                                        }
                                    }
                                }

                                processOutput["Remains"] = returnItems;
                            }
                            else
                            {
                                var errorDescription = "Неизвестная ошибка получения остатков склада. Обратитесь к администратору!";
                                if (baseResponse != null && !string.IsNullOrEmpty(baseResponse.errorText))
                                {
                                    errorDescription = baseResponse.errorText;
                                }
                                throw new ClientInformationException(errorDescription);
                            }
                        }
                        else
                        {
                            throw new ClientInformationException($"Ошибка получения остатков склада(GetStorageRemainsFromDalleniaProcess). Обратитесь к администратору! Статус: {response.StatusCode}. {response.ErrorMessage ?? response.ErrorException?.Message}");
                        }

                    }
                    break;
                case "SendRealisationToDalleniaProcess":
                    {
                        var execElementStatus = (DEST_EXECUTE_ELEMENT_STATUS)process.Object;

                        // Fetches the post's worker SNILS, its EhrRusUk23amlfl7 ID and the execute
                        // element.
                        execElementStatus.FetchAttributes = new PathsCollection();
                        execElementStatus.FetchAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sipPost, POST.sipWorker, WORKER.siaSnils));
                        execElementStatus.FetchAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sipPost, POST.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));
                        execElementStatus.FetchAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sipDestinationExecuteElement));
                        execElementStatus.Fetch(false);

                        // The post must reference EhrRusBo2nf8pt7n, whose IdEHR is sent as
                        // postType; without it the process throws before the status is checked.
                        if (execElementStatus.Post.EhrRusBo2nf8pt7n == null)
                        {
                            throw new ClientInformationException("В должности не указана ссылка на справочник ФРМР. Должности медицинского персонала!");
                        }

                        // Only status 0 is reported as a realisation; any other status ends the
                        // process without a call.
                        if (execElementStatus.Status.Value == 0)
                        {                           
                            var request = new PrescriptionRealisationRequest();

                            request.postSnils = execElementStatus.Post.Worker.Snils.Value;
                            request.postType = execElementStatus.Post.EhrRusBo2nf8pt7n.IdEHR.Value;
                            // The same yyyyMMddTHH:mm:ss format that the import branch parses.
                            request.executeDateTime = execElementStatus.PostingDate.Value.ToString("yyyyMMddTHH:mm:ss");
                            request.prescriptionExecuteElementID = execElementStatus.DestinationExecuteElement.DestinationExecuteElementID.Value;

                            request.remains = new List<BaseRemains>();

                            foreach (BaseObject bo in execElementStatus.DestExecuteDrugBarcodes)
                            {
                                var dsBar = (DEST_EXECUTE_DRUG_BARCODE)bo;

                                foreach (PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE info in dsBar.PatientAppointmentExecutionWithoutStorages)
                                {
                                    // Only drug entries linked to a REMAINS_FROM_DALLENIA record
                                    // are sent, each as that record's remainsId with the entry's
                                    // amount; the field must have a value and the reference must
                                    // be non-null.
                                    if (info.Fields["RemainsFromDallenia"].HasValue && info.RemainsFromDallenia != null)
                                    {
                                        var newRemain = new BaseRemains();
                                        newRemain.remainsId = info.RemainsFromDallenia.RemainsId.Value;
                                        newRemain.amount = info.Amount.Value;

                                        request.remains.Add(newRemain);
                                    }
                                }
                            }

                            // With no linked entries no call is made at all.
                            if (request.remains.Count > 0)
                            {
                                // Unlike the create and cancel branches, this call is made at
                                // once, and failures throw to the caller instead of being queued
                                // for retry.
                                var response = Request(request, $"/Realisation");

                                if (response.StatusCode == HttpStatusCode.OK)
                                {
                                    var baseResponse = JsonConvert.DeserializeObject<BaseResponse>(response.Content);

                                    if (baseResponse == null || !baseResponse.success || !string.IsNullOrEmpty(baseResponse.errorText))
                                    {
                                        var errorDescription = "Неизвестная ошибка получения остатков склада. Обратитесь к администратору!";
                                        if (baseResponse != null && !string.IsNullOrEmpty(baseResponse.errorText))
                                        {
                                            errorDescription = baseResponse.errorText;
                                        }
                                        throw new ClientInformationException(errorDescription);
                                    }
                                }
                                else
                                {
                                    throw new ClientInformationException($"Ошибка сприсания препаратов со склада. Обратитесь к администратору! Статус: {response.StatusCode}. {response.ErrorMessage ?? response.ErrorException?.Message}");
                                }
                            }
                        }
                    }
                    break;
            }
        }

        #region Описание процессов для обработки

        /// <summary>
        /// Subscribes Notify to saves of statuses, deletes of prescriptions and execute elements,
        /// and kernel inserts of prescriptions.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();

            keys.Add(new ProcessKey("Save", "AKUZ.DEST_EXECUTE_ELEMENT_STATUS"));
            keys.Add(new ProcessKey("Delete", "AKUZ.HOSPITAL_DESTINATION"));
            keys.Add(new ProcessKey("Delete", "AKUZ.DESTINATION_EXECUTE_ELEMENT"));
            keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.HOSPITAL_DESTINATION"));

            return keys;
        }

        /// <summary>
        /// Only the After stage is handled. It resolves the LPU code and division code of the post
        /// behind the object, asks MESSAGE_TO_DALLENIA.WorkWithDallenia whether that branch and
        /// division take part, and, when they do or the change came from the service, turns the
        /// event into one of the Prepare processes.
        /// </summary>
        public override void Notify(NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After)
            {
                // FromDallenia is honoured only when it is a bool. A missing flag, or one of any
                // other type, counts as false.
                var fromDallenia = process.GetParameter("FromDallenia");

                bool cancelFromDallenia = false;

                if (fromDallenia is bool)
                {
                    var fromDalleniaValue = (bool)fromDallenia;
                    cancelFromDallenia = fromDalleniaValue;
                }

                // workWith forces processing for data that came from the service, even in a
                // division that WorkWithDallenia does not select.
                bool workWith = cancelFromDallenia;

                // Every subscribed event is expected to carry a BaseObject as process.Object.
                var obj = (BaseObject)process.Object;
                bool wasWork = false;

                string postPartition = string.Empty;
                string postBranch = string.Empty;

                var destExecStatus = obj as DEST_EXECUTE_ELEMENT_STATUS;


                if (destExecStatus != null)
                {
                    destExecStatus.FetchAttributes = new PathsCollection();
                    // Only the LPU code and division code needed by WorkWithDallenia are fetched.
                    // Each object type reaches the post by a different path.
                    destExecStatus.FetchAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sipPost, POST.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
                    destExecStatus.FetchAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sipPost, POST.sipDivision, DIVISION.siaCode));

                    destExecStatus.Fetch(false);

                    postPartition = destExecStatus.Post.Division.Code.Value;
                    postBranch = destExecStatus.Post.Division.Branch.LpuMain.LpuCode.Value;

                }

                else
                {
                    var hosDest = obj as HOSPITAL_DESTINATION;

                    if (hosDest != null)
                    {
                        hosDest.FetchAttributes = new PathsCollection();
                        hosDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipPost, POST.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
                        hosDest.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipPost, POST.sipDivision, DIVISION.siaCode));

                        hosDest.Fetch(false);

                        postPartition = hosDest.Post.Division.Code.Value;
                        postBranch = hosDest.Post.Division.Branch.LpuMain.LpuCode.Value;
                    }
                    else
                    {
                        var desEl = obj as DESTINATION_EXECUTE_ELEMENT;

                        if (desEl != null)
                        {
                            desEl.FetchAttributes = new PathsCollection();
                            desEl.FetchAttributes.Add(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipPost, POST.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
                            desEl.FetchAttributes.Add(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipPost, POST.sipDivision, DIVISION.siaCode));


                            desEl.Fetch(false);

                            postPartition = desEl.HospitalDestination.Post.Division.Code.Value;
                            postBranch = desEl.HospitalDestination.Post.Division.Branch.LpuMain.LpuCode.Value;
                        }
                    }
                }

                // wasWork is decided from the post's LPU code and division code; either it or
                // workWith is enough to continue.
                wasWork = MESSAGE_TO_DALLENIA.WorkWithDallenia(postBranch, postPartition);

                if (workWith || wasWork)
                {
                    if (process.Name == "Save")
                    {
                        // Saves made with FromDallenia = true come from data received from the
                        // service. Skipping them here keeps a cancellation that came from the
                        // service from being sent back to it.
                        if (obj.Description.Name == "AKUZ.DEST_EXECUTE_ELEMENT_STATUS" && !workWith)
                        {
                            // Only status saves reach this point; saves of other entities under
                            // the Save key do nothing here.
                            var execStatus = (DEST_EXECUTE_ELEMENT_STATUS)process.Object;

                            // Reloads the status value, the procedure link of the prescription's
                            // lek components, and the amounts of the drug entries: exactly the
                            // data that the two checks below read.
                            execStatus.FetchAttributes = new PathsCollection();
                            execStatus.FetchAttributes.Add(DEST_EXECUTE_ELEMENT_STATUS.sichStatus);
                            execStatus.FetchAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sipDestinationExecuteElement, 
                                DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipProcedure));
                            execStatus.FetchAttributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes, 
                                DEST_EXECUTE_DRUG_BARCODE.sicPatientAppointmentExecutionWithoutStorages, PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE.siaAmount)); 


                            execStatus.Fetch(false);

                            // Runs only for prescriptions with no lek components or without a
                            // procedure on the first one (the create branch skips those that have
                            // one), and only when this save changed Status.
                            if ((execStatus.DestinationExecuteElement.HospitalDestination.HospitalDestinationLekComponents.Count <= 0 ||
                            ((HOSPITAL_DESTINATION_LEK_COMPONENT)execStatus.DestinationExecuteElement.HospitalDestination.HospitalDestinationLekComponents[0]).Procedure == null)
                            && execStatus.Status.WasEdited)
                            {
                                // Status 1 is the cancel case: the drug entries under each barcode
                                // are cleared in memory, the cancel process runs, and the return
                                // skips the zero-amount cleanup below.
                                if (execStatus.Status.Value == 1)
                                {

                                    foreach (BaseObject bo in execStatus.DestExecuteDrugBarcodes)
                                    {
                                        ((DEST_EXECUTE_DRUG_BARCODE)bo).PatientAppointmentExecutionWithoutStorages.RemoveAll();
                                    }


                                    Process cancelDalleniaProcess = new Process("CancelDestinationExecuteElementDalleniaProcess", execStatus);
                                    cancelDalleniaProcess.Run();
                                    return;
                                }

                                // Any other status change drops drug entries whose Amount is empty
                                // or zero. The index steps back after each removal because the
                                // next entry shifts into the freed slot: with amounts [0, 0, 5],
                                // index 0 is removed twice, then index 0 holds 5, which stays.
                                foreach (DEST_EXECUTE_DRUG_BARCODE barcode in execStatus.DestExecuteDrugBarcodes)
                                {
                                    for (int info = 0; info < barcode.PatientAppointmentExecutionWithoutStorages.Count; info++)
                                    {
                                        var dr = (PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE)barcode.PatientAppointmentExecutionWithoutStorages[info];

                                        if (dr.Amount.IsNull || dr.Amount.Value == Decimal.Zero)
                                        {
                                            barcode.PatientAppointmentExecutionWithoutStorages.Remove(dr);

                                            info -= 1;
                                        }


                                    }
                                }

                                
                            }
                            // Убираем отображение в мут объекта препарата с нулевым количеством
                        }
                    }
                    else if (process.Name == "KERNEL_INSERT")
                    {
                        // Only prescription inserts are handled; the create process does its own
                        // already-queued check and locking.
                        switch (obj.Description.Name)
                        {
                            case "AKUZ.HOSPITAL_DESTINATION":
                                var hDest = (HOSPITAL_DESTINATION)process.Object;

                                // Runs synchronously inside Notify; the create branch catches its
                                // own errors, so a failed build does not surface from the insert.
                                Process processToTThread = new Process("CreateNewPrescriptionToDalleniaProcess", hDest);

                                processToTThread.Run();

                                break;
                        }
                    }
                    else if (process.Name == "Delete")
                    {

                        var hDest = obj as HOSPITAL_DESTINATION;

                        if (hDest != null)
                        {
                            // The flag is set on the running Delete process, so an execute element
                            // Delete that reads this same process sees it and queues no cancel of
                            // its own; one cancel for the whole prescription is queued instead.
                            process.SetParameterValue("DeleteAllDestination", true);


                            Process processToTThread = new Process("DeleteDestinationDalleniaProcess", hDest);

                            // Runs synchronously; the delete branch has no catch, so its errors
                            // propagate out of Notify.
                            processToTThread.Run();
                        }
                        else
                        {
                            var execElement = obj as DESTINATION_EXECUTE_ELEMENT;

                            if (execElement != null)
                            {
                                var processParam = process.GetParameter("DeleteAllDestination");
                                // A missing flag counts as false; a present one is converted with
                                // Convert.ToBoolean.
                                var deleteAllDestination = processParam == null ? false : Convert.ToBoolean(process.GetParameter("DeleteAllDestination"));

                                if (!deleteAllDestination)
                                {
                                    // An element deleted without that flag queues a cancel for
                                    // that single element.
                                    Process processToTThread = new Process("CancelDestinationExecuteElementDalleniaProcess", execElement);
                                    processToTThread.Run();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Static batch step of the sender thread: selects up to top messages with status 0,
        /// narrowed further by cc when given, ordered by CreateDateTime, and hands their IDs to
        /// SendMessageToDalleniaProcess. Failed messages get status 2 and drop out of this
        /// selection, while messages left at 0 by an exception are selected again on the next pass.
        /// </summary>
        public static void SendObjectToDallenia(Criteria cc, int top)
        {
            try
            {
                SecurityManager.BypassSecurity = true;
                Query qr = new Query("AKUZ.MESSAGE_TO_DALLENIA");
                Criteria c = new Criteria();
                c.Add(new Criterion(MESSAGE_TO_ANOTHER_SYSTEM.sichStatus, new ConstOperand(0)));
                if(cc != null)
                {
                    c.Add(cc);
                }
                qr.Condition = c;
                qr.ReturnAttributes = new PathsCollection();
                qr.ReturnAttributes.Add(new Path(MESSAGE_TO_ANOTHER_SYSTEM.siaDateSent));
                qr.ReturnAttributes.Add(new Path(MESSAGE_TO_ANOTHER_SYSTEM.sichRequestType));
                // top caps the batch size; the thread passes SendObjectCount, default 100.
                qr.Top = top;
                qr.AddLexemToOrderBy(MESSAGE_TO_ANOTHER_SYSTEM.siaCreateDateTime);
                var res = qr.Run();
                if (res != null && res.Count > 0)
                {
                    LexemList ids = new LexemList();

                    foreach (MESSAGE_TO_DALLENIA rec in res)
                    {
                        ids.Add(new ConstOperand(rec.MessageToAnotherSystemID.Value));
                    }
                    // The inner catch logs a send failure and the outer one logs a query failure.
                    // Neither rethrows, so the thread keeps looping, and finally always sets
                    // BypassSecurity back to false.
                    try
                    {
                        if (ids.Count > 0)
                        {
                            Process process = new Process("SendMessageToDalleniaProcess", ids);
                            process.Run();
                        }

                    }
                    catch (Exception ex)
                    {
                        TraceWrapper.WriteLine("SendObjectToPharmacyThread: SendMessageToDalleniaProcess -  " + ex.ToString(), "DalleniaProcessHolder", LogLevel.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine("SendObjectToPharmacyThread: " + ex.ToString(), "DalleniaProcessHolder", LogLevel.Error);
            }
            finally
            {
                SecurityManager.BypassSecurity = false;
            }
        }

        #endregion

        #region Работа с потоками

        /// <summary>
        /// Adds the sender thread to the base thread list under its ThreadName.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            Dictionary<string, SafeLoopThread> threads = base.GetThreads();
            threads.Add(SOTDThread.ThreadName, SOTDThread);
            return threads;
        }

        /// <summary>
        /// Поток отправки накопленных в очереди сообщений в Таттех
        /// </summary>
        private class SendObjectToDalleniaThread : SafeLoopThread
        {
            /// <summary>
            /// Back reference through which each pass reads the holder's CI parameters.
            /// </summary>
            private readonly DalleniaPrescriptionProcessHolder _holder;

            /// <summary>
            /// The thread name given to the base is the class name.
            /// </summary>
            public SendObjectToDalleniaThread(DalleniaPrescriptionProcessHolder holder) : base(nameof(SendObjectToDalleniaThread))
            {
                _holder = holder;
            }

            /// <summary>
            /// Reads the batch size and the pause on each pass, so parameter changes apply without
            /// a restart. SendObjectToDallenia catches its own errors, so this catch only sees
            /// failures in the parameter reads or the context; it then sets 30 minutes instead of
            /// SendObjectTimeOut minutes (default 1).
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                try
                {
                    int count = _holder.CI.GetParameterValueInt("SendObjectCount", 100);
                    int timeOut = _holder.CI.GetParameterValueInt("SendObjectTimeOut", 1);

                    using (new ApartmentContext(true))
                    {
                        SendObjectToDallenia(null, count);
                    }

                    timeout = TimeSpan.FromMinutes(timeOut);
                }
                catch (Exception ex)
                {
                    timeout = TimeSpan.FromMinutes(30);
                    TraceWrapper.WriteLine("SendObjectToDalleniaThread: " + ex.ToString(), "DalleniaProcessHolder", LogLevel.Error);
                }

                // Returns true after a failure as well, with the longer timeout set.
                return true;
            }
        }

        #endregion

        #region Общие методы холдера

        /// <summary>
        /// The client is built only once, and only from a non-empty Address; an empty Address is
        /// logged and leaves restClient null. The sender thread starts only when ActiveSend is true
        /// (default false); otherwise this holder does not start it.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);

            if (restClient == null)
            {
                var address = CI.GetParameterValue("Address");

                if (String.IsNullOrEmpty(address))
                {
                    TraceWrapper.WriteLine($"{nameof(DalleniaPrescriptionProcessHolder)}: Отсутствует или пуст параметр холдера \"{"Address"}\"");
                }
                else
                {
                    var clientOptions = new RestClientOptions(address);
                    restClient = new RestClient(clientOptions);
                }
            }

            if (CI.GetParameterValueBool("ActiveSend", false))
            {
                SOTDThread.Start();
            }

        }

        protected override void OnStop()
        {
            base.OnStop();

            // Disposes and clears the client so the next OnStart builds a new one from the Address
            // parameter as it is then.
            restClient?.Dispose();
            restClient = null;
        }
        #endregion

        /// <summary>
        /// Queues a request instead of sending it. The message gets status 0, which
        /// SendObjectToDallenia selects, the source object's ID in ObjId, the entity description of
        /// entName, the request type (0 for the create call, 1 for the status and cancel calls in
        /// this class), the endpoint path in Adress, and the object serialized to JSON in Message.
        /// </summary>
        private void CreateMessage(Guid objId, object json, string serviceName, int type, string entName)
        {
            var newMessage = (MESSAGE_TO_DALLENIA)BaseObject.GetInstance("AKUZ.MESSAGE_TO_DALLENIA", true);
            newMessage.Status.Value = 0;
            newMessage.ObjId.Value = objId;
            // ENTITIES is taken in the message's own Apartment by the description index of
            // entName, so entName has to name a known entity.
            newMessage.Entities = (VCLib.Entities.ENTITIES)newMessage.Apartment.GetInstance("VCLib.ENTITIES", ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entName).Index);
            newMessage.RequestType.Value = type;
            newMessage.Adress.Value = serviceName;
            newMessage.Message.Value = JsonConvert.SerializeObject(json);
            SaveProcess.Run(newMessage);
        }
        /// <summary>
        /// Builds a request (POST by default) to url relative to the client's base address, with
        /// JSON headers. DalleniaToken, when set, is sent unchanged as the Authorization header
        /// value. Callers read StatusCode, Content and the error fields from the returned response.
        /// </summary>
        private RestResponse Request(object json, string url, RestSharp.Method method = RestSharp.Method.Post)
        {
            var restRequest = new RestRequest(url, method);
            restRequest.AddHeader("Cache-Control", "no-cache");
            restRequest.AddHeader("Content-Type", "application/json");
            restRequest.AddHeader("charset", "UTF-8");

            var tatToken = CI.GetParameterValue("DalleniaToken");

            if (!string.IsNullOrEmpty(tatToken))
            {
                restRequest.AddHeader("Authorization", tatToken);
            }

            // A null json sends the request without a body.
            if (json != null)
                restRequest.AddJsonBody(json);

            return restClient.Execute(restRequest);
        }
    }
}
