/*
 * Imports reference data and lost diagnoses from ASPOL tables, read through the VFPOLEDB OLE DB
 * provider, into AKUZ entities. Prepare dispatches on the process name and serializes every run
 * through one static AutoResetEvent. The main import reads the server (SRV) and client (WS\DATA)
 * folders and fills workplace branches, workplaces, states, divisions, SNILS, workers and posts in
 * that order, since later steps link to objects the earlier steps produced. The MKB process reads
 * only the server folder and recreates diagnosis outcomes that ASPOL has but the target lacks.
 * Initialize must run first, because both paths use the enum holder it resolves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using AKUZ.Entities;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using VCLib.Common.ImportExport;
using VCLib.Extensions.BaseObject;
using System.Threading;
using AKUZ.Common;
using PELVETEC.Common;
using VCLib.Expressions;


namespace AKUZ.Server
{
    /// <summary>
    /// Process handler that registers the two ASPOL import process names and carries out their work
    /// inside Prepare.
    /// </summary>
    class ImportASPOLProcessHandler : BaseHandler
    {
        /// <summary>
        /// Static, so it is shared by every handler instance. It starts signaled, so the first
        /// WaitOne passes at once and resets it. Later callers block until Set runs in a finally
        /// block, which means only one import of either kind runs at a time.
        /// </summary>
        static AutoResetEvent autoResetEvent = new AutoResetEvent(true);
        


        #region Миграция данных из ASPOL
        #region Запросы
        /// <summary>
        /// Each distinct UCH value becomes a state number. The value is not trimmed before import.
        /// </summary>
        public const string ImprotStatesQuery = "SELECT DISTINCT UCH FROM A_PAC";
        /// <summary>
        /// This is the only query run against the client (WS\DATA) connection. All the others use
        /// the server connection.
        /// </summary>
        public const string ImportWorkStateBranches = "SELECT KOD, NAI FROM S_OTR";
        public const string ImportWorkPlaces = "SELECT KOD, NAME, OTRASL, OTRASU FROM S_PPU";
        public const string ImportDivisions = "SELECT NOMOTD, NOIOTD FROM S_OTD";
        /// <summary>
        /// Uses the same KOD_V and PRVD filter as the worker and post queries, so the SNILS set
        /// matches the workers that reference it. Empty SNILS values are excluded here.
        /// </summary>
        public const string ImportWorkersSnilsQuery = "SELECT SNILS FROM S_OVR WHERE KOD_V <> 999 AND PRVD <> 0 AND SNILS <> ''";
        /// <summary>
        /// DISTINCT applies to the whole name-plus-SNILS tuple, so one person with two different
        /// SNILS values yields two rows.
        /// </summary>
        public const string ImportWorkersQuery = "SELECT DISTINCT FAM, IM, OT, SNILS FROM S_OVR WHERE KOD_V <> 999 AND PRVD <> 0";
        /// <summary>
        /// Column order matters: Run reads these columns by index (0 KOD_V, 1 NOMOTD, 2 KODV, 3–5
        /// names, 6 STAV, 7 PRVD).
        /// </summary>
        public const string ImportPostQuery = "SELECT KOD_V, NOMOTD, KODV, FAM, IM, OT, STAV, PRVD FROM S_OVR WHERE KOD_V <> 999 AND PRVD <> 0";
        public const string ImportPostStateQuery = "SELECT KOD_V, UCH FROM S_OVR_U";
        #endregion
        #endregion


        /// <summary>
        /// Set in Initialize and null before that call. Prepare passes it on to both import paths.
        /// </summary>
        ComponentInfo _enumHolder;

        /// <summary>
        /// Resolves the enum holder component from the provider after the base initialization.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        /// <summary>
        /// Adds the two process names to the base list. Prepare compares against these exact
        /// strings, so a rename must be made in both places.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("ImportASPOLProcess", null));
            keys.Add(new ProcessKey("ImportASPOL_MKBProcess", null));
            return keys;
        }

        /// <summary>
        /// Runs the whole import synchronously. A process name that matches neither branch returns
        /// without doing anything.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "ImportASPOLProcess")
            {
                // The status is set before waiting on the lock, so a queued run already shows
                // progress while it is blocked.
                process.SetProcesStatus(0, "Подготовка к импорту");
                // WaitOne sits outside the try, so the finally that calls Set only runs once this
                // thread actually holds the lock.
                autoResetEvent.WaitOne();
                try
                {
                    // A string passed as the process object overrides the configured folder. A
                    // non-string object makes the cast throw.
                    string vpolFolder = (string)process.Object ?? ImportConfiguration.VpolFolder;
                    // The server tables live in the SRV subfolder and the client tables in
                    // WS\DATA, both under vpolFolder.
                    string serverDir = System.IO.Path.Combine(vpolFolder, "SRV");
                    string clientDir = System.IO.Path.Combine(vpolFolder, "WS\\DATA");

                    // With this provider the data source is a folder of tables, so each subfolder
                    // needs its own connection.
                    OleDbConnection serverConn = new OleDbConnection("Provider=VFPOLEDB;Data Source=" + serverDir);
                    OleDbConnection clientConn = new OleDbConnection("Provider=VFPOLEDB;Data Source=" + clientDir);
                    try
                    {

                    // If either Open throws, the finally below still disposes both connection
                    // objects.
                    serverConn.Open();
                    clientConn.Open();

                    // The generic arguments must match the connection type, because Import casts
                    // each ExecuteReader result to TReader.
                    var import = new Import<OleDbCommand, OleDbDataReader>();
                    import.Run(process, serverConn, clientConn, _enumHolder);

                    // Connections are closed here on success; if Run throws, the finally below
                    // disposes them before the lock is released.
                    serverConn.Close();
                    clientConn.Close();
                    }
                    finally
                    {
                        serverConn.Dispose();
                        clientConn.Dispose();
                    }

                    // Only reached when the import does not throw. On failure the status stays at
                    // the last value that was set.
                    process.SetProcesStatus(100, "Процесс завершен");
                }
                finally
                {
                    // Releases the next waiting Prepare, whether this run succeeded or failed.
                    autoResetEvent.Set();
                }
            }
            else if (process.Name == "ImportASPOL_MKBProcess")
            {
                // Unlike the main import, this branch sets no status before waiting for the lock.
                autoResetEvent.WaitOne();
                try
                {
                    // The folder is resolved the same way as in the main import.
                    string vpolFolder = (string)process.Object ?? ImportConfiguration.VpolFolder;
                    string serverDir = System.IO.Path.Combine(vpolFolder, "SRV");

                    // Diagnoses are read only from the server tables, so no client connection is
                    // opened here.
                    OleDbConnection serverConn = new OleDbConnection("Provider=VFPOLEDB;Data Source=" + serverDir);
                    try
                    {
                        serverConn.Open();

                        // The server connection opened here is disposed once recovery ends.
                        ImportLostDiagnoses.Run(process, serverConn, _enumHolder);
                    }
                    finally
                    {
                        serverConn.Dispose();
                    }

                    // Not reached if the recovery throws. The finally below still releases the
                    // lock.
                    process.SetProcesStatus(100, "Процесс завершен");
                }
                finally
                {
                    autoResetEvent.Set();
                }
            }
        }

        /// <summary>
        /// Recreates outcomes for ASPOL diagnoses that have no counterpart in the target. ASPOL
        /// rows are grouped per patient key. Ambulance cards, existing outcomes and posts of the
        /// main LPU are loaded into sorted lists. Each unmatched diagnosis of a patient who has a
        /// card becomes a new outcome, which is queued as a save process.
        /// </summary>
        static class ImportLostDiagnoses
        {
            /// <summary>
            /// Holds the trimmed raw text of one ASPOL diagnosis row. Fields are parsed only where
            /// they are used, so bad values either fail softly or throw at that point.
            /// </summary>
            struct AS_MKB
            {
                public string mkb;
                public string harak;
                public string aktiv;
                public string travm;
                public string datn;
                public string kod_v;
                public string vid;
                public string kateg;
                public string d_gr;

                public AS_MKB(string mkb, string harak, string aktiv, string travm, string datn, string kod_v, string vid, string kateg, string d_gr)
                {
                    this.aktiv = aktiv;
                    this.harak = harak;
                    this.mkb = mkb;
                    this.travm = travm;
                    this.datn = datn;
                    this.kod_v = kod_v;
                    this.vid = vid;
                    this.kateg = kateg;
                    this.d_gr = d_gr;
                }
            }

            /// <summary>
            /// Builds the patient key that joins ASPOL rows to target entities: last name, first
            /// name, patronymic and the birth date in the current culture's short date format, with
            /// no separators. Both sides must produce identical text, so case and surrounding
            /// spaces matter. ASPOL values are trimmed before the call, while entity values are
            /// passed as stored.
            /// </summary>
            static string patientHash(string fam, string im, string otch, DateTime drod)
            {
                return string.Format("{0}{1}{2}{3:d}", fam, im, otch, drod);
            }

            /// <summary>
            /// Does three loads and a merge. It reads ASPOL diagnoses, reads the target's cards,
            /// outcomes and posts, then adds a SaveProcess to the process for each missing outcome.
            /// Nothing is saved directly here, except the placeholder worker and division.
            /// </summary>
            internal static void Run(Process process, OleDbConnection serverConn, ComponentInfo _enumHolder)
            {
                var enumHolder = _enumHolder.Get<EnumHolder>();
                // Maps a patient key to all ASPOL diagnoses of that patient, in query order.
                SortedList<string, List<AS_MKB>> diagnoses = new SortedList<string, List<AS_MKB>>();
                // The inner join drops diagnoses that have no patient row. The left join adds
                // kateg and d_gr only when a dispensary row matches on date, code and patient.
                // Otherwise those columns are DBNull, which becomes empty text and later leaves
                // the check-up fields unset. Rows whose talon appears in a_spo are excluded.
                OleDbCommand cmd = new OleDbCommand(
                    "SELECT " +
                    "M.kod_v, " +
                    "M.mkb, " +
                    "M.vid, " +
                    "M.harak, " +
                    "M.aktiv, " +
                    "M.Travm, " +
                    "M.datn, " +
                    "A.fam, " +
                    "A.Name, " +
                    "A.otch, " +
                    "A.drod, " +
                    "D.kateg, " +
                    "D.d_gr " +
                    "FROM as_mkb M " +
                    "INNER JOIN a_pac A ON M.kod= A.kod " +
                    "LEFT JOIN as_dina D ON M.datn = D.datr AND M.Mkb = d.mkb AND M.kod = D.kod " +
                    "WHERE M.talon NOT in " +
                    "(SELECT talon FROM a_spo)", serverConn);

                var reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // DateTime.TryParse uses the current culture; a row with an empty or
                    // unparseable birth date is skipped.
                    DateTime drod;
                    if (!DateTime.TryParse(reader["drod"].ToString().Trim(), out drod))
                        continue;
                    string hash = patientHash(reader["fam"].ToString().Trim(), reader["Name"].ToString().Trim(), reader["otch"].ToString().Trim(),
                        drod);

                    // ToString on a DBNull column gives an empty string, so every field is
                    // non-null text here.
                    AS_MKB mkb = new AS_MKB(reader["mkb"].ToString().Trim(), reader["harak"].ToString().Trim(), reader["aktiv"].ToString().Trim(), reader["Travm"].ToString().Trim(), reader["datn"].ToString().Trim(), reader["kod_v"].ToString().Trim(), reader["vid"].ToString().Trim(), reader["kateg"].ToString().Trim(), reader["d_gr"].ToString().Trim());

                    // Creates the list on a patient key's first occurrence, then appends to it for
                    // every row with that key.
                    if (!diagnoses.ContainsKey(hash))
                    {
                        diagnoses.Add(hash, new List<AS_MKB>());
                    }

                    diagnoses[hash].Add(mkb);
                }
                reader.Close();
                cmd.Dispose();

                // Holds one card per patient key. The indexer overwrites, so if two cards share a
                // key, the last one returned wins.
                SortedList<string, AMBULANCE_CARD> aCards = new SortedList<string, AMBULANCE_CARD>();
                Criteria cr = new Criteria();
                // Limits the cards to those of LocalConfiguration.LpuMain.
                cr.Add(new Criterion(AMBULANCE_CARD.sipCardLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                cr.Add(new Criterion(
                 new Path(AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase),
                                    new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));
                Query query = new Query("AKUZ.AMBULANCE_CARD", cr);
                // Only the name parts and the birthday are fetched, which is exactly what
                // patientHash needs for the key.
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                foreach (AMBULANCE_CARD aCard in query.Run())
                {
                    aCards[patientHash(aCard.Patient.LastName.Value, aCard.Patient.FirstName.Value, aCard.Patient.FatherName.Value,
                        aCard.Patient.Birthday.Value)] = aCard;
                }


                // Maps a patient key to the outcomes already recorded for that patient. These
                // lists drive the duplicate check below.
                SortedList<string, List<OUTCOM_OF_INSPECTION>> oois = new SortedList<string, List<OUTCOM_OF_INSPECTION>>();
                cr = new Criteria(ConditionType.And);
                cr.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                cr.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase),
                                    new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));
                query = new Query("AKUZ.OUTCOM_OF_INSPECTION", cr);
                // A fresh PathsCollection replaces the default return attributes. This loads only
                // the hash fields plus the posting date, MKB code and post code that the match
                // check reads.
                query.ReturnAttributes = new PathsCollection();
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                query.ReturnAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
                query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.siaCode));
                foreach (OUTCOM_OF_INSPECTION _out in query.Run())
                {
                    string hash = patientHash(_out.AmbulanceCard.Patient.LastName.Value, _out.AmbulanceCard.Patient.FirstName.Value, _out.AmbulanceCard.Patient.FatherName.Value,
                                              _out.AmbulanceCard.Patient.Birthday.Value);

                    if (!oois.ContainsKey(hash))
                    {
                        oois.Add(hash, new List<OUTCOM_OF_INSPECTION>());
                    }
                    oois[hash].Add(_out);
                }



                // Maps a post code to a post for all divisions of the main LPU's branches. A
                // repeated code keeps the last post returned.
                SortedList<string, POST> posts = new SortedList<string, POST>();
                query = new Query("AKUZ.POST", new Criterion(new Path(AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                query.ReturnAttributes = new PathsCollection(AKUZ.Entities.POST.siaCode);
                foreach (POST post in query.Run())
                {
                    posts[post.Code.Value] = post;
                }


                // This placeholder worker exists only in memory until the first diagnosis with no
                // matching post forces it to be saved.
                WORKER pseudoworker = (WORKER)BaseObject.GetInstance(WORKER._Entity, true);
                pseudoworker.LastName.Value = "?";
                pseudoworker.FirstName.Value = "?";
                pseudoworker.IsRedundant.Value = true;

                // This placeholder division is also saved lazily, and it is attached to the local
                // branch.
                AKUZ.Entities.DIVISION pseudodivision = (AKUZ.Entities.DIVISION)BaseObject.GetInstance(AKUZ.Entities.DIVISION._Entity, true);
                pseudodivision.Name.Value = "?";
                pseudodivision.Code.Value = "~~~";
                pseudodivision.FullName.Value = "?";
                pseudodivision.Branch = AKUZ.Entities.LocalConfiguration.Branch;
                pseudodivision.DivisionType = enumHolder["DivisionType", (int)AKUZ.Entities.DIVISION_TYPE.Профильное, pseudodivision.Apartment];


                // Loads traumas keyed by their integer code, so the travm value can be resolved
                // without one query per row.
                var trauma_storage = BaseObjectStorage<int, TRAUMA>.Create(AKUZ.Entities.TRAUMA.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(TRAUMA._Entity));




                foreach (var obj in diagnoses)
                {
                    string hash = obj.Key;
                    var diagnosesList = obj.Value;

                    List<OUTCOM_OF_INSPECTION> aspolOois = null;
                    // aspolOois stays null when the patient has no existing outcomes, and then
                    // every diagnosis counts as missing.
                    oois.TryGetValue(hash, out aspolOois);


                    AMBULANCE_CARD aCard;
                    // Patients without a card in the target are skipped, so none of their
                    // diagnoses are imported.
                    if (aCards.TryGetValue(hash, out aCard))
                    {
                        foreach (var diagnose in diagnosesList)
                        {
                            bool existInSrm = false;
                            if (aspolOois != null)
                            {

                                // Linear scan over the patient's outcomes, which stops at the
                                // first match.
                                for (int i = 0; i < aspolOois.Count; ++i)
                                {
                                    var oi = aspolOois[i];

                                    // An existing outcome counts as a match only when staff code,
                                    // diagnosis code and posting date are all equal. The staff
                                    // code is compared as is and zero-padded to three characters,
                                    // and an unparseable datn throws here.
                                    if ((oi.Post.Code.Value == diagnose.kod_v || oi.Post.Code.Value == diagnose.kod_v.PadLeft(3, '0')) && oi.MKBCode.Value == diagnose.mkb && oi.PostingDate.Value == DateTime.Parse(diagnose.datn))
                                    {
                                        existInSrm = true;
                                        break;
                                    }
                                }
                            }

                            if (!existInSrm)
                            {
                                OUTCOM_OF_INSPECTION outcom = (OUTCOM_OF_INSPECTION)BaseObject.GetInstance(OUTCOM_OF_INSPECTION._Entity, true);
                                // Left-pads the staff code with zeros to three characters. For
                                // example, "7" becomes "007" and "12" becomes "012", while "1234"
                                // is left as it is.
                                var code = diagnose.kod_v;
                                while (code.Length<3)
                                    code = '0' + code;
                                POST post = null;
                                // Tries the padded code first and the raw code second. A new post
                                // is created only when both lookups fail.
                                if (!posts.TryGetValue(code, out post) && !posts.TryGetValue(diagnose.kod_v, out post))
                                {
                                    // The IsNew checks make the placeholders be saved only while
                                    // they are still new, so later misses reuse the same records.
                                    if (pseudoworker.IsNew)
                                        pseudoworker.Save();
                                    if (pseudodivision.IsNew)
                                        pseudodivision.Save();

                                    // The post is created in the outcome's apartment. GetTheSame
                                    // brings the placeholder worker and division into that same
                                    // apartment before they are assigned.
                                    post = (POST)outcom.Apartment.GetInstance(POST._Entity, true);
                                    post.Worker = pseudoworker.GetTheSame(post.Apartment);
                                    post.Division = pseudodivision.GetTheSame(post.Apartment);
                                    // The raw, unpadded code is both stored and used as the cache
                                    // key. A later "7" misses on "007" and then hits on "7", so it
                                    // reuses this post.
                                    post.Code.Value = diagnose.kod_v;
                                    // The placeholder post starts and ends on the day of the
                                    // import.
                                    post.DateBegin.Value = DateTime.Today;
                                    post.DateEnd.Value = post.DateBegin.Value;
                                    post.InOms.Value = false;
                                    // The post type is fetched by a fixed identifier within the
                                    // post's apartment.
                                    post.PostType = (POST_TYPE)post.Apartment.GetInstance(POST_TYPE._Entity, Guid.Parse("B73319FE-1935-4E8C-9C44-043B5B295C7D"));

                                    posts[post.Code.Value] = post;
                                }

                                outcom.AmbulanceCard = aCard;
                                // Parsed with the current culture, the same way as in the match
                                // check, so matching and storing agree on the date.
                                outcom.PostingDate.Value = DateTime.Parse(diagnose.datn);
                                outcom.Outcome = enumHolder["OutcomePoly", (int)AKUZ.Entities.OUTCOME_POLY.Посещение, outcom.Apartment];

                                bool actFindDiagnosis;
                                // bool.TryParse only accepts "True" or "False", ignoring case. Any
                                // other text, such as "1", leaves the flag at its default.
                                if (bool.TryParse(diagnose.aktiv, out actFindDiagnosis))
                                    outcom.ActiveFindDiagnosis.Value = actFindDiagnosis;

                                int checkUpStatus;
                                // An empty kateg, for example from the left join finding no row,
                                // fails to parse and leaves the check-up status unset. d_gr below
                                // behaves the same way.
                                if (int.TryParse(diagnose.kateg, out checkUpStatus))
                                    outcom.CheckUpStatus = enumHolder["CheckUpStatus", checkUpStatus, outcom.Apartment];

                                int checkUpGroup;
                                if (int.TryParse(diagnose.d_gr, out checkUpGroup))
                                    outcom.CheckUpGroup = enumHolder["CheckUpGroup", checkUpGroup, outcom.Apartment];

                                // Cuts the code to five characters and then trims it. For example,
                                // "J06.9X" becomes "J06.9", and "A01 " becomes "A01".
                                var mkb = diagnose.mkb;
                                if (!string.IsNullOrEmpty(mkb))
                                {
                                    if (mkb.Length > 5)
                                        mkb = mkb.Substring(0, 5);
                                    mkb = mkb.Trim();
                                }
                                else
                                    mkb = string.Empty;
                                outcom.MKBCode.Value = mkb;

                                int sicknessMode;
                                if (int.TryParse(diagnose.harak, out sicknessMode))
                                    outcom.SicknessMode = enumHolder["SicknessMode", sicknessMode, outcom.Apartment];

                                TRAUMA trauma;
                                int travm;
                                // A trauma is set only when travm parses and that code exists in
                                // the trauma storage.
                                if (int.TryParse(diagnose.travm, out travm) && trauma_storage.TryGetValue(travm, out trauma))
                                    outcom.Trauma = trauma;

                                outcom.Post = post;

                                // The outcome is queued on the process as a SaveProcess rather
                                // than saved here.
                                process.Add(SaveProcess.Create(outcom));
                            }
                        }
                    }
                }
            }
        }


        #region Импорт

        /// <summary>
        /// The generic command and reader types let the same import code run over any ADO.NET
        /// provider. Each step reads a query into a DataTable and then hands it to a RefreshImport.
        /// </summary>
        class Import<TCommand, TReader> where TCommand : DbCommand, new()
                                        where TReader : DbDataReader
        {
            /// <summary>
            /// Looks up workers by their upper-cased last name, first name and patronymic joined
            /// together. When two workers share a name, the first one found keeps the key.
            /// </summary>
            sealed class WorkerLinkItem : ParentLinkItem<string, WORKER>
            {

                SortedList<string, WORKER> workers = new SortedList<string, WORKER>();

                public WorkerLinkItem(StepString step, object column, BaseObjectStorage<string, WORKER> objects)
                    : base(step, column, objects)
                {
                    foreach (WORKER worker in objects.Values)
                    {
                        StringBuilder sb = new StringBuilder(worker.LastName.Value.ToUpper());
                        sb.Append(worker.FirstName.Value.ToUpper());
                        sb.Append(worker.FatherName.Value.ToUpper());

                        string key = sb.ToString();
                        if (!workers.ContainsKey(key))
                        {
                            workers.Add(key, worker);
                        }
                    }
                }

                /// <summary>
                /// The key must already be upper-cased in the same concatenated form. Any key not
                /// in the index throws.
                /// </summary>
                protected override WORKER GetValue(string key)
                {
                    WORKER value = null;
                    if (!workers.TryGetValue(key, out value))
                    {

                        throw new Exception();
                    }
                    return value;
                }
            }

            /// <summary>
            /// Runs in three transactions. The first covers workplace branches and workplaces, the
            /// second covers states, and the third covers divisions, SNILS, workers and posts. Each
            /// transaction completes only if all of its steps finish without an exception.
            /// </summary>
            public void Run(Process process, DbConnection serverConn, DbConnection clientConn,
                            ComponentInfo _enumHolder)
            {
                // The PELVETEC collector, taken from the "Collector" process parameter or created
                // new, serves the AKUZ.Common RefreshImport steps. The VCLib collector below
                // serves the VCLib RefreshImport steps.
                PELVETEC.Common.ImportCollector collector = (PELVETEC.Common.ImportCollector)process.GetParameterValue("Collector")
                                            ?? new PELVETEC.Common.ImportCollector();

                VCLib.Common.ImportExport.ImportCollector _collector = new VCLib.Common.ImportExport.ImportCollector();

                // Divisions and posts are scoped to this branch, so the import cannot run without
                // one.
                if (AKUZ.Entities.LocalConfiguration.Branch == null)
                {
                    throw new Exception("В текущей МО не найден филиал/подразделение.");
                }

                // The clone supplies the LpuID filters and the BranchLinkItem value used below.
                AKUZ.Entities.BRANCH lpu = (AKUZ.Entities.BRANCH)AKUZ.Entities.LocalConfiguration.Branch.Clone();



                using (var transaction = new PELVETEC.Common.TransactionSaveControl())
                {
                    process.SetProcesStatus(0, "Справочник отраслей мест учебы/работы");
                    var wpbData = new DataTable("wpbData");
                    wpbData.Columns.Add("Code", typeof(string));
                    wpbData.Columns.Add("Name", typeof(string));

                    // Declared outside the command block because the workplace step links to
                    // wpbImport.Objects.
                    RefreshImport<string, AKUZ.Entities.WORKPLACE_BRANCH> wpbImport;
                    using (TCommand cmd = new TCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = ImportWorkStateBranches;
                        cmd.Connection = clientConn;

                        TReader reader = (TReader)cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            string wpbCode = reader[0].ToString().Trim();
                            string wpbName = reader[1].ToString().Trim();

                            
                            wpbData.Rows.Add(wpbCode, wpbName);
                        }
                        reader.Close();

                        // Existing workplace branches are matched by Code, and Name is refreshed
                        // from ASPOL.
                        wpbImport = new RefreshImport<string, AKUZ.Entities.WORKPLACE_BRANCH>(wpbData, new AKUZ.Common.LinkItem(AKUZ.Entities.WORKPLACE_BRANCH.siaCode, "Code"), null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(AKUZ.Entities.WORKPLACE_BRANCH._Entity));

                        wpbImport.Add(new AKUZ.Common.LinkItem(AKUZ.Entities.WORKPLACE_BRANCH.siaName, "Name"));

                        wpbImport.Import(collector);

                    }

                    process.SetProcesStatus(0, "Справочник мест учебы/работы");
                    var wpData = new DataTable("wpData");
                    wpData.Columns.Add("Code", typeof(string));
                    wpData.Columns.Add("Name", typeof(string));
                    wpData.Columns.Add("WorkplaceBranch", typeof(string));

                    using (TCommand cmd = new TCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = ImportWorkPlaces;
                        cmd.Connection = serverConn;

                        TReader reader = (TReader)cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            string wpCode = reader[0].ToString().Trim();
                            string wpName = reader[1].ToString().Trim();
                            string wpWPC1 = reader[2].ToString().Trim();
                            string wpWPC2 = reader[3].ToString().Trim();

                            // OTRASL is preferred and OTRASU is the fallback. For example, "" and
                            // "12" give "12", while two empty values give null, leaving the
                            // workplace with no branch.
                            string wpWpc = null;
                            if (wpWPC1 != string.Empty)
                            {
                                wpWpc = wpWPC1;
                            }
                            else if (wpWPC2 != string.Empty)
                            {
                                wpWpc = wpWPC2;
                            }

                            wpData.Rows.Add(wpCode, wpName, wpWpc);
                        }
                        reader.Close();

                        RefreshImport<string, AKUZ.Entities.WORKPLACE> wpImport = new RefreshImport<string, AKUZ.Entities.WORKPLACE>(wpData, new AKUZ.Common.LinkItem(AKUZ.Entities.WORKPLACE.siaCode, "Code"), null,
                                                                        ObjectDescriptionHelper.CurrentSet.GetObjectDescription(AKUZ.Entities.WORKPLACE._Entity)
                                    );

                        wpImport.Add(new AKUZ.Common.LinkItem(AKUZ.Entities.WORKPLACE.siaName, "Name"));
                        // Resolves each workplace's branch code against the branches imported just
                        // above, which is why that step must run first.
                        wpImport.Add(new AKUZ.Common.ParentLinkItem<string, AKUZ.Entities.WORKPLACE_BRANCH>(AKUZ.Entities.WORKPLACE.sipWorkplaceBranch, "WorkplaceBranch", wpbImport.Objects));

                        wpImport.Import(collector);
                    }

                    // Complete is reached only if both imports succeed. An exception before it
                    // skips the call.
                    transaction.Complete();
                }
                using (var transaction = new PELVETEC.Common.TransactionSaveControl())
                {
                    process.SetProcesStatus(1, "Справочник участков");
                    var statesData = new DataTable("statesData");
                    statesData.Columns.Add("Number", typeof(string));

                    using (TCommand cmd = new TCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = ImprotStatesQuery;
                        cmd.Connection = serverConn;

                        TReader reader = (TReader)cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            string number = reader[0].ToString();
                            statesData.Rows.Add(number);
                        }
                        reader.Close();

                        // The key type is int while the column holds text, so the import converts
                        // the UCH values.
                        RefreshImport<int, AKUZ.Entities.STATE> statesImport = new RefreshImport<int, AKUZ.Entities.STATE>(statesData, new AKUZ.Common.LinkItem(AKUZ.Entities.STATE.siaStateNumber, "Number"), null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(STATE._Entity));
                        statesImport.Import(collector);
                    }

                    transaction.Complete();
                }
                using (VCLib.Common.ImportExport.TransactionSaveControl transaction = new VCLib.Common.ImportExport.TransactionSaveControl())
                {
                    process.SetProcesStatus(2, "Справочник отделений");
                    var divisionData = new DataTable("divisionData");
                    divisionData.Columns.Add("Code", typeof(string));
                    divisionData.Columns.Add("Name", typeof(string));
                    divisionData.Columns.Add("DivisionView", typeof(int));
                    divisionData.Columns.Add("DivisionType", typeof(int));
                    // Keeps the first row for each division code. The set is reused later to drop
                    // posts whose division is unknown.
                    Hashtable divisionCodes = new Hashtable();
                    using (TCommand cmd = new TCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = ImportDivisions;
                        cmd.Connection = serverConn;

                        TReader reader = (TReader)cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            string divisionCode = reader[0].ToString();
                            if (!divisionCodes.ContainsKey(divisionCode))
                            {
                                divisionCodes.Add(divisionCode, null);
                                string divisionName = reader[1].ToString().Trim();

                                if (String.IsNullOrEmpty(divisionName))
                                {
                                    divisionName = "(Без названия)";
                                }
                                // The division view is one digit of the code: the second character
                                // of a four-character code, or the first of a three-character
                                // code. For example, "1203" gives 2 and "305" gives 3, and other
                                // lengths give 0. A non-digit in that position makes int.Parse
                                // throw.
                                int divisionView = 0;
                                if (divisionCode.Length == 4)
                                {
                                    divisionView = int.Parse(divisionCode[1].ToString());
                                }
                                else if (divisionCode.Length == 3)
                                {
                                    divisionView = int.Parse(divisionCode[0].ToString());
                                }

                                divisionData.Rows.Add(divisionCode, divisionName, divisionView, 1);
                            }
                        }
                        reader.Close();
                    }

                    IObjectDescription divisionDescription = BaseObject.GetObjectDescription(DIVISION._Entity);

                    // Existing divisions are compared only within the current branch, through the
                    // DIVISION.Branch = LpuID criterion.
                    var divisionImport = new RefreshImport(divisionDescription, divisionData.CreateDataReader(),
                                                                null, new Criterion(AKUZ.Entities.DIVISION.sipBranch, new ConstOperand(lpu.LpuID.Value)));

                    divisionImport.Add(new VCLib.Common.ImportExport.LinkItem(divisionDescription.Attributes["Code"], "Code", true, false));
                    divisionImport.Add(new VCLib.Common.ImportExport.LinkItem(divisionDescription.Attributes["Name"], "Name", false, false));
                    // Assigns the cloned branch to each imported division.
                    divisionImport.Add(new BranchLinkItem(lpu));
                    // Maps the integer view and type columns to enum objects through the enum
                    // holder.
                    divisionImport.Add(new EnumLinkItem2(divisionDescription.Attributes["DivisionView"], "DivisionView", "DivisionView", false, true, _enumHolder));
                    divisionImport.Add(new EnumLinkItem2(divisionDescription.Attributes["DivisionType"], "DivisionType", "DivisionType", false, true, _enumHolder));

                    divisionImport.Import(_collector);

                    process.SetProcesStatus(1, "Справочник снилс");
                    var snilsData = new DataTable("SnilsData");
                    snilsData.Columns.Add("Snils", typeof(string));
                    SnilsImport snilsImport;
                    using (TCommand cmd = new TCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = ImportWorkersSnilsQuery;
                        cmd.Connection = serverConn;

                        TReader reader = (TReader)cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            snilsData.Rows.Add(reader[0].ToString());
                        }
                        reader.Close();

                        IObjectDescription snilsDescription = BaseObject.GetObjectDescription("AKUZ.SNILS");

                        snilsImport = new SnilsImport(snilsDescription, snilsData.CreateDataReader(), null);

                        snilsImport.Add(new VCLib.Common.ImportExport.LinkItem(snilsDescription.Attributes["Snils"], "Snils", true, true));

                        snilsImport.Import(_collector);
                    }

                    // Runs after the SNILS import. Each SNILS whose value was edited has its flag
                    // cleared and gets an sp_SaveSNILS call added to the current transaction.
                    foreach (SNILS snils in snilsImport.Objects.Values)
                    {
                        if (snils != null && snils.Snils.WasEdited)
                        {
                            snils.Snils.WasEdited = false;

                            transaction.AddProcess(ExecStoredProcedureProcess.Create("sp_SaveSNILS",
                                new Hashtable
                                        {
                                            {"SNILS", snils.Snils.Value}
                                        }));
                        }
                    }



                    process.SetProcesStatus(2, "Сотрудники");
                    var workersData = new DataTable("workerData");
                    workersData.Columns.Add("UniqueID", typeof(string));
                    workersData.Columns.Add("LastName", typeof(string));
                    workersData.Columns.Add("FirstName", typeof(string));
                    workersData.Columns.Add("FatherName", typeof(string));
                    workersData.Columns.Add("IsRedundant", typeof(bool));
                    workersData.Columns.Add("Snils", typeof(string));
                    RefreshImport workerImport;
                    using (TCommand cmd = new TCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = ImportWorkersQuery;
                        cmd.Connection = serverConn;

                        TReader reader = (TReader)cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            string lastName = reader[0].ToString().Trim();
                            string firstName = reader[1].ToString().Trim();
                            string fatherName = reader[2].ToString().Trim();
                            // The identifier is the XOR of the three name hash codes, so the same
                            // name triple yields the same text within one run.
                            string uniqueId = (lastName.GetHashCode() ^ firstName.GetHashCode() ^
                                               fatherName.GetHashCode()).ToString();
                            string snils = reader[3].ToString().Trim();

                            // Every imported worker is marked as not redundant.
                            bool isRedundant = false;

                            workersData.Rows.Add(uniqueId, lastName, firstName, fatherName, isRedundant, snils);
                        }
                        reader.Close();

                        IObjectDescription workerDescription = BaseObject.GetObjectDescription(WORKER._Entity);

                        workerImport = new RefreshImport(workerDescription, workersData.CreateDataReader(), null);

                        workerImport.Add(new VCLib.Common.ImportExport.LinkItem(workerDescription.Attributes["UniqueId"], "UniqueID", false, false));
                        workerImport.Add(new VCLib.Common.ImportExport.LinkItem(workerDescription.Attributes["LastName"], "LastName", true, false));
                        workerImport.Add(new VCLib.Common.ImportExport.LinkItem(workerDescription.Attributes["FirstName"], "FirstName", true, false));
                        workerImport.Add(new VCLib.Common.ImportExport.LinkItem(workerDescription.Attributes["FatherName"], "FatherName", true, true));
                        workerImport.Add(new VCLib.Common.ImportExport.LinkItem(workerDescription.Attributes["IsRedundant"], "IsRedundant", false, true));
                        // Links each worker's SNILS to the objects from the SNILS import above, so
                        // that import must come first.
                        workerImport.Add(new SnilsLinkItem(workerDescription.Attributes["Snils"], new object[] { "Snils" }, snilsImport.Objects, false, null, false));

                        workerImport.Import(_collector);
                    }


                    process.SetProcesStatus(3, "Сотрудники");
                    var postData1 = new DataTable("postData");
                    postData1.Columns.Add("Code", typeof(string));
                    postData1.Columns.Add("Rate", typeof(decimal));
                    postData1.Columns.Add("LastName", typeof(string));
                    postData1.Columns.Add("FirstName", typeof(string));
                    postData1.Columns.Add("FatherName", typeof(string));
                    postData1.Columns.Add("PostType", typeof(string));
                    postData1.Columns.Add("Speciality", typeof(string));
                    postData1.Columns.Add("Division", typeof(string));
                    postData1.Columns.Add("DateBegin", typeof(DateTime));

                    using (TCommand cmd = new TCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = ImportPostQuery;
                        cmd.Connection = serverConn;

                        TReader reader = (TReader)cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            // Padded to three characters in the same way the lost-diagnosis lookup
                            // pads kod_v. For example, "5" becomes "005".
                            string postCode = reader[0].ToString();
                            while (postCode.Length < 3)
                                postCode = '0' + postCode;
                            // An unparseable STAV value gives a rate of 1.
                            decimal postRate;
                            if (
                                !decimal.TryParse(reader[6].ToString(), out postRate))
                            {
                                postRate = 1;
                            }
                            string postLastName = reader[3].ToString().Trim();
                            string postFirstName = reader[4].ToString().Trim();
                            string postFatherName = reader[5].ToString().Trim();
                            string postPostTypeCode = reader[7].ToString();
                            string postSpecialityCode = reader[2].ToString();
                            string postDivisionCode = reader[1].ToString();


                            // Only posts whose raw NOMOTD matched a division code read from S_OTD
                            // are kept. Neither side is trimmed, so both are compared as they were
                            // read.
                            if (divisionCodes.ContainsKey(postDivisionCode))
                            {
                                // Every post row gets the same fixed start date.
                                postData1.Rows.Add(postCode, postRate, postLastName, postFirstName, postFatherName, postPostTypeCode, postSpecialityCode, postDivisionCode, new DateTime(2008, 1, 1));
                            }
                        }
                        reader.Close();

                        // Post types and specialities are resolved by their code, from the PRVD
                        // and KODV columns.
                        DictionaryStorage postTypeStorage = DictionaryStorage.Create(POST_TYPE._Entity,
                                                                                    new Path(
                                                                                        POST_TYPE.siaCode),
                                                                                    null);
                        DictionaryStorage specialityStorage = DictionaryStorage.Create(SPECIALITY._Entity,
                                                                                    new Path(
                                                                                        SPECIALITY.siaCode),
                                                                                    null);

                        IObjectDescription postDescription = BaseObject.GetObjectDescription(POST._Entity);

                        // Existing posts are compared only within divisions of the current branch.
                        RefreshImport postImport = new RefreshImport(postDescription, postData1.CreateDataReader(), null, new Criterion(new Path(AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch), new ConstOperand(lpu.LpuID.Value)));

                        postImport.Add(new VCLib.Common.ImportExport.LinkItem(postDescription.Attributes["Code"], "Code", true, true));
                        // The division is required and is resolved from divisionImport.Objects, so
                        // divisions must be imported before posts.
                        postImport.Add(new VCLib.Common.ImportExport.ParentLinkItem(postDescription.Attributes["Division"], new object[] { "Division" }, divisionImport.Objects, true,
                                                                                   "required field is empty", true));
                        postImport.Add(new VCLib.Common.ImportExport.LinkItem(postDescription.Attributes["Rate"], "Rate", false, false));
                        // The worker is resolved by the name triple against workerImport.Objects.
                        postImport.Add(new VCLib.Common.ImportExport.ParentLinkItem(postDescription.Attributes["Worker"], new object[] { "LastName", "FirstName", "FatherName" }, workerImport.Objects));
                        postImport.Add(new VCLib.Common.ImportExport.LinkItem(postDescription.Attributes["DateBegin"], "DateBegin", false, true));
                        postImport.Add(new VCLib.Common.ImportExport.ParentLinkItem(postDescription.Attributes["PostType"], new object[] { "PostType" }, postTypeStorage, false, null,
                                                                                   true));
                        postImport.Add(new VCLib.Common.ImportExport.ParentLinkItem(postDescription.Attributes["Speciality"], new object[] { "Speciality" }, specialityStorage,
                                                                                   false, null, true));

                        postImport.Import(_collector);


                    }

                    // Commits divisions, SNILS, workers, posts and the queued sp_SaveSNILS calls
                    // together, and only when none of them threw.
                    transaction.Complete();
                }
            }
        }
        #endregion
    }
}
