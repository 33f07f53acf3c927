/*
 * Sets monitoring flags for pregnant patients on patient-care records. It does this after new
 * ambulance card records or new obstetric risk questionnaires are saved, and also for a batch of
 * records passed to a named process. A new questionnaire with a total score of at least 25, or
 * with monitoring by diagnosis set, sets bits on its linked pregnant dispensarisation and queues
 * that dispensarisation plus one monitored record. A new card record, when the patient's init
 * status has bit 1 set, is checked against active lexem rules for its entity type; each matching
 * rule adds a monitored record to the patient's open dispensarisation and sets bit 4. The batch
 * path in Prepare runs the same rule matching over a list of records and edits the supplied
 * dispensarisation in memory without queuing any saves.
 */
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using AKUZ.Entities;
using System.Collections.Generic;
using VCLib.Extensions.BaseObject;
using System;
using System.Linq;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using System.Net.Mail;
using VCLib.Smev;
using System.Data;
using System.Xml.Schema;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Xsl;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;


namespace AKUZ.Server
{
    class SetPregnantOnMonitoringHandler : BaseHandler
    {
        /// <summary>
        /// Registered in GetProcessKeys and also matched as the literal "check_monitored_acr" in
        /// Prepare, so renaming one without the other stops Prepare from receiving the batch check.
        /// </summary>
        public static string CheckMonitoringProcessName = "check_monitored_acr";

        /// <summary>
        /// Adds the batch check process to the inherited keys so that Prepare is called for it.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var result = base.GetProcessKeys();

            result.Add(new ProcessKey(CheckMonitoringProcessName, null));

            return result;
        }

