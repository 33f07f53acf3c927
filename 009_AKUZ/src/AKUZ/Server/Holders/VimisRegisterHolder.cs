/*
 * Maintains VIMIS register rows and their consolidated info through named processes and
 * notifications. OnLoad reads every AKUZ.VIMIS_CONSOLIDATION_SETTING row into a concurrent
 * dictionary keyed by setting ID, and OnStart installs it as the cache. AfterCommit notifications
 * for inserted, updated or deleted settings keep that cache in step. Before a card note is saved,
 * Notify loads the fields it needs; if the note qualifies, it queues one patient-registration
 * subprocess per selected profile bit and stores consolidators on the process. Prepare builds SQL
 * text or child processes for each process name, and Execute later runs the stored SQL text inside
 * the server transaction.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using PriteTra;
using PriteTra.Collections.Expressions;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Expression.Visitors;
using PriteTra.LogFile;
using PriteTra.Parsing;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Server.Processing;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Server.Holders
{
    using AKUZ.Entities;
    using VimisRegister;

    internal class VimisRegisterHolder : VCLib.Common.HolderBase
    {
        #region Внешние ключи

        /// <summary>
        /// Ключ компонента
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "VimisRegisterHolder");

        #endregion

        #region Константы

        /// <summary>
        /// Имя бизнес-процесса, очищающего данные в сводной таблице VIMIS_CONSOLIDATION_INFO
        /// </summary>
        public const string ClearVimisConsolidatedInfo = "ClearVimisConsolidatedInfo";

        /// <summary>
        /// Имя бизнес-процесса снятия отметки о проблеме
        /// обновления связанного регистра
        /// </summary>
        public const string MarkVimisRegisterSuccess = "MarkVimisRegisterSuccess";

        /// <summary>
        /// Имя бизнес-процесса отметки о проблеме
        /// обновления связанного регистра
        /// </summary>
        public const string MarkVimisRegisterError = "MarkVimisRegisterError";

        #endregion

        #region Внутренние константы

        /// <summary>
        /// Имя бизнес-процесса, отвечающего за заполнение данных в сводной таблице VIMIS_CONSOLIDATION_INFO
        /// </summary>
        private const string RecreateVimisConsolidatedInfo = "RecreateVimisConsolidatedInfo";

        /// <summary>
        /// Process that inserts a VIMIS_REGISTER row for a patient; it is registered only for
        /// AKUZ.PATIENT and created from Notify with a WhereToSend parameter.
        /// </summary>
        private const string VimisRegisterPatientProcess = "VimisRegisterPatientProcess";

        #endregion


        /// <summary>
        /// Settings cache, replaced as a whole on start and nulled on unload; volatile makes each
        /// read see the latest reference, and readers copy it to a local before use.
        /// </summary>
        private volatile ConcurrentDictionary<Guid, ConsolidationSetting> _consolidationSettings;

        public VimisRegisterHolder()
        {
            Description = "Холдер по работе с регистрами ВИМИС";
        }

        #region Переопределенные методы <HolderBase>

        /// <summary>
        /// Adds the object description holder and the parameters holder to the references the base
        /// holder reports.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            var list = base.GetReferences();

            list.Add(ObjectDescriptionHolder.Key);
            list.Add(PriteTra.Common.Holders.ParametersHolder.Key);

            return list;
        }

        protected override void OnLoad(Dictionary<string, object> data)
        {
            // A fresh dictionary is built during load and handed over through data; it only
            // becomes visible to other methods when OnStart assigns it.
            var consolidationSettings = new ConcurrentDictionary<Guid, ConsolidationSetting>();
            var query = new Query("AKUZ.VIMIS_CONSOLIDATION_SETTING");
            // Step.All fetches every attribute, so each ConsolidationSetting is built from the
            // complete row.
            query.ReturnAttributes = new PathsCollection(Step.All);

            foreach (VIMIS_CONSOLIDATION_SETTING setting in query.Run())
            {
                // TryAdd keeps the first entry if two rows share an ID.
                consolidationSettings.TryAdd(setting.VimisConsolidationSettingID.Value, new ConsolidationSetting(setting));
            }

            data["settings"] = consolidationSettings;
        }

        protected override void OnStart(Dictionary<string, object> data)
        {
            // Relies on OnLoad having stored the dictionary under the "settings" key; the cast
            // fails if another type is stored there.
            _consolidationSettings = (ConcurrentDictionary<Guid, ConsolidationSetting>)data["settings"];
        }

        protected override void OnUnload()
        {
            // Once the cache is null, Notify skips card-note consolidation and AfterCommit skips
            // its cache updates.
            _consolidationSettings = null;
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            // Each key pairs a process name with an entity name; ClearVimisConsolidatedInfo,
            // MarkVimisRegisterSuccess and MarkVimisRegisterError are registered for the register
            // entity and for every card note entity.
            var keys = base.GetProcessKeys();

            keys.Add(new ProcessKey(RecreateVimisConsolidatedInfo, "AKUZ.VIMIS_REGISTER"));

            keys.Add(new ProcessKey(ClearVimisConsolidatedInfo, "AKUZ.VIMIS_REGISTER"));

            foreach (var entityName in CARD_NOTE.CardNoteEntities)
            {
                keys.Add(new ProcessKey(ClearVimisConsolidatedInfo, entityName));
            }

            foreach (var entityName in CARD_NOTE.CardNoteEntities)
            {
                keys.Add(new ProcessKey(MarkVimisRegisterSuccess, entityName));
            }

            foreach (var entityName in CARD_NOTE.CardNoteEntities)
            {
                keys.Add(new ProcessKey(MarkVimisRegisterError, entityName));
            }

            keys.Add(new ProcessKey(MarkVimisRegisterSuccess, "AKUZ.VIMIS_REGISTER"));
            keys.Add(new ProcessKey(MarkVimisRegisterError, "AKUZ.VIMIS_REGISTER"));

            keys.Add(new ProcessKey(VimisRegisterPatientProcess, "AKUZ.PATIENT"));

            // Registered with a null entity name, so this export process is not tied to an entity
            // type.
            keys.Add(new ProcessKey("ExportVimisSettingProcess", (string)null));

            return keys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "ExportVimisSettingProcess":
                    // The process object is expected to be a list of setting IDs; IDs missing from
                    // the cache are skipped silently, and an empty list yields just the root
                    // element.
                    var consolidationSettingIDs = process.Object as List<Guid>;

                    using (var ms = new System.IO.MemoryStream())
                    {
                        using (var xtw = System.Xml.XmlWriter.Create(ms, new System.Xml.XmlWriterSettings() { Encoding = System.Text.Encoding.UTF8, Indent = true }))
                        {
                            // The output is indented UTF-8 XML with a VimisConsolidationSettings
                            // root that holds each found setting's XML in list order.
                            xtw.WriteStartElement("VimisConsolidationSettings");

                            foreach (var id in consolidationSettingIDs)
                            {
                                ConsolidationSetting setting;

                                if (_consolidationSettings.TryGetValue(id, out setting))
                                {
                                    setting.WriteXml(xtw);
                                }
                            }

                            xtw.WriteEndElement();
                        }

                        // Read after the writer's using block has ended, so the disposed writer
                        // has flushed all buffered output into the stream.
                        processOutput[process] = ms.ToArray();
                    }

                    break;

                case VimisRegisterPatientProcess:

                    // Objects that are not patients produce no command, so Execute finds nothing
                    // to run.
                    var patient = process.Object as PATIENT;

                    if (patient == null)
                        break;

                    var vimisRegisterDescription = BaseObject.GetObjectDescription("AKUZ.VIMIS_REGISTER");

                    // WhereToSend is the single profile bit set in Notify, mapped through
                    // DescriptionIndexFromSendType to the value stored in type_.
                    var whereToSend = VIMIS_REGISTER.DescriptionIndexFromSendType((int)process.GetParameterValue("WhereToSend"));

                    // INSERT ... SELECT ... WHERE NOT EXISTS adds a row with a new GUID key, the
                    // patient, the type and AutoRefreshFailed '0', but only if no row with the
                    // same type and patient exists. For example, a second save of patient P with
                    // bit 4 finds the first row and inserts nothing.
                    string cmd = string.Format(
@"INSERT INTO {0}
({1}, {2}, type_, {3})
SELECT '{4}', '{5}', {6}, '0' 
WHERE NOT EXISTS(SELECT * FROM {7} where type_ = {8} and {9} = '{10}');",

                        vimisRegisterDescription.MappingInfo.DefaultTable.Name,
                        vimisRegisterDescription.PrimaryKey.MappingInfo.WrappedName,
                        vimisRegisterDescription.Attributes["Patient"].MappingInfo.WrappedName,
                        vimisRegisterDescription.Attributes["AutoRefreshFailed"].MappingInfo.WrappedName,

                        Guid.NewGuid(),
                        patient.PrimaryKeyAsString,
                        whereToSend,

                        vimisRegisterDescription.MappingInfo.DefaultTable.Name,
                        whereToSend,
                        vimisRegisterDescription.Attributes["Patient"].MappingInfo.WrappedName,
                        patient.PrimaryKeyAsString
                        );

                    // Execute reads this text back and runs it on the server transaction; the
                    // process is flagged as needing a transaction.
                    process.SetDataValue("PREPARED_VIMIS_CMD", cmd);
                    process.NeedTransaction = true;

                    break;

                case RecreateVimisConsolidatedInfo:

                    VIMIS_REGISTER obj = process.Object as VIMIS_REGISTER;

                    if (obj == null)
                        break;

                    try
                    {
                        // Consolidation runs during Prepare; on failure, the error is logged, the
                        // register is marked as failed where possible, and the original exception
                        // is rethrown to the caller.
                        new VimisConsolidator(obj, _consolidationSettings).Generate().Run();
                    }
                    catch (Exception ex)
                    {
                        logErrorAndTryMark(obj, ex);
                        throw;
                    }

                    break;

                case ClearVimisConsolidatedInfo:

                    // Hard cast, so the object must be a BaseObject; for a register the
                    // VimisRegister column is matched, and for any other object the CardNoteID
                    // column is matched.
                    PriteTra.Common.BaseObject object_ = (BaseObject)process.Object;

                    var vimisConsolidationInfoDescription = BaseObject.GetObjectDescription("AKUZ.VIMIS_CONSOLIDATION_INFO");

                    var tableName = vimisConsolidationInfoDescription.MappingInfo.DefaultTable.Name;
                    string attributeName;

                    if (object_ is VIMIS_REGISTER)
                    {
                        attributeName = vimisConsolidationInfoDescription.Attributes["VimisRegister"].MappingInfo.WrappedName;
                    }
                    else
                    {
                        attributeName = vimisConsolidationInfoDescription.Attributes["CardNoteID"].MappingInfo.WrappedName;
                    }

                    // Deletes every consolidation row that references the object's primary key.
                    process.SetDataValue("PREPARED_VIMIS_CMD", "delete from " + tableName + " where " + attributeName + " = '" + object_.PrimaryKeyAsString + "'");
                    process.NeedTransaction = true;

                    break;

                case MarkVimisRegisterError:
                case MarkVimisRegisterSuccess:

                    // A register object is used directly; otherwise the object is cast to
                    // CARD_NOTE and the register is looked up.
                    var register = process.Object as VIMIS_REGISTER;

                    if (register == null)
                    {
                        var cardNote = (CARD_NOTE)process.Object;

                        // The EXISTS criteria compare, against the outer register query
                        // (OwnerQueryLevel = 1), a card note with this medical record ID, its
                        // VimisProfiles against the register's WhereToSend, and its ambulance
                        // card's patient against the register's patient.
                        var criteria = new Criteria();
                        criteria.Add(new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(cardNote.MedicalRecordID.Value)));
                        criteria.Add(new Criterion(new Path(CARD_NOTE.sichVimisProfiles), new Path(VIMIS_REGISTER.sichWhereToSend) { OwnerQueryLevel = 1 }));
                        criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new Path(VIMIS_REGISTER.sipPatient) { OwnerQueryLevel = 1 }));

                        var check = new CriterionExists("AKUZ.CARD_NOTE", criteria);

                        var query = new Query("AKUZ.VIMIS_REGISTER", check);
                        // Only the first match is taken, and ReadUncommitted also sees rows
                        // written by transactions still in progress.
                        query.Top = 1;
                        query.IsolationLevel = IsolationLevel.ReadUncommitted;

                        register = query.Run().Cast<VIMIS_REGISTER>().FirstOrDefault();
                    }
                    if (register != null)
                    {
                        // True for MarkVimisRegisterError and false for success; the update runs
                        // as a child process, and when no register is found nothing happens.
                        register.AutoRefreshFailed.Value = process.Name == MarkVimisRegisterError;
                        process.Add(KernelUpdateProcess.Create((BaseObject)register));
                    }

                    break;
            }
        }

        public override void Execute(Process process, ProcessOutput processOutput)
        {
            // Only these two processes store SQL in Prepare; the mark processes act through child
            // processes, and the recreate process finishes inside Prepare.
            switch (process.Name)
            {
                case VimisRegisterPatientProcess:
                case ClearVimisConsolidatedInfo:

                    string cmd = process.GetDataValue("PREPARED_VIMIS_CMD") as string;

                    // The value is missing when Prepare returned early, for example for a
                    // non-patient object, and then nothing is executed.
                    if (cmd != null)
                    {
                        CancellationToken cancellationToken;
                        // The command uses the current server transaction's connection and
                        // cancellation token, so the insert or delete commits or rolls back
                        // together with that transaction.
                        var transaction = ServerProcessor.GetTransaction(out cancellationToken);

                        using (var command = Parser.Current.GetCommand())
                        {
                            command.Connection = transaction.Connection;
                            command.Transaction = transaction;
                            command.CommandText = cmd;
                            command.CommandType = CommandType.Text;
                            command.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;
                            command.ExecuteAndLog(SqlCommandType.NonQuery, cancellationToken);
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Subscribes to Save for every card note entity, and to kernel insert, update and delete
        /// for consolidation settings.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            var keys = base.GetNotifyKeys();

            foreach (var entityName in CARD_NOTE.CardNoteEntities)
            {
                keys.Add(new ProcessKey("Save", entityName));
            }

            keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.VIMIS_CONSOLIDATION_SETTING"));
            keys.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.VIMIS_CONSOLIDATION_SETTING"));
            keys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.VIMIS_CONSOLIDATION_SETTING"));

            return keys;
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            switch (stage)
            {
                case NotifyStage.Before:

                    CARD_NOTE obj = process.Object as CARD_NOTE;

                    if (obj != null)
                    {
                        // With no cached settings there is nothing to consolidate, so card-note
                        // handling is skipped.
                        if (_consolidationSettings == null
                            || _consolidationSettings.Count == 0)
                            return;

                        var cardNote = obj;

                        // These are the fields needed below: the note file, WhereToSend,
                        // VimisProfiles, and the patient reached through the ambulance card.
                        var pathCollection = new PathsCollection();
                        pathCollection.Add(new Path(CARD_NOTE.silCardNoteFile));
                        pathCollection.Add(new Path(CARD_NOTE.sichWhereToSend));
                        pathCollection.Add(new Path(CARD_NOTE.sichVimisProfiles));
                        pathCollection.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));

                        if (cardNote.IsNew)
                        {
                            cardNote.FetchAttributes = pathCollection;
                            cardNote.Fetch(false, false, IsolationLevel.ReadUncommitted);
                        }
                        else
                        {
                            // An existing note reloads its stored version by medical record ID and
                            // merges the stored values only into fields not modified in memory.
                            var query = new Query("AKUZ.CARD_NOTE", new Criterion(AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(cardNote.MedicalRecordID.Value)));
                            query.Top = 1;
                            query.ReturnAttributes = pathCollection;
                            query.IsolationLevel = IsolationLevel.ReadUncommitted;

                            var qr = query.Run();

                            if (qr.Count == 0)
                            {
                                TraceWrapper.WriteLine(string.Format("Запись медицинской документации с идентификатором '{0}' отсутствует в базе данных", cardNote.MedicalRecordID.Value), "VimisRegisterHolder", LogLevel.Warning);
                                return;
                            }

                            // If any signature on the file is modified, the paths are rebuilt
                            // without the file, so the merge leaves the in-memory file that
                            // carries those signatures untouched.
                            if (cardNote.Fields[CARD_NOTE.silCardNoteFile].HasValue && cardNote.CardNoteFile != null)
                            {
                                if (cardNote.CardNoteFile.CardNoteSignatures.Count > 0)
                                {
                                    foreach (CARD_NOTE_SIGNATURE item in cardNote.CardNoteFile.CardNoteSignatures)
                                    {
                                        if (item.IsModified())
                                        {
                                            pathCollection = new PathsCollection();
                                            pathCollection.Add(new Path(CARD_NOTE.sichWhereToSend));
                                            pathCollection.Add(new Path(CARD_NOTE.sichVimisProfiles));
                                            pathCollection.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
                                            break;
                                        }
                                    }
                                }
                            }

                            cardNote.MergeFrom(qr[0], MergeOverwriteMode.IfNotModified, pathCollection);
                        }

                        // The note qualifies when it has an ambulance card, bit 2 is set in
                        // WhereToSend, a file is attached, and the note is new or its file
                        // reference or file content was edited. For example, WhereToSend 3 passes
                        // because 3 & 2 = 2, while WhereToSend 1 fails.
                        if (cardNote.AmbulanceCard != null &&
                            (cardNote.WhereToSend.Value & 2) > 0 &&

                            cardNote.CardNoteFile != null &&
                            (cardNote.IsNew || cardNote.Fields[CARD_NOTE.silCardNoteFile].WasEdited || cardNote.CardNoteFile.Fields[VCLib.Entities.FILE.siaContent].WasEdited)
                            )
                        {
                            var consolidators = new List<VimisConsolidator>();

                            //если есть сохраняемые регистры - заводим подпроцесс регистрации пациента
                            CARD_NOTE vimisPreSaveHistory = cardNote;

                            // Registration subprocesses are added to the transaction-level process
                            // returned here, not to the save process itself.
                            var lf = process.GetTransactionProcess(true);

                            // One subprocess and one consolidator are created per set bit; for
                            // example, VimisProfiles 5 sets bits 1 and 4 and yields two of each,
                            // and bits above 16 are ignored.
                            foreach (var ct in new[] { 1, 2, 4, 8, 16 })
                            {
                                if ((vimisPreSaveHistory.VimisProfiles.Value & ct) > 0)
                                {
                                    var pr = new Process(VimisRegisterPatientProcess, vimisPreSaveHistory.AmbulanceCard.Patient.GetTheSame<PATIENT>());
                                    pr.SetParameterValue("WhereToSend", ct);

                                    lf.Add(pr);

                                    consolidators.Add(new VimisConsolidator(cardNote, ct, _consolidationSettings));
                                }
                            }

                            // The consolidators are stored on the save process under
                            // VIMIS_CONSOLIDATORS.
                            process.SetDataValue("VIMIS_CONSOLIDATORS", consolidators);
                        }
                    }

                    break;

                case NotifyStage.After:
                    // After a setting update, every attribute is re-fetched, as in OnLoad's query,
                    // so AfterCommit rebuilds the cached setting from a complete object.
                    if (process.Name == "KERNEL_UPDATE")
                    {
                        var setting = process.Object as VIMIS_CONSOLIDATION_SETTING;

                        if (setting != null)
                        {
                            setting.FetchAttributes = new PathsCollection(Step.All);
                            setting.Fetch(false);
                        }
                    }
                    break;

                case NotifyStage.AfterCommit:
                    var po = process.Object;
                    var entity = po as VIMIS_CONSOLIDATION_SETTING;

                    if (entity != null)
                    {
                        var processKey = process.Name;

                        switch (processKey)
                        {
                            case "KERNEL_INSERT":
                            case "KERNEL_UPDATE":
                                // A local copy of the volatile field is used so that an unload
                                // nulling it between the check and the update has no effect here.
                                var consolidationSettings = _consolidationSettings;
                                if (consolidationSettings != null)
                                {
                                    // AddOrUpdate replaces any existing entry with a freshly built
                                    // ConsolidationSetting.
                                    consolidationSettings.AddOrUpdate(entity.VimisConsolidationSettingID.Value, new ConsolidationSetting(entity), (k, v) => new ConsolidationSetting(entity));
                                }

                                break;
                            case "KERNEL_DELETE":
                                var settings = _consolidationSettings;
                                if (settings != null)
                                {
                                    ConsolidationSetting _;
                                    // Removing an ID that is not cached does nothing.
                                    settings.TryRemove(entity.VimisConsolidationSettingID.Value, out _);
                                }

                                break;
                        }
                    }

                    break;
            }

            // Runs after the stage-specific handling; the early returns in the Before branch skip
            // this call.
            base.Notify(stage, process, processOutput);
        }

        #endregion

        /// <summary>
        /// Logs the full exception, then runs MarkVimisRegisterError on the object; a failure to
        /// mark is only logged as a warning, so the caller's rethrow of the original exception
        /// still happens.
        /// </summary>
        private static void logErrorAndTryMark(BaseObject bo, Exception ex)
        {
            TraceWrapper.WriteLine(string.Format("Ошибка генерации сводной информации по регистру ВИМИС: {0}", ex), "VimisRegisterHolder", LogLevel.Error);

            try
            {
                new Process(MarkVimisRegisterError, bo).Run();
            }
            catch (Exception ex2)
            {
                TraceWrapper.WriteLine(string.Format("Не удалось отметить регистр как ошибочный {0}", (object)ex2), "VimisRegisterHolder", LogLevel.Warning);
            }
        }
    }
}
