/*
 * Puts SENDING_DN records in a queue when DISPANSERISATION_INIT objects or their child records are
 * inserted or deleted, then runs two background loops over them. In the After stage, Notify stores
 * the related init on the process under the data key "DispanserisationInit". In the AfterCommit
 * stage it reads the init from the process object or from that key and inserts one queued record
 * per init per head process. SendDNThread exports queued records as zipped XML into OutPath and
 * marks them. TakeDNThread passes zipped XML found in LoadPath to a stored procedure and moves
 * each file to BackupPath.
 */
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Parsing;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Threading;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Extensions.BaseObject;
using File = System.IO.File;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    /// <summary>
    /// Both nested loop classes get this holder instance and read their parameters through it, so
    /// their settings come from this holder's parameter set.
    /// </summary>
    internal class SendingDNHolder : CachedDataHolder<object, object>
    {
        /// <summary>
        /// Component key made from the "AKUZ" module name and the class name.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", nameof(SendingDNHolder));

        /// <summary>
        /// Passing false means the encoder writes no byte order mark, so the exported XML bytes
        /// begin directly with the declaration. The instance is static and shared by every export
        /// pass.
        /// </summary>
        private static UTF8Encoding UTF8Encoding = new UTF8Encoding(false);

        public SendingDNHolder()
        {
            Description = "Холдер взаимодействия по Д-учету с ТФОМС";
        }

        /// <summary>
        /// Adds the ObjectDescriptionHolder and ParametersHolder keys to whatever references the
        /// base class already returns.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            var references = base.GetReferences();
            references.Add(ObjectDescriptionHolder.Key);
            references.Add(ParametersHolder.Key);

            return references;
        }

        /// <summary>
        /// Registers the process and type pairs Notify handles: KERNEL_INSERT for the init,
        /// movement, presence and end types, and KERNEL_DELETE only for DISPANSERISATION_END. No
        /// update pairs are listed.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            var items = base.GetNotifyKeys();

            items.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.DISPANSERISATION_INIT"));
            items.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.DISPANSERISATION_MOVENMENT"));
            items.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.DISPANSERISATION_PRESENCE"));

            items.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.DISPANSERISATION_END"));
            items.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.DISPANSERISATION_END"));

            return items;
        }

        /// <summary>
        /// Works in two stages that share data through the process. The After stage resolves the
        /// init that a child record points to and saves it as "DispanserisationInit". The
        /// AfterCommit stage uses that value, or the process object itself, to queue a SENDING_DN.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After)
            {
                // An init needs no saved data value, because the AfterCommit branch reads it
                // straight from process.Object.
                if (process.Object is DISPANSERISATION_INIT)
                {
                }
                else if (process.Object is DISPANSERISATION_MOVENMENT dm1)
                {
                    // When the referenced init IsNew, nothing is stored. AfterCommit then finds no
                    // init for this process and queues nothing.
                    if (!dm1.DispanserisationInit.IsNew)
                    {
                        process.SetDataValue("DispanserisationInit", dm1.DispanserisationInit);
                    }
                }
                else if (process.Object is DISPANSERISATION_PRESENCE dp1)
                {
                    if (!dp1.DispanserisationInit.IsNew)
                    {
                        process.SetDataValue("DispanserisationInit", dp1.DispanserisationInit);
                    }
                }
                else if (process.Object is DISPANSERISATION_END de)
                {
                    // Limits the fetch to the init reference path, so DispanserisationInit is
                    // loaded before the IsNew test below.
                    de.FetchAttributes = new PathsCollection(new Path(DISPANSERISATION_END.sipDispanserisationInit));
                    de.Fetch(false);

                    if (!de.DispanserisationInit.IsNew)
                    {
                        // For inserts, the reference fetched on de itself is stored.
                        if (process.Name == "KERNEL_INSERT")
                        {
                            process.SetDataValue("DispanserisationInit", de.DispanserisationInit);
                        }
                        else if (process.Name == "KERNEL_DELETE" && !de.IsNew)
                        {
                            // For deletes, a separate instance from GetTheSame is fetched with the
                            // same path. Its reference, not the one on de, is what gets saved.
                            // This branch runs only when de itself is not IsNew.
                            var de1 = de.GetTheSame<DISPANSERISATION_END>();
                            de1.FetchAttributes = new PathsCollection(new Path(DISPANSERISATION_END.sipDispanserisationInit));
                            de1.Fetch(); // при удалении обновления у Object не приходят сразу
                            process.SetDataValue("DispanserisationInit", de1.DispanserisationInit);
                        }
                    }
                }
            }
            else if (stage == NotifyStage.AfterCommit)
            {
                // The head process is marked per init once a queue record is created, so a chain of nested
                // inserts, updates or deletes adds at most one SENDING_DN per init per head process, even
                // when several child objects in it point to the same init.
                var init = process.Object as DISPANSERISATION_INIT ??
                    process.GetDataValue("DispanserisationInit") as DISPANSERISATION_INIT;
                // Both sources can be missing. A child whose init was new stores nothing, so init
                // stays null and nothing happens. The mark key ends with the init's
                // MedicalRecordID. For example, two movements of the same init committed under one
                // head process produce the same key, so only the first one gets past this test.
                if (init != null && process.GetHeadProcess().GetDataValue("processed_dips_init_" + init.MedicalRecordID.Value) == null)
                {
                    // For a PREGNANT_DISPANSERISATION init, no record is created and no mark is
                    // set, so each later AfterCommit for it simply reaches this test again and
                    // skips.
                    if (init is not PREGNANT_DISPANSERISATION)
                    {
                        // The new record gets ВДобавленаВОчередьНаОтправку, the status that
                        // SendDNThread's query selects. CreateDate is the fallback sort key in
                        // that query when ModifyDate is null.
                        var sd = (SENDING_DN)BaseObject.GetInstance("AKUZ.SENDING_DN", true);
                        sd.SendStatus.Value = SendStatusTypeEnum.ВДобавленаВОчередьНаОтправку;
                        sd.CreateDate.Value = DateTime.Now;
                        // GetTheSame with sd.Apartment takes the init instance that belongs to the
                        // new record's Apartment before it is assigned as the reference.
                        sd.DispanserisationInit = init.GetTheSame<DISPANSERISATION_INIT>(sd.Apartment);
                        // The record is inserted at once by its own KernelInsertProcess, after the
                        // triggering process has committed.
                        PriteTra.Processes.LowLevel.KernelInsertProcess.Create(sd).Run();

                        // The mark is set only after Run returns. If the insert throws, no mark is
                        // left, so a later AfterCommit in the same head process for this init
                        // tries again.
                        process.GetHeadProcess().SetDataValue("processed_dips_init_" + init.MedicalRecordID.Value, "processed_dips_init");
                    }
                }
            }
        }

        /// <summary>
        /// Returns the two loop instances created in OnStart, keyed by their ThreadName, along with
        /// the base threads.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            var threads = base.GetThreads();
            threads.Add(sendDNThread.ThreadName, sendDNThread);
            threads.Add(takeDNThread.ThreadName, takeDNThread);

            return threads;
        }

        /// <summary>
        /// Created in OnStart and cleared in OnStop.
        /// </summary>
        private SendDNThread sendDNThread;
        private TakeDNThread takeDNThread;

        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);

            // Each loop constructor reads its folder parameters. Changed folder settings therefore
            // take effect only when the holder is started again and new instances are built.
            sendDNThread = new SendDNThread(this);
            sendDNThread.Start();
            takeDNThread = new TakeDNThread(this);
            takeDNThread.Start();
        }

        protected override void OnStop()
        {
            base.OnStop();

            // Only the references are dropped here, after base.OnStop has run. The next OnStart
            // creates fresh loop objects.
            sendDNThread = null; takeDNThread = null;
        }

        /// <summary>
        /// Each Loop call is one export pass. It selects up to QueueSize queued records, writes one
        /// zip per LPU_MAIN into OutPath, and marks the exported records.
        /// </summary>
        private class SendDNThread : SafeLoopThread
        {
            /// <summary>
            /// The new keyword hides a member named Name in SafeLoopThread. This constant is the
            /// log category in every TraceWrapper call of this class.
            /// </summary>
            public new const string Name = nameof(SendDNThread);

            private readonly SendingDNHolder holder;

            public SendDNThread(SendingDNHolder holder)
                : base(nameof(SendDNThread))
            {
                this.holder = holder;
                // OutPath is checked once, here. A missing or empty value, or a folder that does
                // not exist, is stored as null, and that turns every Loop call into an immediate
                // return.
                OutPath = holder.GetParameterValue("OutPath");
                if (string.IsNullOrEmpty(OutPath) || !Directory.Exists(OutPath))
                {
                    TraceWrapper.WriteLine($"Путь к папке выгрузки не указан или не существует(параметр OutPath).", Name, LogLevel.Error);
                    OutPath = null;
                }
                else
                {
                    TraceWrapper.WriteLine($"Подключен путь к папке выгрузки OutPath:{OutPath}.", Name, LogLevel.Error);
                }
            }

            private readonly string OutPath;

            protected override bool Loop(out TimeSpan timeout)
            {
                try
                {
                    // This is the only path of Loop that returns false, together with a zero
                    // timeout.
                    if (OutPath == null)
                    {
                        timeout = TimeSpan.Zero;
                        return false;
                    }
                    // Defaults are a 3600-second SleepTimeout and a QueueSize of 100. The timeout
                    // may be shortened to zero at the end of the pass.
                    timeout = TimeSpan.FromSeconds(holder.GetParameterValueInt("SleepTimeout", 3600));
                    var topCount = holder.GetParameterValueInt("QueueSize", 100);
                    // Top caps the batch at topCount rows, which the end-of-pass check compares
                    // against.
                    var query = new Query("AKUZ.SENDING_DN") { TempTableMode = true, Top = topCount };
                    // Lists every path that the XML writing below reads from each init: patient
                    // identity, worker SNILS, speciality, begin and end status, diagnoses,
                    // concomitant diseases, presences and movements. They are requested together
                    // with the queue records.
                    query.ReturnAttributes = new PathsCollection
                    {
                        new Path(SENDING_DN.sipDispanserisationInit, MEDICAL_RECORD.siaMedicalRecordID),
                        new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.sipLpuMain, LPU_MAIN.siaLpuCode),
                        new Path(SENDING_DN.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaENP),
                        new Path(SENDING_DN.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber),
                        new Path(SENDING_DN.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName),
                        new Path(SENDING_DN.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName),
                        new Path(SENDING_DN.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName),
                        new Path(SENDING_DN.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                        new Path(SENDING_DN.sipDispanserisationInit, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils),
                        new Path(SENDING_DN.sipDispanserisationInit, MEDICAL_RECORD.sipPost, POST.sipV021Speciality, V021_SPECIALITY.siaId),
                        new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.sipCheckUpStatusBegin),
                        new Path(SENDING_DN.sipDispanserisationInit, AMBULANCE_CARD_RECORD.siaPostingDate),
                        new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.sichDiseaseRevealed),
                        new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate),
                        new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.silDispanserisationEnd, DISPANSERISATION_END.sipCheckUpStatusEnd),
                        new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.siaMkb),
                        new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.siaDateDiagnosis),
                        new Path(SENDING_DN.sipDispanserisationInit, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils),
                        new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.sicConcomitantDiseasess, CONCOMITANT_DISEASES.siaMkbCode),
                        new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.siaPeriodicity),
                        new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.sicDispanserisationPresences, DISPANSERISATION_PRESENCE.siaAppointmentDate),
                        new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.sicDispanserisationPresences, DISPANSERISATION_PRESENCE.sichVisitLocation),
                        new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.sicDispanserisationPresences, DISPANSERISATION_PRESENCE.siaPresenceDate),
                        new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.sicDispanserisationMovenments, DISPANSERISATION_MOVENMENT.siaMkb),
                        new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.sicDispanserisationMovenments, DISPANSERISATION_MOVENMENT.siaDateEditing),
                        new Path(SENDING_DN.sipDispanserisationInit, DISPANSERISATION_INIT.sicDispanserisationMovenments, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils),
                    };
                    // Only records still at the queued status are selected. Exported records get
                    // ВыгружаетсяЭтимПроцессом when csd_up runs, so they no longer match on later
                    // passes.
                    query.Condition = new Criteria((Lexem)SENDING_DN.sichSendStatus == SendStatusTypeEnum.ВДобавленаВОчередьНаОтправку);
                    // при delayed insert дата документа может не проставиться, если ожидание при блокировках очень долгое
                    // считаем дату создания документа датой создания разложенной записи (datechange)
                    query.AddLexemToOrderBy(new IsNull(SENDING_DN.siaModifyDate, (Lexem)SENDING_DN.siaCreateDate));
                    // The query and the whole export of all groups run inside one
                    // ApartmentContext.
                    using (var co = new ApartmentContext(true))
                    {
                        var qr = query.Run();
                        if (qr.Count > 0)
                        {
                            // Groups the batch by LpuID, keeping the LPU_MAIN object with its
                            // records. For example, records A and B under one LPU_MAIN and C under
                            // another give two entries, and so two zip files.
                            var dict = new Dictionary<Guid, Tuple<LPU_MAIN, List<SENDING_DN>>>();
                            foreach (SENDING_DN sd in qr)
                            {
                                if (!dict.TryGetValue(sd.DispanserisationInit.LpuMain.LpuID.Value, out var lm_dns))
                                {
                                    lm_dns = Tuple.Create(sd.DispanserisationInit.LpuMain, new List<SENDING_DN>());
                                    dict.Add(sd.DispanserisationInit.LpuMain.LpuID.Value, lm_dns);
                                }
                                lm_dns.Item2.Add(sd);
                            }
                            // Declared outside the group loop so the catch below can put the file
                            // name in its log line.
                            string filename = null;
                            // Set to true once any group has been written and updated. The timeout
                            // rule at the end of the pass uses it.
                            var sent = false;
                            foreach (var kvp in dict)
                            {
                                // Checked between groups. Groups not reached keep their queued
                                // status and are selected again on a later pass.
                                if (!Started) break;
                                try
                                {
                                    var dt = DateTime.Today;
                                    // Builds the numbering key from the LPU code, year and month.
                                    // The number returned for it becomes the file name suffix.
                                    // Year and month are not padded, so month 3 gives "3" and
                                    // month 11 gives "11" in both strings.
                                    var fn = $"4filename_{kvp.Value.Item1.LpuCode.Value}_{dt.Year}_{dt.Month}";
                                    var st = GEN_NUMBERS.GenerateNumber(545, fn);
                                    filename = $"DN_ALL_{kvp.Value.Item1.LpuCode.Value}_{dt.Year}{dt.Month}{st}";
                                    var zfn = filename + ".zip";

                                    // The first update process becomes the parent, and later ones
                                    // are added to it. The whole set runs once, after the zip is
                                    // written. If anything in the group fails first, none of its
                                    // records change status, and they are picked up again next
                                    // pass.
                                    Process csd_up = null;
                                    foreach (var sd in kvp.Value.Item2)
                                    {
                                        // Changes go on a GetTheSame copy. The query-result
                                        // objects, which hold the fetched paths, stay as they were
                                        // and are the ones read while writing the XML.
                                        var sd1 = sd.GetTheSame<SENDING_DN>();
                                        sd1.FileName.Value = filename;
                                        sd1.SendStatus.Value = SendStatusTypeEnum.ВыгружаетсяЭтимПроцессом;
                                        if (csd_up == null)
                                        {
                                            csd_up = KernelUpdateProcess.Create(sd1);
                                        }
                                        else
                                        {
                                            csd_up.Add(KernelUpdateProcess.Create(sd1));
                                        }
                                    }
                                    // The XML is built in memory and only reaches disk inside the
                                    // zip.
                                    using var mstream = new MemoryStream();
                                    var xmlSettings = new XmlWriterSettings();
                                    xmlSettings.Encoding = UTF8Encoding;
                                    using (XmlWriter writer = XmlWriter.Create(mstream, xmlSettings))
                                    {
                                        writer.WriteStartDocument();
                                        writer.WriteStartElement("DNLIST");
                                        writer.WriteElementString("FILENAME", filename);
                                        writer.WriteElementString("MOCOD", kvp.Value.Item1.LpuCode.Value);
                                        // NRECORDS counts distinct MedicalRecordID values, not
                                        // queue rows. For example, three records where two point
                                        // to the same init give NRECORDS 2. The set is then
                                        // cleared and reused so each init is written as a single
                                        // DN element.
                                        var dmrs = new HashSet<Guid>();
                                        foreach (var sd in kvp.Value.Item2)
                                        {
                                            dmrs.Add(sd.DispanserisationInit.MedicalRecordID.Value);
                                        }
                                        writer.WriteElementString("NRECORDS", dmrs.Count.ToString());
                                        dmrs.Clear();
                                        foreach (var sd in kvp.Value.Item2)
                                        {
                                            if (dmrs.Add(sd.DispanserisationInit.MedicalRecordID.Value))
                                            {
                                                writer.WriteStartElement("DN");
                                                var init = sd.DispanserisationInit;
                                                writer.WriteElementString("GUID", init.GetAttributeAsString(new Path(MEDICAL_RECORD.siaMedicalRecordID)));
                                                writer.WriteStartElement("PERSON");
                                                // ENP is taken from the patient when it is not
                                                // empty. Otherwise the OMS policy number is written
                                                // in its place.
                                                writer.WriteElementString("ENP", !init.AmbulanceCard.Patient.ENP.IsEmpty ?
                                                    init.AmbulanceCard.Patient.ENP.Value :
                                                    init.GetAttributeAsString(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber)));
                                                writer.WriteElementString("FAM", init.GetAttributeAsString(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName)));
                                                writer.WriteElementString("IM", init.GetAttributeAsString(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName)));
                                                writer.WriteElementString("OT", init.GetAttributeAsString(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName)));
                                                // Birthday.Value is read directly. Like every date
                                                // in this document, it is formatted as yyyy-MM-dd.
                                                writer.WriteElementString("DR", init.AmbulanceCard.Patient.Birthday.Value.ToString("yyyy-MM-dd"));
                                                writer.WriteEndElement();
                                                writer.WriteElementString("DOCTOR_DN", init.GetAttributeAsString(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils)));
                                                // DOCTOR_SPEC is written only when the post has a
                                                // V021 speciality.
                                                if (init.Post.V021Speciality != null)
                                                {
                                                    writer.WriteElementString("DOCTOR_SPEC", init.Post.V021Speciality.Id.Value.ToString());
                                                }
                                                writer.WriteStartElement("DIAGNOSIS_BASE");
                                                // PRIMACY is "1" only for the Впервые begin status.
                                                // Any other status gives "2".
                                                writer.WriteElementString("PRIMACY", init.CheckUpStatusBegin.EnumID.Value == CheckUpStatusTypeEnum.Впервые ? "1" : "2");
                                                writer.WriteElementString("DATE_BEG", init.PostingDate.Value.ToString("yyyy-MM-dd"));
                                                writer.WriteElementString("REASON_BEG", init.DiseaseRevealed.Value.ToString());
                                                // DATE_END and REASON_END appear only when the init
                                                // has an end record.
                                                if (init.DispanserisationEnd != null)
                                                {
                                                    writer.WriteElementString("DATE_END", init.DispanserisationEnd.PostingDate.Value.ToString("yyyy-MM-dd"));
                                                    // Maps the end status to a code. The listed statuses
                                                    // give 1, 2, 4, 3 and 9 in the order tested. Any
                                                    // other status writes an empty REASON_END element.
                                                    writer.WriteElementString("REASON_END",
                                                        init.DispanserisationEnd.CheckUpStatusEnd.EnumID.Value == CheckUpStatusEndTypeEnum.СнятСДиспансерногоНаблюдения ? "1" :
                                                        init.DispanserisationEnd.CheckUpStatusEnd.EnumID.Value == CheckUpStatusEndTypeEnum.СнятВСвязиСРасхождениемДиагнозов ? "2" :
                                                        init.DispanserisationEnd.CheckUpStatusEnd.EnumID.Value == CheckUpStatusEndTypeEnum.СнятСДинамическогоНаблюденияРоженица ? "4" :
                                                        init.DispanserisationEnd.CheckUpStatusEnd.EnumID.Value == CheckUpStatusEndTypeEnum.СмертьБезОкончанияСучаяИзаболевания ? "3" :
                                                        init.DispanserisationEnd.CheckUpStatusEnd.EnumID.Value == CheckUpStatusEndTypeEnum.ПовторноеНаправлениеНаПереосвидетельствование ? "9" : ""
                                                        );
                                                }

                                                // The first DS_HISTORY holds the init's own
                                                // diagnosis. One more follows for each movement, and
                                                // all of them sit inside DIAGNOSIS_BASE. OS_SLUCH
                                                // "1" stands in for a missing date and "2" for a
                                                // missing doctor, so one entry can carry both.
                                                writer.WriteStartElement("DS_HISTORY");
                                                writer.WriteElementString("DS_BASE", init.Mkb.Value);
                                                if (!init.DateDiagnosis.IsNull)
                                                {
                                                    writer.WriteElementString("DATE_DS_BASE", init.DateDiagnosis.Value.ToString("yyyy-MM-dd"));
                                                }
                                                else
                                                {
                                                    writer.WriteElementString("OS_SLUCH", "1");
                                                }
                                                // The cast with as yields null for a missing or
                                                // non-string value. That case writes OS_SLUCH "2"
                                                // instead of DOCTOR_DS.
                                                var dsdoctor = init.GetAttribute(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils)) as string;
                                                if (!string.IsNullOrEmpty(dsdoctor))
                                                {
                                                    writer.WriteElementString("DOCTOR_DS", dsdoctor);
                                                }
                                                else
                                                {
                                                    writer.WriteElementString("OS_SLUCH", "2");
                                                }
                                                writer.WriteEndElement();
                                                // Each movement repeats the same date and doctor
                                                // rules, using DateEditing as its date and its own
                                                // post's worker SNILS.
                                                foreach (DISPANSERISATION_MOVENMENT dmm in init.DispanserisationMovenments)
                                                {
                                                    writer.WriteStartElement("DS_HISTORY");
                                                    writer.WriteElementString("DS_BASE", dmm.Mkb.Value);
                                                    if (!dmm.DateEditing.IsNull)
                                                    {
                                                        writer.WriteElementString("DATE_DS_BASE", dmm.DateEditing.Value.ToString("yyyy-MM-dd"));
                                                    }
                                                    else
                                                    {
                                                        writer.WriteElementString("OS_SLUCH", "1");
                                                    }
                                                    var dmmdoctor = dmm.GetAttribute(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils)) as string;
                                                    if (!string.IsNullOrEmpty(dmmdoctor))
                                                    {
                                                        writer.WriteElementString("DOCTOR_DS", dmmdoctor);
                                                    }
                                                    else
                                                    {
                                                        writer.WriteElementString("OS_SLUCH", "2");
                                                    }
                                                    writer.WriteEndElement();
                                                }
                                                // Closes DIAGNOSIS_BASE after all diagnosis history
                                                // entries.
                                                writer.WriteEndElement();
                                                // Concomitant diseases with an empty MKB code are
                                                // left out. The others each become a
                                                // DIAGNOSIS_RELATED element.
                                                foreach (CONCOMITANT_DISEASES cd in init.ConcomitantDiseasess)
                                                {
                                                    if (!cd.MkbCode.IsEmpty)
                                                    {
                                                        writer.WriteStartElement("DIAGNOSIS_RELATED");
                                                        writer.WriteElementString("DS_RELATED", cd.MkbCode.Value);
                                                        writer.WriteEndElement();
                                                    }

                                                }
                                                writer.WriteElementString("PERIODIC_PLAN", init.Periodicity.Value.ToString());

                                                // One PLANNING_VISIT per presence. DATE_PLAN is
                                                // always written, and PLACE_PLAN and DATE_FACT only
                                                // when they are set.
                                                foreach (DISPANSERISATION_PRESENCE dp in init.DispanserisationPresences)
                                                {
                                                    writer.WriteStartElement("PLANNING_VISIT");
                                                    writer.WriteElementString("DATE_PLAN", dp.AppointmentDate.Value.ToString("yyyy-MM-dd"));
                                                    if (!dp.VisitLocation.IsNull)
                                                    {
                                                        writer.WriteElementString("PLACE_PLAN", dp.VisitLocation.Value.ToString());
                                                    }
                                                    if (!dp.PresenceDate.IsNull)
                                                    {
                                                        writer.WriteElementString("DATE_FACT", dp.PresenceDate.Value.ToString("yyyy-MM-dd"));
                                                    }
                                                    writer.WriteEndElement();
                                                }
                                                // Closes the DN element of this init.
                                                writer.WriteEndElement();

                                            }
                                        }
                                        writer.WriteEndElement();
                                        writer.WriteEndDocument();
                                        // Flush pushes all buffered output into mstream before
                                        // ToArray reads it below, which still happens inside the
                                        // writer's using block.
                                        writer.Flush();

                                        // The zip holds one entry named filename plus ".xml". It
                                        // is saved as filename plus ".zip" in OutPath, and
                                        // File.WriteAllBytes replaces any file of that name.
                                        FileZip zip = new FileZip();
                                        zip.Name = zfn;
                                        var file = new AKUZ.MessageObjects.File()
                                        {
                                            Name = filename + ".xml",
                                            Content = mstream.ToArray()
                                        };
                                        zip.Files.Add(file);
                                        File.WriteAllBytes(System.IO.Path.Combine(OutPath, zip.Name), zip.GetContent());
                                    }
                                    // Saves FileName and the new status for every record of this
                                    // group, only after the file exists on disk.
                                    csd_up.Run();
                                    sent = true;
                                }
                                catch (Exception ex)
                                {
                                    // A failure affects only this group. The loop goes on with the
                                    // next LPU_MAIN, and the failed group's records stay queued.
                                    TraceWrapper.WriteLine($"Ошибка при формировании и выгрузке пакета по ДН в ТФОМС, МО:{kvp.Value.Item1.LpuCode.Value}, файл:{filename}, {ex}", Name, LogLevel.Error);
                                }

                            }
                            // A full batch (exactly QueueSize rows) in which at least one clinic was
                            // exported means more queued records may remain, so the next pass starts
                            // at once. A shorter batch, or one where nothing was exported, waits the
                            // whole SleepTimeout. For example, with QueueSize 100 and 100 rows
                            // returned, the timeout becomes zero; with 37 rows it stays at 3600
                            // seconds.
                            timeout = qr.Count == topCount && sent ? TimeSpan.Zero : timeout;
                        }
                    }
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(ex.ToString(), Name, LogLevel.Error);
                    // After an error outside the per-group handling, the next pass is tried after
                    // 60 seconds.
                    timeout = TimeSpan.FromSeconds(60);
                }
                return true;
            }
        }

        /// <summary>
        /// Загрузка результатов сверки.
        /// </summary>
        private class TakeDNThread : SafeLoopThread
        {
            /// <summary>
            /// Hides a member named Name in SafeLoopThread and is used as the log category in this
            /// class.
            /// </summary>
            public new const string Name = nameof(TakeDNThread);

            private readonly SendingDNHolder holder;
            private readonly string LoadPath;
            private readonly string BackupPath;

            public TakeDNThread(SendingDNHolder holder)
                : base(nameof(TakeDNThread))
            {
                this.holder = holder;

                // Both folders are checked once, here. If either one is missing, it is stored as
                // null and every Loop call returns at once.
                LoadPath = holder.GetParameterValue("LoadPath");
                if (string.IsNullOrEmpty(LoadPath) || !Directory.Exists(LoadPath))
                {
                    TraceWrapper.WriteLine($"Путь к папке загрузки не указан или не существует(параметр LoadPath).", Name, LogLevel.Error);
                    LoadPath = null;
                }
                else
                {
                    TraceWrapper.WriteLine($"Подключен путь к папке загрузки LoadPath:{LoadPath}.", Name, LogLevel.Error);
                }

                BackupPath = holder.GetParameterValue("BackupPath");
                if (string.IsNullOrEmpty(BackupPath) || !Directory.Exists(BackupPath))
                {
                    TraceWrapper.WriteLine($"Путь к папке бэкапа не указан или не существует(параметр BackupPath).", Name, LogLevel.Error);
                    BackupPath = null;
                }
                else
                {
                    TraceWrapper.WriteLine($"Подключен путь к папке бэкапа BackupPath:{BackupPath}.", Name, LogLevel.Error);
                }
            }

            protected override bool Loop(out TimeSpan timeout)
            {
                try
                {
                    // Either folder being null disables loading. The method returns false with a
                    // zero timeout, the only false return here.
                    if (LoadPath == null || BackupPath == null)
                    {
                        timeout = TimeSpan.Zero;
                        return false;
                    }
                    // Default pause between passes is 60 seconds.
                    timeout = TimeSpan.FromSeconds(holder.GetParameterValueInt("SleepTimeout", 60));
                    // Takes every file directly in LoadPath, without subfolders, and opens each
                    // one as a zip archive.
                    var files = Directory.GetFiles(LoadPath);
                    foreach (var file in files)
                    {
                        if (!Started) break;
                        try
                        {
                            string xml = null;
                            using (FileStream fileStream = File.OpenRead(file))
                            using (ZipArchive archive = new ZipArchive(fileStream, ZipArchiveMode.Read))
                            {
                                // Only the first archive entry is read. An archive with no entries
                                // leaves xml null, so no procedure call is made, but the file is
                                // still moved to backup below.
                                if (archive.Entries.Count > 0)
                                {
                                    var entry = archive.Entries[0];
                                    if (entry != null)
                                    {
                                        using (var stream = entry.Open())
                                        using (var reader = new StreamReader(stream))
                                        {
                                            xml = reader.ReadToEnd();
                                        }
                                    }
                                }
                            }
                            // The bare file name, without its folder, is both the FileName
                            // parameter and the backup file name.
                            var filename = System.IO.Path.GetFileName(file);

                            if (!string.IsNullOrEmpty(xml))
                            {
                                // Only the first exact, case-sensitive occurrence of this
                                // attribute text is cut out, and only when it is found past
                                // position 0. Other spellings pass through unchanged.
                                int str = xml.IndexOf("encoding=\"UTF-8\"");
                                if (str > 0)
                                {
                                    xml = xml.Remove(str, "encoding=\"UTF-8\"".Length);
                                }

                                // FileName goes as VarChar limited to 255 and the text as an Xml
                                // parameter, both keyed by the names the procedure call uses.
                                Hashtable parameters = new Hashtable();
                                IDbDataParameter param = Parser.Current.CreateParameter("FileName", filename, VCDBType.VarChar);
                                param.Size = 255;
                                parameters.Add("FileName", param);
                                param = Parser.Current.CreateParameter("Xml", xml, VCDBType.Xml);
                                parameters.Add("Xml", param);
                                var proc = ExecStoredProcedureProcess.Create("dbo.sp_TakeSendingDnInfo", parameters);
                                // Run as NonQuery, so no result set is read back.
                                proc.SetParameterValue("CommandType", SqlCommandType.NonQuery);
                                proc.Run();
                            }
                            var backup_path = System.IO.Path.Combine(BackupPath, filename);
                            try
                            {
                                // An older backup with the same name is deleted first, since the
                                // two-argument File.Move throws when the target already exists.
                                if (File.Exists(backup_path))
                                {
                                    File.Delete(backup_path);
                                }
                                File.Move(file, backup_path);
                                File.Delete(file);
                            }
                            catch (Exception ex)
                            {
                                // If the move fails, the source file is still deleted, so it is
                                // not loaded again. Any data from it has already been passed to
                                // the procedure by then.
                                TraceWrapper.WriteLine($"Ошибка при перемещении файла {file} в {backup_path}, {ex}", Name, LogLevel.Error);
                                try
                                {
                                    if (File.Exists(file))
                                    {
                                        File.Delete(file);
                                    }
                                }
                                catch { }
                            }

                        }
                        catch (Exception ex)
                        {
                            // A failure before the move, such as a file that is not a valid zip or
                            // a failed procedure call, leaves the file in LoadPath. It is read
                            // again on the next pass.
                            TraceWrapper.WriteLine($"Ошибка при загрузке файла ДН {file}, {ex}", Name, LogLevel.Error);
                        }
                    }

                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(ex.ToString(), Name, LogLevel.Error);
                    // After an error outside the per-file handling, the next pass is tried after
                    // 60 seconds.
                    timeout = TimeSpan.FromSeconds(60);
                }
                return true;
            }
        }
    }
}