        public override List<ProcessKey> GetNotifyKeys()
        {
            var result = base.GetProcessKeys();

            // Notify is reached only by saves of these two entity names; Notify then tells the two
            // apart by casting process.Object.
            result.Add(new ProcessKey("Save", "AKUZ.AMBULANCE_CARD_RECORD"));
            result.Add(new ProcessKey("Save", "AKUZ.OBSTETRICS_RISKS_ANKETA"));

            return result;
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Only the After stage does any work; other stages fall through untouched.
            if (stage == NotifyStage.After)
            {
                switch (process.Name)
                {
                    // The card-record branch breaks whether or not the record is new, so the
                    // questionnaire cast below runs only when the saved object is not an ambulance
                    // card record.
                    case "Save":

                        var acr = process.Object as AMBULANCE_CARD_RECORD;
                        if (acr != null)
                        {
                            if (acr.IsNew)
                            {
                                // Replaces the patient's fetch list with just the init status so
                                // the bit test below reads a loaded value.
                                acr.PatientBase.FetchAttributes = new PathsCollection()
                                {
                                    new Path(PATIENT.sichDispanserisationInitStatus)
                                };
                                acr.PatientBase.Fetch();

                                // The status must be non-null and have its lowest bit set; for
                                // example 3 passes and 2 does not.
                                if (!acr.PatientBase.DispanserisationInitStatus.IsNull && acr.PatientBase.DispanserisationInitStatus.HasValue && (acr.PatientBase.DispanserisationInitStatus.Value & 1) != 0)
                                {
                                    CheckMonitoredACR(acr, process);
                                }
                            }

                            break;
                        }

                        var anketa = process.Object as OBSTETRICS_RISKS_ANKETA;
                        if (anketa != null && anketa.IsNew)
                        {
                            // Loads the score, diagnosis flag and the dispensarisation's current
                            // monitoring state in one fetch, so the bitwise ORs below keep bits
                            // that are already stored.
                            anketa.FetchAttributes = new PathsCollection()
                            {
                                new Path(OBSTETRICS_RISKS_ANKETA.siaTotalScore),
                                new Path(OBSTETRICS_RISKS_ANKETA.siaCAS),
                                new Path(OBSTETRICS_RISKS_ANKETA.siaMonitoringByDiagnosis),
                                new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, PREGNANT_DISPANSERISATION.sichMonitoringState)
                            };
                            anketa.Fetch();

                            var minMonitoring = false;
                            // The threshold is inclusive, so a score of 25 marks monitoring and 24
                            // does not.
                            if (anketa.TotalScore.Value >= 25)
                            {
                                minMonitoring = true;
                                // Bit meanings are 1 for the score, 2 for diagnosis and 4 for a
                                // matched card-record rule. OR keeps earlier bits, so a stored 4
                                // becomes 5.
                                anketa.PregnantDispanserisation.MonitoringState.Value |= 1;
                            }

                            if (anketa.MonitoringByDiagnosis.Value)
                            {
                                minMonitoring = true;
                                anketa.PregnantDispanserisation.MonitoringState.Value |= 2;
                            }

                            // Only one monitored record is added even when both conditions hold,
                            // and it points back to the questionnaire.
                            if (minMonitoring)
                            {
                                var mpr = anketa.PregnantDispanserisation.MonitoredPregnantRecordss.AddNewChild() as MONITORED_PREGNANT_RECORDS;
                                mpr.ObstetricsRisksAnketa = anketa.GetTheSame<OBSTETRICS_RISKS_ANKETA>();
                                mpr.RecordDate.Value = LocalConfiguration.GetDateTime();

                                // An existing dispensarisation is queued as a kernel update and a
                                // new one as a save. Both are added to the running process, and
                                // the child record is queued after its parent.
                                if (!anketa.PregnantDispanserisation.IsNew)
                                {
                                    process.Add(KernelUpdateProcess.Create(anketa.PregnantDispanserisation));
                                }
                                else
                                {
                                    process.Add(SaveProcess.Create(anketa.PregnantDispanserisation));
                                }

                                process.Add(SaveProcess.Create(mpr));
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "check_monitored_acr":
                    // Inputs come from process data. A missing or wrongly typed list skips the
                    // check, but prgnt is passed on as it is, even if it is null.
                    var acrList = process.GetDataValue("RecordsList") as List<AMBULANCE_CARD_RECORD>;
                    var prgnt = process.GetDataValue("PregnantDispanserisation") as PREGNANT_DISPANSERISATION;

                    if (acrList != null)
                    {
                        CheckMonitoredACR(acrList, prgnt);
                    }

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles a single card record. It loads active rules for the record's entity type,
        /// fetches the attributes they need in one call, evaluates each rule, and attaches matches
        /// to the patient's open dispensarisation by queuing processes on the given process.
        /// </summary>
        private void CheckMonitoredACR(AMBULANCE_CARD_RECORD acr, Process process)
        {
            // Each key is a freshly parsed expression instance, so every active rule becomes its
            // own entry, even if two rules share the same text.
            var lexemByRecord = new Dictionary<ILexem, MONITORED_PREGNANT_RECORDS_LEXEM>();
            var list = new List<MONITORED_PREGNANT_RECORDS_LEXEM>();

            Query query = new Query("AKUZ.MONITORED_PREGNANT_RECORDS_LEXEM");
            // Selects rules whose linked entity ID equals the record's Description.Index,
            // returning only the lexem text and the active flag.
            query.Condition = new Criterion(new Path(MONITORED_PREGNANT_RECORDS_LEXEM.sipEntities, VCLib.Entities.ENTITIES.siaEntityID), new ConstOperand(acr.Description.Index));
            query.ReturnAttributes = new PathsCollection()
    {
        new Path(MONITORED_PREGNANT_RECORDS_LEXEM.siaLexem),
        new Path(MONITORED_PREGNANT_RECORDS_LEXEM.siaIsActive)
    };
            QueryResult result = query.Run();
            if (result.Count > 0)
            {
                // The fetch list is reset and then filled with every attribute the rules require,
                // so a single Fetch loads them all.
                acr.FetchAttributes = new PathsCollection();
                foreach (MONITORED_PREGNANT_RECORDS_LEXEM mrl in result)
                {
                    if (mrl.IsActive.Value)
                    {
                        ILexem exp;
                        try
                        {
                            // A rule that fails to parse is logged and skipped and never enters
                            // the map. A failure while collecting its attributes is only logged,
                            // so the rule still gets evaluated later.
                            exp = LexemProcessor.ParseXml(mrl.Lexem.Value);
                            lexemByRecord.Add(exp, mrl);
                        }
                        catch (Exception ex)
                        {
                            TraceWrapper.WriteLine("Ошибка парсинга кастомной лексемы для постановки на мониторинг. Ошибка: " + ex.Message);
                            continue;
                        }

                        try
                        {
                            acr.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(exp, null));
                        }
                        catch (Exception ex)
                        {
                            TraceWrapper.WriteLine("Ошибка фетча необходимых атрибутов кастомной лексемы для постановки на мониторинг. Ошибка: " + ex.Message);
                        }
                    }
                }

                try
                {
                    // A failed fetch is logged and evaluation goes on with whatever values are
                    // already loaded.
                    acr.Fetch();
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine("Ошибка фетча необходимых атрибутов кастомной лексемы для постановки на мониторинг. Ошибка: " + ex.Message);
                }

                foreach (ILexem exp in lexemByRecord.Keys)
                {
                    try
                    {
                        // The result is cast to bool. A non-boolean result or an evaluation error
                        // is caught and logged per rule, so one bad rule does not stop the others.
                        if ((bool)exp.Evaluate(acr))
                        {
                            list.Add(lexemByRecord[exp]);
                        }
                    }
                    catch (Exception ex)
                    {
                        TraceWrapper.WriteLine("Ошибка выполнения кастомной лексемы для постановки на мониторинг. Ошибка: " + ex.Message);
                    }
                }

                if (list.Count > 0)
                {
                    // Looks for the patient's dispensarisation that has no end date and takes the
                    // first row. If none is found, matched rules record nothing.
                    Query pdQuery = new Query("AKUZ.PREGNANT_DISPANSERISATION");
                    pdQuery.Condition = new Criteria() {
                            new Criterion(AMBULANCE_CARD_RECORD.sipPatientBase, new BaseObjectOperand(acr.PatientBase, null)),
                            new Criterion(DISPANSERISATION_INIT.silDispanserisationEnd, new ConstOperand(null))
                    };
                    pdQuery.Top = 1;
                    var res = pdQuery.Run();
                    if (res.Count > 0)
                    {
                        var pd = res[0] as PREGNANT_DISPANSERISATION;
                        // Prefers the instance already held in the card record's Apartment,
                        // falling back to the queried row, so changes go to the object that is
                        // already tracked.
                        pd = acr.Apartment[pd] as PREGNANT_DISPANSERISATION ?? pd;
                        foreach (MONITORED_PREGNANT_RECORDS_LEXEM lexem in list)
                        {
                            var mpr = pd.MonitoredPregnantRecordss.AddNewChild() as MONITORED_PREGNANT_RECORDS;
                            mpr.AmbulanceCardRecord = acr.GetTheSame<AMBULANCE_CARD_RECORD>();
                            mpr.MonitoredPregnantRecordsLexem = lexem.GetTheSame<MONITORED_PREGNANT_RECORDS_LEXEM>();
                            mpr.RecordDate.Value = LocalConfiguration.GetDateTime();

                            // The monitoring state is fetched only if it has not been read yet, so
                            // the OR below starts from the stored value.
                            if (!pd.Fields[PREGNANT_DISPANSERISATION.sichMonitoringState].WasReaded)
                            {
                                pd.FetchAttributes = new PathsCollection() {
                                    new Path(PREGNANT_DISPANSERISATION.sichMonitoringState)
                                };
                                pd.Fetch();
                            }

                            pd.MonitoringState.Value |= 4;

                            // This runs inside the per-rule loop, so each matched rule queues
                            // another update or save of pd plus its own child; two matches give
                            // four queued processes.
                            if (!pd.IsNew)
                            {
                                process.Add(KernelUpdateProcess.Create(pd));
                            }
                            else
                            {
                                process.Add(SaveProcess.Create(pd));
                            }

                            process.Add(SaveProcess.Create(mpr));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles a batch of records for one given dispensarisation. Rules are loaded for all the
        /// records' entity types in one query, each rule is evaluated only against records of its
        /// own type, and matches are attached to pd in memory.
        /// </summary>
        private void CheckMonitoredACR(List<AMBULANCE_CARD_RECORD> recordsList, PREGNANT_DISPANSERISATION pd)
        {
            var lexemByRecord = new Dictionary<ILexem, MONITORED_PREGNANT_RECORDS_LEXEM>();
            var listByRecord = new Dictionary<AMBULANCE_CARD_RECORD, List<MONITORED_PREGNANT_RECORDS_LEXEM>>();
            // Used as a set of distinct entity IDs; the bool values are never read.
            var dictList = new Dictionary<int, bool>();
            foreach (AMBULANCE_CARD_RECORD acr in recordsList)
            {
                // Each record's fetch list is reset to hold only the patient link, and rule
                // attributes are appended to it later.
                acr.FetchAttributes = new PathsCollection()
                    {
                        new Path(AMBULANCE_CARD_RECORD.sipPatientBase)
                    };

                if (!dictList.Keys.Contains(acr.Description.Index))
                {
                    dictList.Add(acr.Description.Index, true);
                }
            }

            Query query = new Query("AKUZ.MONITORED_PREGNANT_RECORDS_LEXEM");
            // An In condition over all distinct IDs. EntityID is also returned so each rule can be
            // paired with the records of its type.
            query.Condition = new Criterion(new Path(MONITORED_PREGNANT_RECORDS_LEXEM.sipEntities, VCLib.Entities.ENTITIES.siaEntityID), new ConstOperand(dictList.Keys), CriterionOperator.In);
            query.ReturnAttributes = new PathsCollection()
    {
        new Path(MONITORED_PREGNANT_RECORDS_LEXEM.siaLexem),
        new Path(MONITORED_PREGNANT_RECORDS_LEXEM.sipEntities, VCLib.Entities.ENTITIES.siaEntityID),
        new Path(MONITORED_PREGNANT_RECORDS_LEXEM.siaIsActive)
    };
            QueryResult result = query.Run();
            if (result.Count > 0)
            {
                foreach (MONITORED_PREGNANT_RECORDS_LEXEM mrl in result)
                {
                    if (mrl.IsActive.Value)
                    {
                        ILexem exp = null;
                        try
                        {
                            exp = LexemProcessor.ParseXml(mrl.Lexem.Value);
                            lexemByRecord.Add(exp, mrl);
                        }
                        catch (Exception ex)
                        {
                            TraceWrapper.WriteLine("Ошибка парсинга кастомной лексемы для постановки на мониторинг. Ошибка: " + ex.Message);
                            continue;
                        }

                        foreach (AMBULANCE_CARD_RECORD acr in recordsList)
                        {
                            // Attributes are added only to records whose entity type matches this
                            // rule.
                            if (mrl.Entities.EntityID.Value == acr.Description.Index && exp != null)
                            {
                                try
                                {
                                    acr.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(exp, null));
                                }
                                catch (Exception ex)
                                {
                                    TraceWrapper.WriteLine("Ошибка фетча необходимых атрибутов кастомной лексемы для постановки на мониторинг. Ошибка: " + ex.Message);
                                }
                            }
                        }

                    }
                }

                foreach (AMBULANCE_CARD_RECORD acr in recordsList)
                {
                    // Fetches only records with a non-empty attribute list; a failure is logged
                    // and that record is still evaluated.
                    if (!acr.FetchAttributes.IsEmpty)
                    {
                        try
                        {
                            acr.Fetch();
                        }
                        catch (Exception ex)
                        {
                            TraceWrapper.WriteLine("Ошибка фетча необходимых атрибутов кастомной лексемы для постановки на мониторинг. Ошибка: " + ex.Message);
                        }
                    }
                }

                // Groups matches by record. For example, a record matched by two rules ends up
                // with a two-item list.
                foreach (ILexem exp in lexemByRecord.Keys)
                {
                    foreach (AMBULANCE_CARD_RECORD acr in recordsList)
                    {
                        try
                        {
                            // The entity-type check comes first, so a rule is never evaluated
                            // against a record of another type; errors are logged per pair.
                            if (lexemByRecord[exp].Entities.EntityID.Value == acr.Description.Index && (bool)exp.Evaluate(acr))
                            {
                                if (listByRecord.ContainsKey(acr))
                                {
                                    listByRecord[acr].Add(lexemByRecord[exp]);
                                }
                                else
                                {
                                    listByRecord.Add(acr, new List<MONITORED_PREGNANT_RECORDS_LEXEM>() { lexemByRecord[exp] });
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            TraceWrapper.WriteLine("Ошибка выполнения кастомной лексемы для постановки на мониторинг. Ошибка: " + ex.Message);
                        }
                    }
                }

                if (listByRecord.Count > 0)
                {
                    foreach (var keyValue in listByRecord)
                    {
                        AMBULANCE_CARD_RECORD acr = keyValue.Key;
                        foreach (MONITORED_PREGNANT_RECORDS_LEXEM lexem in keyValue.Value)
                        {
                            // pd receives a new child and bit 4 for every match, but nothing is
                            // queued for saving here, and its monitoring state is not fetched
                            // before the OR.
                            var mpr = pd.MonitoredPregnantRecordss.AddNewChild() as MONITORED_PREGNANT_RECORDS;
                            mpr.AmbulanceCardRecord = acr.GetTheSame<AMBULANCE_CARD_RECORD>();
                            mpr.MonitoredPregnantRecordsLexem = lexem.GetTheSame<MONITORED_PREGNANT_RECORDS_LEXEM>();
                            mpr.RecordDate.Value = LocalConfiguration.GetDateTime();

                            pd.MonitoringState.Value |= 4;
                        }
                    }
                }
            }
        }
    }
}
