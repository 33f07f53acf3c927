/*
 * Runs the first-load process for datamart entities and handles publishing of datamart objects.
 * Prepare accepts only the first-load process name, uses GetFunc to pick a paging fetch function
 * for the entity name, and pulls pages of NumberOfObjectToFetch rows until a page comes back
 * empty. Each page goes either straight to RabbitMQ or to a separate send process, depending on
 * UseOnlyRabbit. A shared store of datamart objects lives on the head process under the
 * "DatamartObjects" data key, grouped by entity name. Collected objects can also be written to one
 * JSON file per entity and read back in pages of the same size.
 */
using AKUZ.Entities;
using AKUZ.Server.Services.Datamart;
using AKUZ.Server.Services.Datamart.ShowCase;
using EHR.Entities;
using FIAS.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using Newtonsoft.Json;
using RabbitMQ.Client;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Entities;
using VCLib.Tools;
using VCLib.WebApi;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    public partial class FrAvroSerializationHolder : HolderBase
    {
        /// <summary>
        /// Matches the name only against three exact, case-sensitive kernel process names, so any
        /// other spelling returns false.
        /// </summary>
        private static bool ProcessIsLowLewelKernel(Process process)
        {
            return process.Name == "KERNEL_DELETE" || process.Name == "KERNEL_INSERT" || process.Name == "KERNEL_UPDATE";
        }

        /// <summary>
        /// Merges obj into the head process's store, keyed by entity name. The type checks run in a
        /// fixed order: single object, plain collection, complex collection, then complex object.
        /// An object matching several of them is handled by the first. A null obj returns before
        /// the store is touched, and a type matching none of the checks is ignored without error.
        /// </summary>
        private static void SetRabbitSendObjectToProcess(Process process, IRabbitSendObject obj)
        {
            if (obj == null) return;
            // The store sits on the head process rather than on the given one, so every process
            // under the same head reads and merges into one shared store.
            var headProcess = process.GetHeadProcess();
            var dmObjects = headProcess.GetDataValue("DatamartObjects") as ComplexDatamartObjectCollection;
            // The store is created on first use and attached to the head process, so later calls
            // and TryGetDatamartObjectByIdFromProcess find it.
            if (dmObjects == null)
            {
                dmObjects = new ComplexDatamartObjectCollection();
                headProcess.SetDataValue("DatamartObjects", dmObjects);
            }

            if (obj is IDatamartObject dmObject)
            {
                // When the entity already has a collection, the object is merged into it with
                // AddWithReplace instead of a second collection being added for the same entity
                // name.
                if (dmObjects.TryGetValue(dmObject.GetEntityName(), out var dmObjectCollection))
                {
                    dmObjectCollection.AddWithReplace(dmObject);
                    return;
                }

                // With no collection for this entity yet, a new one is seeded with the object and
                // registered under its entity name.
                dmObjectCollection = new DatamartObjectCollection(dmObject, true);
                dmObjects.Add(dmObjectCollection);
                return;
            }

            if (obj is IDatamartObjectCollection dmObjectCollectionObj)
            {
                // An incoming collection is merged with AddRangeWithReplace when its entity is
                // already present; otherwise the collection is added to the store as it is.
                if (dmObjects.TryGetValue(dmObjectCollectionObj.EntityName, out var dmObjectCollection))
                {
                    dmObjectCollection.AddRangeWithReplace(dmObjectCollectionObj);
                    return;
                }

                dmObjects.Add(dmObjectCollectionObj);
                return;
            }

            if (obj is ComplexDatamartObjectCollection compObjectCollection)
            {
                // Each inner collection of a complex collection is merged or added on its own,
                // keyed by its own entity name, so one call can touch several entities.
                foreach (var itemCollection in compObjectCollection)
                {
                    if (dmObjects.TryGetValue(itemCollection.EntityName, out var dmObjectCollection))
                    {
                        dmObjectCollection.AddRangeWithReplace(itemCollection);
                        continue;
                    }

                    dmObjects.Add(itemCollection);
                }
                return;
            }

            if (obj is ComplexDatamartObject compObject)
            {
                // Each member object of a complex object goes to the collection for its own
                // entity, and a collection is created for any entity not yet present.
                foreach (var itemObject in compObject)
                {
                    if (dmObjects.TryGetValue(itemObject.GetEntityName(), out var dmObjectCollection))
                    {
                        dmObjectCollection.AddWithReplace(itemObject);
                        continue;
                    }

                    dmObjectCollection = new DatamartObjectCollection(itemObject, true);
                    dmObjects.Add(dmObjectCollection);
                }
                return;
            }
        }

        /// <summary>
        /// Looks up one stored object by id. It returns false when the head process has no store,
        /// when no collection exists for the entity, or when the collection's TryGetObject fails.
        /// dmObject is preset to null so it is null when the first two lookups fail.
        /// </summary>
        private static bool TryGetDatamartObjectByIdFromProcess(Process process, DatamartObjectInfo datamartObjectInfo, IDatamartObjectId datamartObjectId, out IDatamartObject dmObject)
        {
            dmObject = null;
            var headProcess = process.GetHeadProcess();
            var dmObjects = headProcess.GetDataValue("DatamartObjects") as ComplexDatamartObjectCollection;
            return dmObjects != null && dmObjects.TryGetValue(datamartObjectInfo.EntityName, out var dmObjectCollection) && dmObjectCollection.TryGetObject(datamartObjectId, out dmObject);
        }

        #region override methods
        /// <summary>
        /// Adds the first-load process key, with a null second argument, to the keys the base class
        /// returns, so this holder also receives that process.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var p = base.GetProcessKeys();
            p.Add(new ProcessKey(FrDatamartFirstLoadProcessName, null));
            return p;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // The output starts as false so that an abort or an exception leaves the process
            // marked unsuccessful. It becomes true only after every page has been sent.
            processOutput[process] = false;
            if (process.Name == FrDatamartFirstLoadProcessName)
            {
                string entityName = process.GetParameterValue<string>("EntityName");
                try
                {
                    // An entity name that GetFunc does not know gives null. The exception thrown
                    // here is caught below, logged and rethrown wrapped with the entity name.
                    var f = GetFunc(entityName);
                    if (f == null)
                    {
                        throw new InvalidOperationException("В процесс " + process.Name + " передан неизвестный параметр - " + entityName);
                    }

                    // Offset paging starts at 0 and grows by the page size until the fetch
                    // function returns false on an empty page. Example: page size 500 and 1200
                    // rows fetch offsets 0, 500 and 1000 with data, then offset 1500 returns false
                    // and the loop ends.
                    int processCount = 0;
                    while (f(processCount, NumberOfObjectToFetch, out var idoc))
                    {
                        // Pages go either straight to RabbitMQ or to the send holder process. With
                        // the send holder, a holder that is not running throws, which stops the
                        // load.
                        if (UseOnlyRabbit)
                        {
                            SendObjectToRabbit(idoc);
                        }
                        else
                        {
                            SendObjectToFrDatamartSendHolder(idoc);
                        }

                        processCount += NumberOfObjectToFetch;
                    }
                    TraceWrapper.WriteLine("Загрузка сущности " + entityName + " завершена ");
                    processOutput[process] = true;
                }
                catch (Exception e)
                {
                    // The full exception text goes into both the log entry and the new exception,
                    // and the original exception is also kept as its inner exception.
                    string errorMessage = $"{process.Name} не удалось выполнить первичную загрузку. EntityName: {entityName}. Exception: {e}";
                    TraceWrapper.WriteLine(errorMessage, "FrAvroSerializationHolder", LogLevel.Error);
                    throw new Exception(errorMessage, e);
                }
            }
            else
            {
                // Any other process name is aborted instead of left unhandled. The output stays
                // false.
                process.Abort("Обработчик подписан на неизвестный процесс.");
            }
        }



        /// <summary>
        /// Reads back a file written by WriteCollectedDatamartObjectCollectionsToFiles. The file
        /// name without its extension is the entity name, which selects the collection type for
        /// deserializing. The result is split into chunks of NumberOfObjectToFetch objects.
        /// </summary>
        private IDatamartObjectCollection[] GetSavedDatamartObjectCollectionsFromFile(string filePath)
        {
            try
            {
                var entityName = System.IO.Path.GetFileNameWithoutExtension(filePath);

                IDatamartObjectCollection[] objectCollections;
                string jsonText = File.ReadAllText(filePath);
                var datamartObjectInfo = DatamartTools.EPGU.ObjectInfoes.GetDatamartObjectInfoByEntityName(entityName);

                var l = (IList)JsonConvert.DeserializeObject(jsonText, datamartObjectInfo.CollectionType);
                int step = NumberOfObjectToFetch;
                // A list no larger than one page becomes a single collection. This includes an
                // empty list, which gives one empty collection rather than an empty array.
                if (l.Count > step)
                {
                    // Ceiling division sizes the array. Example: 1200 items with a step of 500
                    // give (1200 + 499) / 500 = 3 chunks holding 500, 500 and 200 items.
                    objectCollections = new IDatamartObjectCollection[(l.Count + step - 1) / step];

                    for (int i = 0; i < l.Count; i++)
                    {
                        int indexArr = i / step;
                        // A new chunk starts at every multiple of step, so index i always falls in
                        // chunk i / step, which was just created or already filled.
                        if (i % step == 0)
                        {
                            objectCollections[indexArr] = new DatamartObjectCollection(datamartObjectInfo, step);
                        }
                        objectCollections[indexArr].Add((IDatamartObject)l[i]);
                    }
                }
                else
                {
                    objectCollections = new IDatamartObjectCollection[1];
                    var idoc = new DatamartObjectCollection(datamartObjectInfo, l.Count);
                    idoc.AddRange(l);
                    objectCollections[0] = idoc;
                }

                return objectCollections;
            }
            catch (Exception e)
            {
                // Any failure, such as a missing file, an unknown entity or bad JSON, is rethrown
                // with the file path. The original exception appears only as text in the message.
                throw new Exception($"ReadSavedCollectionException. FilePath: {filePath}. Exception: {e}");
            }
        }

        /// <summary>
        /// Groups objects of the four known shapes into fresh collections per entity name, then
        /// writes one JSON file per entity into _currentDirectoryPath. A null list writes nothing.
        /// An unknown item type throws before any file is written, because writing starts only
        /// after the whole list has been grouped.
        /// </summary>
        private void WriteCollectedDatamartObjectCollectionsToFiles(IEnumerable<IRabbitSendObject> list)
        {
            if (list == null) return;
            var collections = new ComplexDatamartObjectCollection();
            foreach (var item in list)
            {
                if (item is IDatamartObject item1)
                {
                    // A collection is created per entity the first time that entity is seen. Later
                    // items for the same entity are merged into it with replace semantics instead
                    // of being duplicated.
                    if (!collections.TryGetValue(item1.GetEntityName(), out var collection))
                    {
                        collection = new DatamartObjectCollection(item1.GetDatamartObjectInfo(), 0);
                        collections.Add(collection);
                    }
                    collection.AddWithReplace(item1);
                }
                else if (item is IDatamartObjectCollection item2)
                {
                    if (!collections.TryGetValue(item2.EntityName, out var collection))
                    {
                        collection = new DatamartObjectCollection(item2.DatamartObjectInfo, item2.Count);
                        collections.Add(collection);
                    }
                    collection.AddRangeWithReplace(item2);
                }
                else if (item is ComplexDatamartObject item3)
                {
                    foreach (var item4 in item3)
                    {
                        if (!collections.TryGetValue(item4.GetEntityName(), out var collection))
                        {
                            collection = new DatamartObjectCollection(item4.GetDatamartObjectInfo(), 0);
                            collections.Add(collection);
                        }
                        collection.AddWithReplace(item4);
                    }
                }
                else if (item is ComplexDatamartObjectCollection item5)
                {
                    // Each inner collection of a complex collection is merged under its own entity
                    // name, so one item can add to several output files.
                    foreach (var c in item5)
                    {
                        if (!collections.TryGetValue(c.EntityName, out var collection))
                        {
                            collection = new DatamartObjectCollection(c.DatamartObjectInfo, c.Count);
                            collections.Add(collection);
                        }

                        collection.AddRangeWithReplace(c);
                    }
                }
                else
                {
                    throw new InvalidOperationException($"Передан неизвестный тип. Type: {item.GetType()}. Object: {item}");
                }
            }

            foreach (var item in collections)
            {
                var str = JsonConvert.SerializeObject(item);
                // The file is named after the entity name so the reader can recover the entity
                // from the file name. File.WriteAllText overwrites any earlier file for the same
                // entity.
                File.WriteAllText(System.IO.Path.Combine(_currentDirectoryPath, item.EntityName + ".json"), str, Encoding.UTF8);
            }
        }

        /// <summary>
        /// Publishes an object, splitting the complex shapes into separate messages. Complex types
        /// are checked before the single-object and collection types, so a complex value is always
        /// split rather than sent whole.
        /// </summary>
        private void SendHandledObject(IRabbitSendObject obj)
        {
            if (obj is ComplexDatamartObjectCollection complexCol)
            {
                foreach (var item in complexCol)
                {
                    // An inner collection with more than one item is sent as one message. A
                    // collection of one item is sent as that single object, and an empty
                    // collection sends nothing.
                    if (item.Count > 1)
                    {
                        SendObjectToRabbit(item);
                        continue;
                    }

                    foreach (var item1 in item)
                    {
                        SendObjectToRabbit(item1);
                    }
                }
            }
            else if (obj is ComplexDatamartObject complexObj)
            {
                foreach (var item in complexObj)
                {
                    SendObjectToRabbit(item);
                }
            }
            else if (obj is IDatamartObject dmObj)
            {
                SendObjectToRabbit(dmObj);
            }
            else if (obj is IDatamartObjectCollection dmCol)
            {
                SendObjectToRabbit(dmCol);
            }
            else
            {
                // Types outside the four handled shapes throw, so nothing unexpected is published
                // silently.
                throw new InvalidOperationException($"Передан неизвестный обьект. Object: {obj}");
            }
        }
        /// <summary>
        /// The exception is logged and then published to RabbitMQ as a message of its own through
        /// the same retry path.
        /// </summary>
        private void HandleError(HandledException exception)
        {
            TraceWrapper.WriteLine($"Обработано исключение: {exception}", "FrAvroSerializationHolder", LogLevel.Error);
            SendObjectToRabbit(exception);
        }

        /// <summary>
        /// Serializes once before the loop, so every retry publishes the same payload. The loop
        /// blocks the calling thread until a publish succeeds. It has no attempt limit and waits 10
        /// ms after each failure.
        /// </summary>
        private void SendObjectToRabbit(IRabbitSendObject irso)
        {
            bool isPublished = false;
            int numberOfTry = 1;
            var ro = SerializeObject(irso);
            do
            {
                try
                {
                    // The routing key is also used as the message id. The headers come from the
                    // object itself.
                    _rabbitMQPublishHolder.Get<RabbitMQPublishHolder>().Publish(
                        exchangeName: RabbitExchangeName,
                        routingKey: irso.GetRoutingKey(),
                        data: ro,
                        messageId: irso.GetRoutingKey(),
                        contentType: "application/json",
                        type: null,
                        headers: irso.GetHeaders(),
                        replyTo: null
                    );
                    isPublished = true;
                }
                catch (Exception e)
                {
                    // Logs only odd-numbered attempts (1, 3, 5 and so on), which halves the log
                    // volume while publishing keeps failing.
                    if ((numberOfTry & 1) == 1)
                    {
                        string errorMessage = null;
                        // The log wording depends only on whether the object has headers:
                        // "collection" when it does, "object" when it does not.
                        if (irso.GetHeaders() != null)
                        {
                            errorMessage = $"Не удалось загрузить коллекцию в Rabbit. Попытка {numberOfTry}. RoutingKey: {irso.GetRoutingKey()}. Exception: {e}";
                        }
                        else
                        {
                            errorMessage = $"Не удалось загрузить обьект в Rabbit. Попытка {numberOfTry}. RoutingKey: {irso.GetRoutingKey()}. Exception: {e}";
                        }
                        TraceWrapper.WriteLine(errorMessage, "FrAvroSerializationHolder", LogLevel.Error);
                    }
                    numberOfTry++;
                    Thread.Sleep(10);
                }
            } while (!isPublished);

            // A success entry is written only when DatamartHandledObjectsLog is enabled, so normal
            // runs do not log every publish.
            if (DatamartHandledObjectsLog.Enabled)
            {
                TraceWrapper.WriteLine("В раббит загружен объект. RoutingKey: " + irso.GetRoutingKey() + ". ObjectInfo: " + irso.GetRabbitSendObjectInfo(), "FrAvroSerializationHolder", LogLevel.Info);
            }
        }


        /// <summary>
        /// Requires the send holder to be in the Running state and throws otherwise. It then wraps
        /// obj in a new process with a fixed name and runs it.
        /// </summary>
        private void SendObjectToFrDatamartSendHolder(object obj)
        {
            if (_frDatamartSendHolder.State != ExecutionState.Running)
            {
                throw new InvalidOperationException($"{nameof(FrDatamartSendHolder)} имеет состояние {_frDatamartSendHolder.State}");
            }
            var p = new Process("FrDatamartSendSerializatedDataProcess", obj);
            p.Run();
        }

        /// <summary>
        /// Maps the entity name passed to the first-load process onto its paging fetch function.
        /// Matching is exact and case-sensitive. Some keys differ from the method names:
        /// "slot_hidden" maps to TryGetListOfSlot, and "locations" maps to TryGetListOfLocation. An
        /// unknown name returns null, which Prepare turns into an exception.
        /// </summary>
        private TryGetListOfObjects GetFunc(string topicName)
        {
            switch (topicName)
            {
                case "mo":
                    {
                        return TryGetListOfMo;
                    }
                case "patient":
                    {
                        return TryGetListOfPatient;
                    }
                case "resource":
                    {
                        return TryGetListOfResource;
                    }
                case "attachment":
                    {
                        return TryGetListOfAttachment;
                    }
                case "book":
                    {
                        return TryGetListOfBook;
                    }
                case "slot_hidden":
                    {
                        return TryGetListOfSlot;
                    }
                case "service":
                    {
                        return TryGetListOfService;
                    }
                case "referral":
                    {
                        return TryGetListOfReferral;
                    }
                case "observation":
                    {
                        return TryGetListOfObservation;
                    }
                case "unaccessible_period":
                    {
                        return TryGetListOfUnaccessablePeriod;
                    }
                case "profilecode_resource":
                    {
                        return TryGetListOfProfilecodeResource;
                    }
                case "locations":
                    {
                        return TryGetListOfLocation;
                    }
                case "resource_location":
                    {
                        return TryGetListOfResourceLocation;
                    }
                case "medvisit":
                    {
                        return TryGetListOfMedVisit;
                    }
                case "medcase":
                    {
                        return TryGetListOfMedCase;
                    }
            }
            return null;
        }

        /// <summary>
        /// Fetches one page of BRANCH rows, filtered by a criterion on the LpuMain then LpuSettings
        /// path, and maps each row to a DM_Mo. The nested paths added to ReturnAttributes are the
        /// same ones read back later with GetAttributeAsString.
        /// </summary>
        private bool TryGetListOfMo(int offset, int top, out IDatamartObjectCollection idoc)
        {
            var c = new Criterion(new Path(BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings), new BaseObjectOperand("AKUZ.LPU_SETTINGS", null, null), true);
            var query = new Query();
            query.Condition = c;
            query.EntityName = "AKUZ.BRANCH";
            query.ReturnAttributes.Add(BRANCH.siaName);
            query.ReturnAttributes.Add(BRANCH.sichLpuType);
            query.ReturnAttributes.Add(BRANCH.siaRegistryPhones);
            query.ReturnAttributes.Add(BRANCH.sichDatamartPermission);
            query.ReturnAttributes.Add(new Path(BRANCH.sipLpuMain, LPU_MAIN.siaNameFull));
            query.ReturnAttributes.Add(new Path(BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
            query.ReturnAttributes.Add(new Path(BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
            query.ReturnAttributes.Add(new Path(BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR));
            query.ReturnAttributes.Add(new Path(BRANCH.silAddress, ADDRESS.siaAddressFederalService));
            query.ReturnAttributes.Add(new Path(BRANCH.silAddress, ADDRESS.sipCity, CITY.sipRegion, REGION.siaOkato));
            query.ReturnAttributes.Add(new Path(BRANCH.silAddress, ADDRESS.sipFullADDR2, FullADDR2.siaAOGUID));
            // Ordering by LpuID keeps offset paging stable, so consecutive pages neither overlap
            // nor skip rows.
            query.AddLexemToOrderBy(new Path(BRANCH.siaLpuID));

            query.Top = top;
            query.Offset = offset;
            var queryResult = query.Run();
            // An empty page returns false with a null collection, which is what ends the paging
            // loop in Prepare.
            if (queryResult.Count != 0)
            {
                idoc = new DatamartObjectCollection(DM_Mo.DATAMART_OBJECT_INFO, queryResult.Count);
                foreach (BRANCH mo in queryResult)
                {
                    var dmmo = new DM_Mo();
                    dmmo.id = mo.PrimaryKeyAsString;
                    dmmo.rmis_id = _DatamartRmisId;
                    dmmo.name = mo.Name.Value;
                    // Every first-load record gets the current local time as create_ts and sys_op
                    // 0.
                    dmmo.create_ts = LocalConfiguration.GetDateTime();
                    dmmo.sys_op = 0;
                    // The EHR link is optional. When it is absent, parent_id, branch_id and
                    // branch_name keep their defaults, and each field is null when its source
                    // attribute is null.
                    if (mo.EhrRusBr9ap1s2qb != null)
                    {
                        dmmo.parent_id = mo.EhrRusBr9ap1s2qb.mo_oid.IsNull ? null : mo.EhrRusBr9ap1s2qb.mo_oid.Value;
                        dmmo.branch_id = mo.EhrRusBr9ap1s2qb.CodeEHR.IsNull ? null : mo.EhrRusBr9ap1s2qb.CodeEHR.Value;
                        dmmo.branch_name = mo.EhrRusBr9ap1s2qb.NameEHR.IsNull ? null : mo.EhrRusBr9ap1s2qb.NameEHR.Value;
                    }
                    dmmo.parent_name = mo.LpuMain.NameFull.IsNull ? null : mo.LpuMain.NameFull.Value;
                    // The address, OKATO, FIAS GUID and phone are read as strings through the same
                    // paths requested above.
                    dmmo.address = mo.GetAttributeAsString(new Path(BRANCH.silAddress, ADDRESS.siaAddressFederalService));
                    dmmo.region_okato = mo.GetAttributeAsString(new Path(BRANCH.silAddress, ADDRESS.sipCity, CITY.sipRegion, REGION.siaOkato));
                    dmmo.address_fias_guid = mo.GetAttributeAsString(new Path(BRANCH.silAddress, ADDRESS.sipFullADDR2, FullADDR2.siaAOGUID));
                    dmmo.phone = mo.GetAttributeAsString(BRANCH.siaRegistryPhones);
                    // The enabled flag comes from the branch's datamart permission and tag_age
                    // from its LPU type, both through helper methods.
                    dmmo.enabled = GetMoEnabledByBranchDatamartPermission(mo.DatamartPermission);
                    dmmo.tag_age = GetMoTagAgeByBranchLpuType(mo.LpuType);
                    idoc.Add(dmmo);
                }
                return true;
            }
            idoc = null;
            return false;
        }

        /// <summary>
        /// Fetches one page of patients and maps each to a DM_Patient. Patients that have an
        /// ambulance card matching the DeathInfo criterion are excluded, because the child-exists
        /// condition has Not set.
        /// </summary>
        private bool TryGetListOfPatient(int offset, int top, out IDatamartObjectCollection idoc)
        {
            var c = new Criteria();
            var cc = new CriterionChildExists();
            cc.Not = true;
            cc.Path = new Path(PATIENT.sicAmbulanceCards);
            cc.EntityName = "AKUZ.AMBULANCE_CARD";
            cc.Condition = new Criterion(new Path(AMBULANCE_CARD.silDeathInfo), new BaseObjectOperand("AKUZ.DEATH_INFO", null, null), true);
            c.Add(cc);

            var query = new Query();
            query.Condition = c;
            query.EntityName = "AKUZ.PATIENT";
            query.ReturnAttributes.Add(new Path(PATIENT.siaPatientID));
            query.ReturnAttributes.Add(new Path(PATIENT.siaFirstName));
            query.ReturnAttributes.Add(new Path(PATIENT.siaLastName));
            query.ReturnAttributes.Add(new Path(PATIENT.siaFatherName));
            query.ReturnAttributes.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnilsID));
            query.ReturnAttributes.Add(new Path(PATIENT.siaPolicyOmsNumber));
            query.ReturnAttributes.Add(new Path(PATIENT.siaBirthday));
            query.ReturnAttributes.Add(new Path(PATIENT.sipSex, ENUMS.siaAlias));
            query.ReturnAttributes.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber));
            query.ReturnAttributes.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.sipInsurer, INSURER.sipOKATO, INSURER_REGION.sipRegion, REGION.siaCode));

            // Ordering by PatientID keeps offset paging stable across pages.
            query.AddLexemToOrderBy(new Path(PATIENT.siaPatientID));
            query.Top = top;
            query.Offset = offset;
            var queryResult = query.Run();
            if (queryResult.Count != 0)
            {
                idoc = new DatamartObjectCollection(DM_Patient.DATAMART_OBJECT_INFO, queryResult.Count);
                foreach (PATIENT item in queryResult)
                {
                    var dmItem = new DM_Patient();
                    dmItem.id = item.PatientID.Value.ToString();
                    dmItem.rmis_id = _DatamartRmisId;
                    dmItem.birthdate = item.Birthday.Value;
                    dmItem.gender = item.Sex.Alias.Value;
                    dmItem.create_ts = LocalConfiguration.GetDateTime();
                    dmItem.sys_op = 0;
                    dmItem.oms_number = item.GetAttributeAsString(new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber));
                    dmItem.oms_region = item.GetAttributeAsString(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.sipInsurer, INSURER.sipOKATO, INSURER_REGION.sipRegion, REGION.siaCode));
                    // Dashes and spaces are stripped from the SNILS, so "000-000-000 00" becomes
                    // "00000000000".
                    dmItem.snils = item.GetAttributeAsString(new Path(PATIENT.sipSNILS, SNILS.siaSnilsID)).Replace("-", "").Replace(" ", "");
                    // The names are optional. Each name and its normalized form are set only when
                    // the source attribute is not null, and both are left at their defaults
                    // otherwise.
                    if (!item.FirstName.IsNull)
                    {
                        dmItem.firstname = item.FirstName.Value;
                        dmItem.norm_firstname = NormalizeString(dmItem.firstname);
                    }
                    if (!item.LastName.IsNull)
                    {
                        dmItem.lastname = item.LastName.Value;
                        dmItem.norm_lastname = NormalizeString(dmItem.lastname);
                    }
                    if (!item.FatherName.IsNull)
                    {
                        dmItem.middlename = item.FatherName.Value;
                        dmItem.norm_middlename = NormalizeString(dmItem.middlename);
                    }
                    idoc.Add(dmItem);
                }
                return true;
            }
            idoc = null;
            return false;
        }
        #endregion override methods
    }
}
