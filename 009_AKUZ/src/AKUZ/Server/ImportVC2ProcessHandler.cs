/*
 * Imports data from a SQL Server source database into the application's stored objects. Prepare
 * allows one run at a time through a static AutoResetEvent, opens a connection from
 * ImportConfiguration and hands it to a new nested Import object. Import.Run first refreshes
 * reference lists (workplace branches, workplaces, states, one default division, workers, posts)
 * through RefreshImport jobs inside two TransactionSaveControl scopes. It then walks the source
 * patient rows and builds each new PATIENT with its documents, policy, address, benefits,
 * inabilities and visits, saving each patient on its own. Later steps resolve links against
 * objects produced by earlier jobs, so the order of steps matters. Per-row problems are collected
 * as text lines and written to a file once the patient loop ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.IO;
using Microsoft.Data.SqlClient;
using System.Threading;
using System.Text.RegularExpressions;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using AKUZ.Entities;
using AKUZ.Common;
using PELVETEC.Common;

namespace AKUZ.Server
{
    /// <summary>
    /// Adds the ImportVC2Process process key and carries out that process by delegating the work to
    /// the nested Import class.
    /// </summary>
    class ImportVC2ProcessHandler : BaseHandler
    {
        #region Handlers

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // Import.Run later calls Get<EnumHolder>() on this component and uses it to look up
            // enum values such as sex, document type and outcome. Initialize must therefore run
            // before Prepare, or Run gets a null component.
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }
        /// <summary>
        /// Set once in Initialize and passed into every Import.Run started by this handler
        /// instance.
        /// </summary>
        private ComponentInfo _enumHolder;

        /// <summary>
        /// Формирует ключи процессов
        /// </summary>
        /// <returns></returns>
        public override List<ProcessKey> GetProcessKeys()
        {
            // The base list is kept and one name is appended. Prepare compares the process name
            // against this same exact string.
            List<ProcessKey> keys = base.GetProcessKeys();

            keys.Add(new ProcessKey("ImportVC2Process"));

            return keys;
        }

        /// <summary>
        /// Выполнение операций импорта
        /// </summary>
        /// <param name="process">Обрабатываемый процесс</param>
        /// <param name="processOutput">The process output.</param>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // The status is set before the name check, so a process with any other name also gets
            // this status and then returns without further work.
            process.SetProcesStatus(0, "Подготовка к импорту");
            if (process.Name == "ImportVC2Process")
            {
                // The event is static and starts signalled, so the first caller passes and the
                // event resets automatically. A second Prepare, from any handler instance in the
                // same process, blocks here until the finally block signals again.
                autoResetEvent.WaitOne();
                try
                {
                    // Every reader in Run shares this one connection. Each reader is closed before
                    // the next command on it executes, because a SqlConnection without multiple
                    // active result sets allows only one open reader at a time. The using block
                    // disposes the connection even when Run throws.
                    using (SqlConnection cn = new SqlConnection(ImportConfiguration.VCSQLServer))
                    {
                        cn.Open();
                        Import imp = new Import();
                        imp.Run(process, cn, _enumHolder);
                    }
                    // This final status is reached only when Run returns normally. An exception
                    // skips it and propagates to the caller once the finally block has run.
                    process.SetProcesStatus(100, "Процесс завершен");
                }
                finally
                {
                    // Signalling in finally means a failed import does not leave every later
                    // import waiting forever.
                    autoResetEvent.Set();
                }
            }
        }
        /// <summary>
        /// The true argument creates the event in the signalled state, so the first run does not
        /// wait.
        /// </summary>
        private static AutoResetEvent autoResetEvent = new AutoResetEvent(true);

        #endregion

        /// <summary>
        /// Holds the error list for one import run. Prepare creates a new instance for each run, so
        /// errors never carry over between runs.
        /// </summary>
        private class Import
        {

            #region ErrorsCollector

            /// <summary>
            /// Holds formatted strings added by AddToErrorLog. Run writes them out only after the
            /// patient loop completes; an exception before that point loses them.
            /// </summary>
            private ArrayList errors = new ArrayList();

            /// <summary>
            /// The first value is written as the code. Callers pass a patient UniqueID, a city or
            /// street code, or "visit " plus a VisitID, so this field is not always a patient key.
            /// </summary>
            private void AddToErrorLog(string kod, string message)
            {
                errors.Add(string.Format("Код в АС: {0}, причина: {1}", kod, message));
            }

            /// <summary>
            /// The file is created or overwritten before the loop, so an empty log still produces
            /// an empty file. Each entry becomes one line through its ToString.
            /// </summary>
            private void SaveErrorLog(IEnumerable log, string filename)
            {
                StreamWriter sw = File.CreateText(filename);
                foreach (object o in log)
                    sw.WriteLine(o.ToString());
                sw.Close();
            }

            #endregion

            /// <summary>
            /// Выполняет операции импорта.
            /// </summary>
            /// <param name="conn">Соединение.</param>
            public void Run(Process process, SqlConnection conn, ComponentInfo _enumHolder)
            {
                // The same object is also cast to BaseEnumHolder for indexed lookups later, so the
                // component must hold an instance of that type at runtime.
                EnumHolder eh = _enumHolder.Get<EnumHolder>();

                // The collector comes from the process parameter "Collector" when one is set,
                // otherwise a new one is created. Every RefreshImport job in this run uses the
                // same collector.
                ImportCollector collector = (ImportCollector)process.GetParameterValue("Collector") ?? new ImportCollector();

                /// <summary>
                /// Код ЛПУ
                /// </summary>
                string ascode = LocalConfiguration.LpuMain.Code.Value;

                // These two jobs are declared outside the first transaction because their Objects
                // are used later. Branches feed the workplace job, and workplaces are matched to
                // patient jobs in the patient loop.
                RefreshImport<string, WORKPLACE_BRANCH> wpbJob;
                RefreshImport<string, WORKPLACE> wpJob;

                // The first scope covers branches and workplaces. Complete is called only after
                // both jobs have imported.
                using (TransactionSaveControl sc = new TransactionSaveControl())
                {
                    #region Отрасли мест учебы/работы

                    process.SetProcesStatus(0, "Справочник отраслей мест учебы/работы");

                    // The column names here are the strings that the LinkItems refer to, so
                    // renaming a column means changing the matching LinkItem argument too.
                    DataTable wpbData = new DataTable("wpbData");
                    wpbData.Columns.Add("Code", typeof(string));
                    wpbData.Columns.Add("Name", typeof(string));

                    using (SqlCommand cmd = new SqlCommand(ImportWorkStateBranches, conn))
                    {
                        cmd.CommandType = CommandType.Text;

                        // Fields are read by position in query order (ascode, then tcname). A
                        // database null gives an empty string through ToString, which is then
                        // trimmed.
                        SqlDataReader sqlr = cmd.ExecuteReader();
                        while (sqlr.Read())
                        {
                            string code = sqlr[0].ToString().Trim();
                            string name = sqlr[1].ToString().Trim();

                            wpbData.Rows.Add(new object[] { code, name });
                        }

                        // The Code column, typed string to match the job's key type, is the key
                        // matched against WORKPLACE_BRANCH.siaCode. Name is the only other field
                        // mapped.
                        wpbJob = new RefreshImport<string, WORKPLACE_BRANCH>(wpbData, new LinkItem(WORKPLACE_BRANCH.siaCode, "Code"));
                        wpbJob.Add(new LinkItem(WORKPLACE_BRANCH.siaName, "Name"));
                        wpbJob.Import(collector);

                        sqlr.Close();
                    }

                    #endregion

                    #region Справочник мест учебы/работы

                    process.SetProcesStatus(0, "Справочник мест учебы/работы");

                    DataTable wpData = new DataTable("wpData");
                    wpData.Columns.Add("Code", typeof(string));
                    wpData.Columns.Add("Name", typeof(string));
                    // Holds the branch ascode that the query joins in from teachcategories. The
                    // ParentLinkItem below resolves this code to a branch object.
                    wpData.Columns.Add("WorkplaceBranch", typeof(string));

                    using (SqlCommand cmd = new SqlCommand(ImportWorkPlaces, conn))
                    {
                        cmd.CommandType = CommandType.Text;

                        SqlDataReader sqlr = cmd.ExecuteReader();
                        while (sqlr.Read())
                        {
                            string code = sqlr[0].ToString().Trim();
                            string name = sqlr[1].ToString().Trim();
                            string branch = sqlr[2].ToString().Trim();
                            wpData.Rows.Add(new object[] { code, name, branch });
                        }

                        wpJob = new RefreshImport<string, WORKPLACE>(wpData, new LinkItem(WORKPLACE.siaCode, "Code"));
                        wpJob.Add(new LinkItem(WORKPLACE.siaName, "Name"));
                        // The branch code is looked up in wpbJob.Objects, the branches handled
                        // just above, so the branch step must run before this one.
                        wpJob.Add(new ParentLinkItem<string, WORKPLACE_BRANCH>(WORKPLACE.sipWorkplaceBranch, "WorkplaceBranch", wpbJob.Objects));
                        wpJob.Import(collector);

                        sqlr.Close();
                    }

                    #endregion

                    // Commits the first scope. The street file is read after this point, outside
                    // any transaction.
                    sc.Complete();
                }

                #region Импорт улиц

                // Builds a map from the CSV's street key to an existing STREET. The address step
                // below checks this map before it searches the database.
                process.SetProcesStatus(1, "Улицы");

                // A process.Object value replaces the configured folder. The cast throws if Object
                // holds something other than a string.
                string vpolFolder = (string)process.Object ?? ImportConfiguration.VpolFolder;
                string filename = System.IO.Path.Combine(vpolFolder, "importstreets.csv");
                // The abort message includes the folder that was searched.
                if (!File.Exists(filename))
                    process.Abort(string.Format("Не найден файл importstreets.csv в папке {0}", vpolFolder));
                string[] sl = File.ReadAllLines(filename);

                // All stored streets are loaded keyed by StreetID, so CSV rows can be matched by
                // the Guid in their second field.
                BaseObjectStorage<Guid, STREET> objectsStreet = BaseObjectStorage<Guid, STREET>.Create(STREET.siaStreetID, new PathsCollection(STREET.siaName));

                SortedList<string, STREET> streets = new SortedList<string, STREET>();

                foreach (string s in sl)
                {
                    // Each line is split on ';'. A line with fewer than six fields throws
                    // IndexOutOfRangeException, and a second field that is not a Guid throws
                    // FormatException. A row is kept only when its sixth field is "1" and its Guid
                    // names a stored street. For a duplicate first field, the first matching line
                    // wins.
                    string[] sData = s.Split(';');
                    STREET tmp;
                    if (sData[5].Trim() == "1" && objectsStreet.TryGetValue(new Guid(sData[1]), out tmp) && !streets.ContainsKey(sData[0]))
                        streets.Add(sData[0], tmp);
                }

                #endregion

                // The second scope covers states, the default division, workers and posts. It
                // commits only at the end of the post step.
                using (TransactionSaveControl sc = new TransactionSaveControl())
                {
                    #region Импорт районов

                    process.SetProcesStatus(1, "Справочник участков");

                    DataTable statesData = new DataTable("statesData");
                    statesData.Columns.Add("Number", typeof(int));

                    using (SqlCommand cmd = new SqlCommand(ImprotStatesQuery, conn))
                    {
                        cmd.CommandType = CommandType.Text;

                        SqlDataReader sqlr = cmd.ExecuteReader();
                        while (sqlr.Read())
                        {
                            // The query excludes empty states but not non-numeric ones, so
                            // int.Parse throws on a value such as "12a" and aborts the whole run.
                            int sCode = int.Parse(sqlr[0].ToString());

                            statesData.Rows.Add(new object[] { sCode });
                        }

                        // States are keyed by integer number, and only the number is mapped.
                        RefreshImport<int, STATE> stateJob = new RefreshImport<int, STATE>(statesData, new LinkItem(STATE.siaStateNumber, "Number"));
                        stateJob.Import(collector);

                        sqlr.Close();
                    }

                    #endregion

                    #region Справочник отделений

                    process.SetProcesStatus(2, "Справочник отделений");

                    DataTable divisionData = new DataTable("divisionData");
                    divisionData.Columns.Add("Code", typeof(string));
                    divisionData.Columns.Add("Name", typeof(string));
                    divisionData.Columns.Add("Lpu", typeof(string));
                    divisionData.Columns.Add("DivisionView", typeof(int));
                    divisionData.Columns.Add("DivisionType", typeof(int));

                    // Only one division row is imported. Its code must equal the division code
                    // that every post row uses below, or the post's division link finds nothing.
                    string code = "2301";
                    string name = "По умолчанию";
                    string lpu = ascode;
                    int divisionView = 1;

                    // The two integer columns hold enum codes that the EnumLinkItems below resolve
                    // through the enum holder. Both are set to 1 here.
                    divisionData.Rows.Add(new object[] { code, name, lpu, divisionView, 1 });

                    RefreshImport<string, DIVISION> divisionJob = new RefreshImport<string, DIVISION>(divisionData, new LinkItem(DIVISION.siaCode, "Code"));
                    divisionJob.Add(new LinkItem(DIVISION.siaName, "Name"));
                    // The Lpu column holds the local LPU code. It is resolved against stored
                    // objects keyed by LPU_MAIN.siaCode, typed as BRANCH.
                    divisionJob.Add(new ParentLinkItem<string, BRANCH>(DIVISION.sipBranch, "Lpu", BaseObjectStorage<string, BRANCH>.Create(LPU_MAIN.siaCode)));
                    // Each EnumLinkItem turns the integer in the named column into the enum object
                    // of the same name found through eh.
                    divisionJob.Add(new EnumLinkItem(DIVISION.sipDivisionView, "DivisionView", "DivisionView", eh));
                    divisionJob.Add(new EnumLinkItem(DIVISION.sipDivisionType, "DivisionType", "DivisionType", eh));
                    divisionJob.Import(collector);

                    #endregion

                    #region Сотрудники

                    process.SetProcesStatus(2, "Сотрудники");

                    DataTable workerData = new DataTable("workerData");
                    workerData.Columns.Add("UniqueID", typeof(string));
                    workerData.Columns.Add("LastName", typeof(string));
                    workerData.Columns.Add("FirstName", typeof(string));
                    workerData.Columns.Add("FatherName", typeof(string));
                    workerData.Columns.Add("IsRedundant", typeof(bool));

                    RefreshImport<string, WORKER> workerJob;

                    // Workers stored by an earlier run, keyed by full name, with their UniqueID.
                    SortedList<string, string> storedUids = new SortedList<string, string>();
                    foreach (KeyValuePair<string, WORKER> pair in BaseObjectStorage<string, WORKER>.Create(WORKER.siaUniqueId))
                    {
                        // The three name parts are joined with '|', so "AB","C" and "A","BC" give
                        // different keys. When two stored workers share a full name, the first one
                        // enumerated keeps the UniqueID.
                        string nameKey = pair.Value.LastName.Value + "|" + pair.Value.FirstName.Value + "|" + pair.Value.FatherName.Value;
                        if (!storedUids.ContainsKey(nameKey))
                            storedUids.Add(nameKey, pair.Key);
                    }

                    using (SqlCommand cmd = new SqlCommand(ImportWorkersQuery, conn))
                    {
                        cmd.CommandType = CommandType.Text;

                        SqlDataReader sqlr = cmd.ExecuteReader();
                        while (sqlr.Read())
                        {
                            // The query selects firstname first, so index 0 is the first name and
                            // index 1 is the last name.
                            string lname = sqlr[1].ToString().Trim();
                            string fname = sqlr[0].ToString().Trim();
                            string pname = sqlr[2].ToString().Trim();
                            // A worker stored by an earlier run keeps its UniqueID; a new number is
                            // drawn only for a name not stored yet.
                            string uid;
                            // The lookup key must be built in the same last|first|father order as
                            // the stored keys above, or every worker would receive a new number.
                            if (!storedUids.TryGetValue(lname + "|" + fname + "|" + pname, out uid))
                            {
                                // A number is drawn from the generator for the WORKER entity's UID
                                // field and stored as text, for example 42 becomes "42".
                                int wct = GEN_NUMBERS.GenerateNumber("AKUZ.WORKER", "UID");
                                uid = wct.ToString();
                            }
                            // Every imported worker is written as not redundant, including workers
                            // matched to an existing UniqueID.
                            bool redundant = false;

                            workerData.Rows.Add(new object[] { uid, lname, fname, pname, redundant });
                        }

                        // Workers are keyed by UniqueID. workerJob.Objects then feeds
                        // WorkerLinkItem in the post step, so workers must be imported before
                        // posts.
                        workerJob = new RefreshImport<string, WORKER>(workerData, new LinkItem(WORKER.siaUniqueId, "UniqueID"));
                        workerJob.Add(new LinkItem(WORKER.siaLastName, "LastName"));
                        workerJob.Add(new LinkItem(WORKER.siaFirstName, "FirstName"));
                        workerJob.Add(new LinkItem(WORKER.siaFatherName, "FatherName"));
                        workerJob.Add(new LinkItem(WORKER.siaIsRedundant, "IsRedundant"));
                        workerJob.Import(collector);

                        sqlr.Close();
                    }

                    #endregion

                    #region Должности

                    process.SetProcesStatus(3, "Сотрудники");

                    DataTable postData = new DataTable("postData");
                    postData.Columns.Add("Code", typeof(string));
                    postData.Columns.Add("Rate", typeof(decimal));
                    postData.Columns.Add("Worker", typeof(string));
                    postData.Columns.Add("PostType", typeof(string));
                    postData.Columns.Add("Speciality", typeof(string));
                    postData.Columns.Add("Division", typeof(string));
                    postData.Columns.Add("DateBegin", typeof(DateTime));

                    using (SqlCommand cmd = new SqlCommand(ImportPostQuery, conn))
                    {
                        cmd.CommandType = CommandType.Text;

                        SqlDataReader sqlr = cmd.ExecuteReader();
                        while (sqlr.Read())
                        {
                            // The doctor code is left-padded with zeros to at least three
                            // characters: "7" becomes "007", and "1234" stays as it is. VC2Visit
                            // and A_INV pad their doctor codes the same way, so visits and
                            // inabilities can find posts by code.
                            string sCode = sqlr[0].ToString();
                            while (sCode.Length < 3)
                                sCode = "0" + sCode;
                            decimal rate = 1;
                            // The worker key is upper-cased last name, first name and father name
                            // joined with no separator, taken from columns 2, 1 and 3 in query
                            // order. Parts "AB","CD","EF" give "ABCDEF", the same form
                            // WorkerLinkItem builds from stored workers.
                            StringBuilder key = new StringBuilder(sqlr[2].ToString().Trim().ToUpper());
                            key.Append(sqlr[1].ToString().Trim().ToUpper());
                            key.Append(sqlr[3].ToString().Trim().ToUpper());
                            string ptype = sqlr[4].ToString();
                            string spec = sqlr[5].ToString();
                            // Every post is placed in the single default division imported above.
                            string division = "2301";

                            // Each post gets rate 1 and starts on the day of the import run.
                            postData.Rows.Add(new object[] { sCode, rate, key, ptype, spec, division, DateTime.Today });
                        }

                        RefreshImport<string, POST> postJob = new RefreshImport<string, POST>(postData, new LinkItem(POST.siaCode, "Code"));
                        postJob.Add(new LinkItem(POST.siaRate, "Rate"));
                        // The Worker column is resolved by name key against the workers handled in
                        // the previous step.
                        postJob.Add(new WorkerLinkItem(POST.sipWorker, "Worker", workerJob.Objects));
                        postJob.Add(new LinkItem(POST.siaDateBegin, "DateBegin"));
                        // Post types and specialities are not imported here. They are resolved by
                        // code against all objects already stored.
                        postJob.Add(new ParentLinkItem<string, POST_TYPE>(POST.sipPostType, "PostType", BaseObjectStorage<string, POST_TYPE>.Create(POST_TYPE.siaCode)));
                        postJob.Add(new ParentLinkItem<string, SPECIALITY>(POST.sipSpeciality, "Speciality", BaseObjectStorage<string, SPECIALITY>.Create(SPECIALITY.siaCode)));
                        // The division is resolved against divisionJob.Objects, which contains the
                        // one division added above.
                        postJob.Add(new ParentLinkItem<string, DIVISION>(POST.sipDivision, "Division", divisionJob.Objects));
                        postJob.Import(collector);

                        sqlr.Close();
                    }

                    #endregion

                    // Commits states, the division, workers and posts together.
                    sc.Complete();
                }

                #region Импорт пациентов

                // The patient import runs outside any TransactionSaveControl. Each patient is
                // saved by its own SaveProcess, so one failed save does not undo patients saved
                // earlier.
                process.SetProcesStatus(4, "Подготовка к импорту пациентов");

                // Loaded once before the loop and used only to skip patients whose UniqueID is
                // already stored.
                BaseObjectStorage<string, PATIENT> patiens = BaseObjectStorage<string, PATIENT>.Create(PATIENT.siaUniqueId);
                BaseObjectStorage<string, SOCIAL_STATUS> socialStatuses = BaseObjectStorage<string, SOCIAL_STATUS>.Create(SOCIAL_STATUS.siaCode);

                BaseObjectStorage<string, CONTINGENT> contingents = BaseObjectStorage<string, CONTINGENT>.Create(CONTINGENT.siaCode);

                BaseObjectStorage<string, WORKPLACE> work_places = BaseObjectStorage<string, WORKPLACE>.Create(WORKPLACE.siaCode);

                // Insurance companies are keyed by the ORGANIZATION code attribute. The indexers
                // below need two specific codes to exist.
                SortedList<string, INSURANCE_COMPANY> insuranceCompanies = BaseObjectStorage<string, INSURANCE_COMPANY>.Create(ORGANIZATION.siaCode);

                BaseObjectStorage<int, VISIT_PURPOSE> visitPurposes = BaseObjectStorage<int, VISIT_PURPOSE>.Create(VISIT_PURPOSE.siaCode);
                BaseObjectStorage<string, MKB> mkbs = BaseObjectStorage<string, MKB>.Create(MKB.siaMCBCode);

                // Only states of the local LPU are loaded, further narrowed by a criterion on
                // state profile against the constant 99. States created during the loop are added
                // to this storage, so later patients reuse them.
                Criteria crt2 = new Criteria();
                crt2.Add(new Criterion(STATE.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                crt2.Add(new Criterion(new PriteTra.Expression.Path(STATE.sichStateProfile), new ConstOperand(99), true));
                BaseObjectStorage<int, STATE> states = BaseObjectStorage<int, STATE>.Create(STATE.siaStateNumber, null, crt2);

                BaseObjectStorage<string, POST> posts = BaseObjectStorage<string, POST>.Create(POST.siaCode);

                BaseObjectStorage<string, INFRINGEMENT> infringements = BaseObjectStorage<string, INFRINGEMENT>.Create(INFRINGEMENT.siaInfringementCode);
                BaseObjectStorage<string, RESTRICTIONS> restrictions = BaseObjectStorage<string, RESTRICTIONS>.Create(RESTRICTIONS.siaRestrictionCode);
                BaseObjectStorage<int, RESTRICTION_DEGREE> restrictionDegrees = BaseObjectStorage<int, RESTRICTION_DEGREE>.Create(RESTRICTION_DEGREE.siaDegreeCode);
                BaseObjectStorage<int, RESTRICTION_FORECAST> restrictionForecasts = BaseObjectStorage<int, RESTRICTION_FORECAST>.Create(RESTRICTION_FORECAST.siaForecastCode);

                BaseObjectStorage<string, MEDICAL_SERVICE> medicalService = BaseObjectStorage<string, MEDICAL_SERVICE>.Create(MEDICAL_SERVICE.siaCode);

                // Three benefit lookups are built, one for each BenefitViews value. The
                // lgotafinance value of a patient row, "1", "2" or "3", chooses which lookup is
                // used.
                BaseObjectStorage<string, BENEFITS> federalBenefits = BaseObjectStorage<string, BENEFITS>.Create(BENEFITS.siaBenefitCode, null,
                    new Criterion(BENEFITS.sipBenefitViews, new BaseObjectOperand(
                        ((BaseEnumHolder)eh)["BenefitViews", (int)BenefitViews.Федеральная])));

                BaseObjectStorage<string, BENEFITS> moscowBenefits = BaseObjectStorage<string, BENEFITS>.Create(BENEFITS.siaBenefitCode, null,
                    new Criterion(BENEFITS.sipBenefitViews, new BaseObjectOperand(
                        ((BaseEnumHolder)eh)["BenefitViews", (int)BenefitViews.Eqalified])));

                BaseObjectStorage<string, BENEFITS> regionBenefits = BaseObjectStorage<string, BENEFITS>.Create(BENEFITS.siaBenefitCode, null,
                    new Criterion(BENEFITS.sipBenefitViews, new BaseObjectOperand(
                        ((BaseEnumHolder)eh)["BenefitViews", (int)BenefitViews.Региональный])));

                // Visits, inabilities and their details are all read into memory and grouped by
                // patient before the patient reader opens, which keeps those readers off the
                // shared connection during the loop.
                SortedList<string, List<VC2Visit>> a_visits = VC2Visit.Create(conn);

                SortedList<string, List<A_INV>> a_invs = A_INV.Create(conn);
                SortedList<string, List<A_NOG>> a_nogs = A_NOG.Create(conn);

                // The SortedList indexer throws KeyNotFoundException when either code is missing,
                // which aborts the run before any patient is read.
                INSURANCE_COMPANY ic99 = insuranceCompanies["99"];
                INSURANCE_COMPANY ic51 = insuranceCompanies["51"];
                // These are per-run caches: cities found by OKATO code, and streets found by query
                // or created in this run, keyed by the source street code.
                SortedList<string, CITY> cities = new SortedList<string, CITY>();
                SortedList<string, STREET> streets_ = new SortedList<string, STREET>();

                // Existing SNILS objects keyed by number. SNILS objects saved during the loop are
                // added so later patients reuse them.
                BaseObjectStorage<string, SNILS> snilsStorage = BaseObjectStorage<string, SNILS>.Create(SNILS.siaSnils);

                // Finds the post with code "000", or creates it. Visits whose doctor code matches
                // no post are assigned this fallback post.
                POST post = null;
                {
                    Query q = new Query("AKUZ.POST", new Criterion(POST.siaCode, new ConstOperand("000")));
                    QueryResult qr = q.Run();

                    if (qr.Count == 0)
                    {
                        // Creating the fallback post needs post type "4001" and at least one
                        // division to exist. The [0] indexing on an empty query result fails
                        // otherwise. The division step above normally supplies a division.
                        Query q2 = new Query("AKUZ.POST_TYPE", new Criterion(POST_TYPE.siaCode, new ConstOperand("4001")));
                        Query q3 = new Query("AKUZ.DIVISION");
                        post = (POST)BaseObject.GetInstance("AKUZ.POST", true);
                        WORKER w = (WORKER)post.Apartment.GetInstance("AKUZ.WORKER", true);
                        w.LastName.Value = "Неправльный";
                        w.FirstName.Value = "Врач";
                        w.IsRedundant.Value = false;
                        post.Rate.Value = 1;
                        post.DateBegin.Value = new DateTime(2000, 1, 1);
                        post.PostType = (POST_TYPE)q2.Run()[0];
                        post.Code.Value = "000";
                        post.Worker = w;
                        post.Division = (DIVISION)q3.Run()[0];
                        post.Save();
                    }
                    else
                        post = (POST)qr[0];
                }

                // The pattern is unanchored, so it matches anywhere in the text. "123-456-789 01"
                // matches, while "12345678901" does not.
                Regex regex2 = new Regex(@"\d\d\d-\d\d\d-\d\d\d \d\d");

                using (SqlCommand cmd = new SqlCommand(ImportPatientsQuery, conn))
                {
                    cmd.CommandType = CommandType.Text;

                    SqlDataReader sqlr = cmd.ExecuteReader();
                    while (sqlr.Read())
                    {
                        string uniqueID = sqlr["UniqueID"].ToString().Trim();

                        // Rows whose UniqueID is already stored are skipped entirely, so a rerun
                        // only adds new patients.
                        if (!patiens.ContainsKey(uniqueID))
                        {
                            PATIENT p = (PATIENT)BaseObject.GetInstance("AKUZ.PATIENT", true);
                            p.UniqueId.Value = uniqueID;

                            // Страховой номер

                            string snils = sqlr["snils"].ToString().Trim();
                            bool newSnils = true;
                            // A SNILS that does not match the pattern leaves p.SNILS unset, and
                            // the patient is still imported without one.
                            if (regex2.IsMatch(snils))
                            {
                                // A known SNILS is shared rather than recreated, and newSnils is
                                // cleared so the stored procedure is not run for it again.
                                if (snilsStorage.ContainsKey(snils))
                                {
                                    p.SNILS = snilsStorage[snils];
                                    newSnils = false;
                                }
                                else
                                    p.SNILS = (SNILS)p.Apartment.GetInstance("AKUZ.SNILS", snils);
                            }

                            // Документ, удостоверяющий личность

                            p.DocSeries.Value = sqlr["passportserial"].ToString().Trim();
                            p.DocNumber.Value = sqlr["passportnum"].ToString().Trim();
                            int sDoc;
                            // When documenttype is not an integer, the type comes from the series:
                            // a series of two or more characters starting with '9' gives 2,
                            // anything else gives 3. For example "92" gives 2, while "9" alone
                            // gives 3. Any result outside 2, 3, 7, 9 and 99 becomes 99, so 5
                            // becomes 99.
                            if (!int.TryParse(sqlr["documenttype"].ToString(), out sDoc))
                            {
                                if (p.DocSeries.Value != null && p.DocSeries.Value.Length > 1 && p.DocSeries.Value[0] == '9')
                                    sDoc = 2;
                                else
                                    sDoc = 3;
                            }
                            if (sDoc != 2 && sDoc != 3 && sDoc != 7 && sDoc != 9 && sDoc != 99)
                                sDoc = 99;
                            p.DocType = ((BaseEnumHolder)eh)["DocType", sDoc, p.Apartment];
                            p.DocSeries.Value = sqlr["passportserial"].ToString().Trim();
                            p.DocNumber.Value = sqlr["passportnum"].ToString().Trim();

                            // Данные человека

                            p.LastName.Value = sqlr["lastname"].ToString().Trim();
                            p.FirstName.Value = sqlr["firstname"].ToString().Trim();
                            p.FatherName.Value = sqlr["fathername"].ToString().Trim();

                            string sSex = sqlr["gender"].ToString().Trim();
                            // Only "1" and "2" are accepted. Any other value logs an error and
                            // drops the patient, because every later step sits inside this branch
                            // and nothing is saved. Bad birth dates and social statuses drop the
                            // patient in the same way.
                            int sSex2 = (sSex == "1") ? 1 : ((sSex == "2") ? 2 : 0);
                            if (sSex2 == 0)
                                AddToErrorLog(uniqueID, "Неправильно указан пол");
                            else
                            {
                                p.Sex = ((BaseEnumHolder)eh)["Sex", sSex2, p.Apartment];
                                DateTime sBirthDate;
                                // DateTime.TryParse uses the current culture, so how a birthday
                                // string is read depends on the server's regional settings.
                                if (!DateTime.TryParse(sqlr["birthday"].ToString(), out sBirthDate))
                                    AddToErrorLog(uniqueID, "Неправильно указана дата рождения");
                                else
                                {
                                    p.Birthday.Value = sBirthDate;

                                    // Статус занятости

                                    string sCodeSocial = sqlr["sociocode"].ToString().Trim();
                                    // An empty social code is treated as "99" before the lookup.
                                    if (sCodeSocial == string.Empty)
                                        sCodeSocial = "99";

                                    SOCIAL_STATUS social;
                                    if (!socialStatuses.TryGetValue(sCodeSocial, out social))
                                        AddToErrorLog(uniqueID, "Неправильно указано социальное положение");
                                    else
                                    {
                                        p.SocialStatus = social;

                                        // Регистрация

                                        int sState;
                                        // A registration is added only when state parses as an
                                        // integer. It gets status 1, the local LPU, and January 1
                                        // of the current year as its date.
                                        if (int.TryParse(sqlr["state"].ToString().Trim(), out sState))
                                        {
                                            REGISTRATION r = (REGISTRATION)p.Registrations.AddNewChild();
                                            r.LpuMain = LocalConfiguration.LpuMain;
                                            r.Status.Value = 1;
                                            r.RegistrationDate.Value = new DateTime(DateTime.Today.Year, 1, 1);

                                            STATE stateItem;
                                            // A state number unknown to the filtered storage gets
                                            // a new STATE created in the patient's apartment, and
                                            // that STATE is cached so later patients share it.
                                            if (!states.TryGetValue(sState, out stateItem))
                                            {
                                                stateItem = (STATE)p.Apartment.GetInstance("AKUZ.STATE", true);
                                                stateItem.StateNumber.Value = sState;
                                                states.Add(sState, stateItem);
                                            }

                                            r.State = stateItem;
                                        }

                                        // Амбулаторная карта

                                        AMBULANCE_CARD card = (AMBULANCE_CARD)p.Apartment.GetInstance("AKUZ.AMBULANCE_CARD", true);
                                        // The card number comes from the generator using the LPU's
                                        // name and display formats, with the current configured
                                        // date and the LPU code as format arguments.
                                        card.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                            LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, new object[] { LocalConfiguration.GetDateTime(), LocalConfiguration.LpuMain.Code.Value });
                                        card.CreationDateTime.Value = DateTime.Now;
                                        card.Patient = p;
                                        card.CardLpu = LocalConfiguration.LpuMain;
                                        p.AmbulanceCards.Add(card);

                                        // Полис омс

                                        OMS_POLICY oms = (OMS_POLICY)p.Apartment.GetInstance("AKUZ.OMS_POLICY", true);
                                        string serialP = sqlr["omspoliceserial"].ToString(); ;
                                        string numberP = sqlr["omspolicenum"].ToString();
                                        // A series containing "АБ" selects the company under code
                                        // "51". Any other series selects code "99", and the text
                                        // from omsregistration is kept, cut to its first 40
                                        // characters; a 55-character name keeps characters 1 to
                                        // 40. The issue date is set to the birthday.
                                        if (serialP.Contains("АБ"))
                                            oms.InsuranceCompany = ic51;
                                        else
                                        {
                                            string name = sqlr["omsregistration"].ToString();
                                            if (name.Length > 40)
                                                name = name.Substring(0, 40);
                                            oms.InsuranceCompanyName.Value = name;
                                            oms.InsuranceCompany = ic99;
                                        }
                                        oms.Serial.Value = serialP;
                                        oms.Number.Value = numberP;
                                        oms.IssueDate.Value = p.Birthday.Value;
                                        p.Policys.Add(oms);

                                        // Адрес

                                        string cityCitizen = sqlr["okatotown1"].ToString().Trim();
                                        string streetCitizen = sqlr["okatostreet1"].ToString().Trim();
                                        string streetCitizenName = sqlr["street"].ToString().Trim();
                                        string houseCitizen = sqlr["house"].ToString().Trim();
                                        string blockCitizen = sqlr["building"].ToString().Trim();
                                        string flatCitizen = sqlr["flat"].ToString().Trim();
                                        int locationCitizen = 0;

                                        PATIENT_ADDRESS adr = (PATIENT_ADDRESS)p.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);

                                        CITY city = null;
                                        // Only found cities are cached, so a code with no city is
                                        // queried again for every patient that uses it. Without a
                                        // city the address gets neither city nor street, but it
                                        // keeps house, block and flat.
                                        if (!cities.TryGetValue(cityCitizen, out city))
                                        {
                                            Query q4 = new Query("AKUZ.CITY", new Criterion(CITY.siaOkato, new ConstOperand(cityCitizen)));
                                            QueryResult qr4 = q4.Run();
                                            if (qr4.Count > 0)
                                            {
                                                city = (CITY)qr4[0];
                                                cities.Add(cityCitizen, city);
                                            }

                                            // When several cities share the code, the first one is
                                            // used and the conflict is logged under the city code.
                                            if (qr4.Count > 1)
                                                AddToErrorLog(cityCitizen, "Найдено несколько населенных пунктов с таким кодом ОКАТО. Проверьте правильность заполненных данных.");
                                        }

                                        if (city != null)
                                        {
                                            adr.City = city;

                                            STREET street = null;

                                            // Streets are looked up in order: the CSV map, then
                                            // this run's cache, then a query by name within the
                                            // city, and finally a new street is created.
                                            if (streets.TryGetValue(streetCitizen, out street))
                                                adr.Street = street;
                                            else
                                                if (streets_.ContainsKey(streetCitizen))
                                                    adr.Street = streets_[streetCitizen];
                                                else
                                                {
                                                    Criteria crS = new Criteria();
                                                    crS.Add(new Criterion(STREET.siaName, new ConstOperand(streetCitizenName)));
                                                    crS.Add(new Criterion(STREET.sipCity, new BaseObjectOperand(city)));
                                                    Query qS = new Query("AKUZ.STREET", crS);
                                                    QueryResult qrS = qS.Run();

                                                    if (qrS.Count > 0)
                                                    {
                                                        adr.Street = (STREET)qrS[0];
                                                        streets_.Add(streetCitizen, adr.Street);
                                                    }

                                                    // As with cities, the first match is used and the
                                                    // conflict is logged under the street code.
                                                    if (qrS.Count > 1)
                                                        AddToErrorLog(streetCitizen, "Обнаружен конфликт по такому коду улицы - найдено более одного наименования.");
                                                }
                                            // The new street is saved at once by its own Save,
                                            // separately from the patient, so it stays stored even
                                            // if the patient's save later fails. Its name is
                                            // stored in lower case, and an empty source name still
                                            // creates a street.
                                            if (adr.Street == null)
                                            {
                                                street = (STREET)BaseObject.GetInstance("AKUZ.STREET", true);
                                                street.Name.Value = streetCitizenName.ToLower();
                                                // GetTheSame returns the city object in the street's
                                                // own apartment, which the street's City reference
                                                // is set to.
                                                street.City = city.GetTheSame<CITY>(street.Apartment);
                                                street.Save();
                                                streets_.Add(streetCitizen, street);
                                                adr.Street = street;
                                            }
                                        }

                                        adr.House.Value = houseCitizen;
                                        // A block value of "0" means no block is set. Any other
                                        // value, including an empty one, is stored.
                                        if (blockCitizen != "0")
                                            adr.Block.Value = blockCitizen;
                                        adr.Flat.Value = flatCitizen;
                                        adr.Location.Value = locationCitizen;
                                        p.AddressReal = adr;
                                        // One address object serves as both the real and the legal
                                        // address.
                                        p.AddressLegal = adr;

                                        // Место учебы/работы

                                        string sTp = sqlr["dducode"].ToString().Trim();

                                        WORKPLACE wrkP;
                                        // Rows with an empty dducode, or a code not among the
                                        // workplaces imported in the first step, get no job
                                        // record.
                                        if (!string.IsNullOrEmpty(sTp) && wpJob.Objects.TryGetValue(sTp, out wrkP))
                                        {
                                            PATIENT_JOB patJob = p.PatientJobs.AddNewChild() as PATIENT_JOB;
                                            patJob.WorkplaceDict = wrkP;
                                            wrkP.DropIsNewFlag();
                                            patJob.WorkPlace.Value = wrkP.Name.Value;
                                        }

                                        // Льготы

                                        if (sqlr["lgotafinance"].ToString() != "0")
                                        {
                                            string lgofaCod = sqlr["lgotacod"].ToString().Trim();
                                            if (sqlr["lgotafinance"].ToString() == "1")
                                            {
                                                if (federalBenefits.ContainsKey(lgofaCod))
                                                {
                                                    PATIENT_BENEFITS pb = (PATIENT_BENEFITS)p.PatientBenefitss.AddNewChild();
                                                    pb.Active.Value = true;
                                                    pb.Deleted.Value = false;
                                                    pb.BeginDate.Value = new DateTime(2008, 1, 1);
                                                    pb.Benefits = federalBenefits[lgofaCod];
                                                }
                                            }
                                            else
                                                if (sqlr["lgotafinance"].ToString() == "2")
                                                {
                                                    int sB;
                                                    if (int.TryParse(lgofaCod, out sB) && moscowBenefits.ContainsKey(sB.ToString()))
                                                    {
                                                        PATIENT_BENEFITS pb = (PATIENT_BENEFITS)p.PatientBenefitss.AddNewChild();
                                                        pb.Active.Value = true;
                                                        pb.Deleted.Value = false;
                                                        pb.BeginDate.Value = new DateTime(2008, 1, 1);
                                                        pb.Benefits = moscowBenefits[sB.ToString()];
                                                    }
                                                }
                                                else
                                                    if (sqlr["lgotafinance"].ToString() == "3")
                                                    {
                                                        int sB;
                                                        if (int.TryParse(lgofaCod, out sB) && regionBenefits.ContainsKey(sB.ToString()))
                                                        {
                                                            PATIENT_BENEFITS pb = (PATIENT_BENEFITS)p.PatientBenefitss.AddNewChild();
                                                            pb.Active.Value = true;
                                                            pb.Deleted.Value = false;
                                                            pb.BeginDate.Value = new DateTime(2008, 1, 1);
                                                            pb.Benefits = regionBenefits[sB.ToString()];
                                                        }
                                                    }
                                        }

                                        // Инвалидности

                                        if (p.Inabilitys.Count == 0 && a_invs.ContainsKey(uniqueID))
                                        {
                                            foreach (A_INV a_inv in a_invs[uniqueID])
                                            {
                                                INABILITY ina = p.Inabilitys.AddNewChild() as INABILITY;
                                                int vid;
                                                if (int.TryParse(a_inv.vid, out vid))
                                                    ina.InabilityViews = ((BaseEnumHolder)eh)["InabilityViews", vid, ina.Apartment];
                                                else
                                                {
                                                    p.Inabilitys.Remove(ina);
                                                    continue;
                                                }

                                                int invl;
                                                // Checks go from the longest numeral down, because
                                                // "III" also contains "II" and "I". For example "II"
                                                // gives 2, "IV" gives 1 since it contains "I", and
                                                // "V" gives 0, which leaves Invalidity unset.
                                                if (a_inv.grup.Contains("III") || a_inv.grup.Contains("3"))
                                                    invl = 3;
                                                else
                                                    if (a_inv.grup.Contains("II") || a_inv.grup.Contains("2"))
                                                        invl = 2;
                                                    else
                                                        if (a_inv.grup.Contains("I") || a_inv.grup.Contains("1"))
                                                            invl = 1;
                                                        else
                                                            invl = 0;
                                                if (invl != 0)
                                                    ina.Invalidity = ((BaseEnumHolder)eh)["Invalidity", invl, ina.Apartment];
                                                int proc;
                                                if (int.TryParse(a_inv.proc, out proc))
                                                    ina.CapacityDecrease.Value = proc;
                                                int stat;
                                                if (int.TryParse(a_inv.stat, out stat))
                                                    ina.InabilityStatus = ((BaseEnumHolder)eh)["InabilityStatus", stat, ina.Apartment];
                                                DateTime datn;
                                                if (DateTime.TryParse(a_inv.datn, out datn))
                                                    ina.BeginDate.Value = datn;
                                                else
                                                {
                                                    p.Inabilitys.Remove(ina);
                                                    continue;
                                                }
                                                DateTime datk;
                                                if (DateTime.TryParse(a_inv.datk, out datk))
                                                    ina.EndDate.Value = datk;
                                                MKB mkb_inv;
                                                if (mkbs.TryGetValue(a_inv.mkb, out mkb_inv))
                                                {
                                                    ina.Mkb.Value = mkb_inv.MCBCode.Value;
                                                    ina.Diagnosis.Value = mkb_inv.Name.Value;
                                                }
                                                POST postInv;
                                                if (posts.TryGetValue(a_inv.kod_v, out postInv))
                                                    ina.Post = postInv;
                                                else
                                                {
                                                    p.Inabilitys.Remove(ina);
                                                    continue;
                                                }

                                                // Detail rows are grouped by patient, not by
                                                // inability, so when a patient has two inabilities
                                                // each one receives every infringement and
                                                // restriction row of that patient.
                                                if (a_nogs.ContainsKey(uniqueID))
                                                {
                                                    foreach (A_NOG a_nog in a_nogs[uniqueID])
                                                    {
                                                        // Rows tagged "н" add an infringement, and rows
                                                        // tagged "о" add a restriction with an optional
                                                        // degree and forecast. Rows with other tags, or
                                                        // codes not found, are ignored.
                                                        if (a_nog.vno == "н")
                                                        {
                                                            INFRINGEMENT inf;
                                                            if (infringements.TryGetValue(a_nog.kno, out inf))
                                                            {
                                                                INABILITY_INFRINGEMENT id = ina.InabilityInfringements.AddNewChild() as INABILITY_INFRINGEMENT;
                                                                id.Infringement = inf;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            RESTRICTIONS inf;
                                                            if (a_nog.vno == "о" && restrictions.TryGetValue(a_nog.kno, out inf))
                                                            {
                                                                INABILITY_RESTRICTION ir = ina.InabilityRestrictions.AddNewChild() as INABILITY_RESTRICTION;
                                                                ir.Restrictions = inf;
                                                                int sr;
                                                                // sr is parsed from stt for the degree, then reused
                                                                // for prog to find the forecast.
                                                                if (int.TryParse(a_nog.stt, out sr) && restrictionDegrees.ContainsKey(sr))
                                                                    ir.RestrictionDegree = restrictionDegrees[sr];
                                                                if (int.TryParse(a_nog.prog, out sr) && restrictionForecasts.ContainsKey(sr))
                                                                    ir.RestrictionForecast = restrictionForecasts[sr];
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // Амбулаторные приемы

                                        List<VC2Visit> visits;
                                        if (a_visits.TryGetValue(uniqueID, out visits))
                                        {
                                            foreach (VC2Visit a_visit in visits)
                                            {
                                                // Each source visit produces one event holding one
                                                // doctor inspection and one outcome record.
                                                TREATMENT_EVENT ae = (TREATMENT_EVENT)p.Apartment.GetInstance("AKUZ.TREATMENT_EVENT", true);
                                                AMBULANCE_DOCTOR_INSPECTION av = (AMBULANCE_DOCTOR_INSPECTION)p.Apartment.GetInstance("AKUZ.AMBULANCE_DOCTOR_INSPECTION", true);

                                                // Врач

                                                string docCode = a_visit.DocCode;

                                                // First equal to "2" gives mark 2, and any other
                                                // value gives 1.
                                                if (a_visit.First.Trim() == "2")
                                                    av.VisitMark.Value = 2;
                                                else
                                                    av.VisitMark.Value = 1;

                                                // VisitPurpose

                                                int vp;
                                                string vid = a_visit.VisitID;
                                                // A purpose that is not an integer, or not found
                                                // among VISIT_PURPOSE codes, logs an error under
                                                // "visit " plus the VisitID and skips that visit.
                                                if (int.TryParse(a_visit.VisitPurpose, out vp) && visitPurposes.ContainsKey(vp))
                                                {
                                                    av.VisitPurpose = visitPurposes[vp];
                                                    // Every imported visit's event gets DirectionPerpose
                                                    // value 7.
                                                    ae.EventPerpose = ((BaseEnumHolder)eh)["DirectionPerpose", 7, ae.Apartment];
                                                }
                                                else
                                                {
                                                    AddToErrorLog("visit " + vid, "Неправильно указана цель посещения");
                                                    card.AmbulanceEvents.Remove(ae);
                                                    continue;
                                                }

                                                // VisitDate
                                                // EventDate

                                                DateTime visitDate;
                                                // A visit date that does not parse logs an error and
                                                // skips the visit in the same way.
                                                if (DateTime.TryParse(a_visit.VisitDate, out visitDate))
                                                {
                                                    av.VisitDate.Value = visitDate;
                                                    ae.EventDate.Value = visitDate;
                                                }
                                                else
                                                {
                                                    AddToErrorLog("visit " + vid, "Неправильная дата посещения");
                                                    card.AmbulanceEvents.Remove(ae);
                                                    continue;
                                                }

                                                // VisitPlace

                                                int vplace;
                                                // Only places 1 to 4 are kept, and anything else
                                                // becomes 1. For example "5" or "x" give 1.
                                                if (int.TryParse(a_visit.VisitPlace, out vplace) && vplace >= 1 && vplace <= 4)
                                                    av.VisitLocation.Value = vplace;
                                                else
                                                    av.VisitLocation.Value = 1;

                                                // DocCode was zero-padded in the VC2Visit
                                                // constructor to match the padded post codes.
                                                // Unmatched codes fall back to the "000" post.
                                                if (posts.ContainsKey(docCode))
                                                    av.Post = posts[docCode];
                                                else
                                                    av.Post = post;

                                                av.EntryType = ((BaseEnumHolder)eh)["EntryType", 1, av.Apartment];

                                                // услуги (as_usl)

                                                if (a_visit.as_usl_list != null)
                                                {
                                                    // Only services whose code exists in MEDICAL_SERVICE
                                                    // become operations. Each operation takes the
                                                    // visit's date and post.
                                                    foreach (AS_USL a_usl in a_visit.as_usl_list)
                                                    {
                                                        if (medicalService.ContainsKey(a_usl.usl))
                                                        {
                                                            AMBULANCE_SURGICAL_OPERATION asop = (AMBULANCE_SURGICAL_OPERATION)av.Apartment.GetInstance("AKUZ.AMBULANCE_SURGICAL_OPERATION", true);
                                                            asop.AmbulanceEvent = ae;
                                                            asop.OperationDate.Value = av.VisitDate.Value;
                                                            asop.PostingDate.Value = av.VisitDate.Value;
                                                            asop.MedicalService = medicalService[a_usl.usl];
                                                            asop.Post = av.Post;
                                                            asop.PerformedServicePost = av.Post;
                                                            ae.AmbulanceRecords.Add(asop);
                                                        }
                                                    }
                                                }

                                                // MKB

                                                string mkb = a_visit.MKB;

                                                // finishReason - OutcomPoly

                                                int fr;
                                                ENUMS poly;
                                                // A parsed code is looked up first. If no
                                                // OutcomePoly exists for it, 2 maps to 20 and any
                                                // other code maps to 11. A code that does not parse
                                                // also gives 11. For example code 5 with no enum
                                                // gives 11.
                                                if (int.TryParse(a_visit.FinishReason, out fr))
                                                {
                                                    poly = ((BaseEnumHolder)eh)["OutcomePoly", fr];
                                                    if (poly == null)
                                                    {
                                                        if (fr == 2)
                                                            poly = ((BaseEnumHolder)eh)["OutcomePoly", 20];
                                                        else
                                                            poly = ((BaseEnumHolder)eh)["OutcomePoly", 11];
                                                    }
                                                }
                                                else
                                                    poly = ((BaseEnumHolder)eh)["OutcomePoly", 11];

                                                OUTCOM_OF_INSPECTION oof = (OUTCOM_OF_INSPECTION)av.Apartment.GetInstance("AKUZ.OUTCOM_OF_INSPECTION", true);
                                                av.OutcomeRecord = oof;

                                                ae.DoctorInspections.Add(av);
                                                // The inspection must be linked to the event, and
                                                // the event to the card, before the outcome record
                                                // reads its card through
                                                // av.AmbulanceEvent.AmbulanceCard.
                                                av.AmbulanceEvent = ae;
                                                ae.AmbulanceCard = card;

                                                oof.AmbulanceEvent = ae;
                                                oof.AmbulanceCard = av.AmbulanceEvent.AmbulanceCard;
                                                oof.PostingDate.Value = av.GetLastDoctorVisit().VisitDate.Value;
                                                oof.Outcome = poly;
                                                oof.MKBCode.Value = mkb;

                                                int cost;
                                                // Charachter is parsed as an integer to choose the
                                                // SicknessMode. When it does not parse, no mode is
                                                // set.
                                                if (int.TryParse(a_visit.Charachter, out cost))
                                                    oof.SicknessMode = ((BaseEnumHolder)eh)["SicknessMode", cost, oof.Apartment];

                                                oof.Post = av.Post;
                                                // The event closes on the same date it opened, so
                                                // each visit is imported as a closed event.
                                                ae.CloseDate.Value = visitDate;

                                                card.AmbulanceEvents.Add(ae);
                                            }
                                        }

                                        try
                                        {
                                            // The patient and its new child objects are saved
                                            // together. For a SNILS not stored yet, sp_SaveSNILS
                                            // is run in the same save, and history writing is
                                            // turned off.
                                            Process saveProcess = SaveProcess.Create(p);
                                            if (newSnils && p.SNILS != null)
                                                saveProcess.Add(ExecStoredProcedureProcess.Create("sp_SaveSNILS", new System.Collections.Hashtable { { "SNILS", p.SNILS.SnilsID.Value } }));
                                            saveProcess.SetParameterValue("DisableHistoryWriting", true);
                                            saveProcess.Run();
                                            // A SNILS stored by this save is reused by a later
                                            // patient with the same number, not stored again.
                                            if (newSnils && p.SNILS != null)
                                                snilsStorage.Add(snils, p.SNILS);
                                        }
                                        catch (Exception ex)
                                        {
                                            // The message of every nested inner exception is
                                            // appended with "; ", the error is logged under the
                                            // patient's UniqueID, and the loop moves on to the
                                            // next patient.
                                            string message = ex.Message;
                                            for (Exception e = ex.InnerException; e != null; e = e.InnerException)
                                                message += "; " + e.Message;
                                            AddToErrorLog(uniqueID, message);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    sqlr.Close();
                }

                // The log is written only after every patient row has been processed.
                SaveErrorLog(errors, @"C:\PAT_ERR.TXT");

                #endregion

            }

            #region VC2Visit

            /// <summary>
            /// Holds one source visit with every field kept as text. Run parses the numbers and
            /// dates it needs and skips visits whose purpose or date fails to parse.
            /// </summary>
            struct VC2Visit
            {
                public string VisitID;
                public string DoctorUniqueID;
                public string VisitPurpose;
                public string VisitDate;
                public string VisitVid;
                public string VisitPlace;
                public string Finished;
                public string FinishReason;
                public string OmsCorrection;
                public string OmsCostID;
                public string DocCode;
                public string SpecCode;
                public string First;
                public string MKB;
                public string Charachter;
                public List<AS_USL> as_usl_list;

                private VC2Visit(string VisitID, string DoctorUniqueID, string VisitPurpose, string VisitDate, string VisitVid, string VisitPlace, string Finished, string FinishReason, string OmsCorrection,
                                 string OmsCostID, string DocCode, string SpecCode, string First, string MKB, string Charachter, List<AS_USL> as_usl_list)
                {
                    this.VisitID = VisitID; this.DoctorUniqueID = DoctorUniqueID; this.VisitPurpose = VisitPurpose; this.VisitDate = VisitDate;
                    this.VisitVid = VisitVid; this.VisitPlace = VisitPlace; this.Finished = Finished; this.FinishReason = FinishReason;
                    // DocCode is zero-padded to at least three characters, the same way post codes
                    // are, so "12" becomes "012".
                    this.OmsCorrection = OmsCorrection; this.OmsCostID = OmsCostID; this.DocCode = DocCode; while (this.DocCode.Length < 3) this.DocCode = "0" + this.DocCode;
                    this.SpecCode = SpecCode;
                    this.First = First; this.MKB = MKB; this.Charachter = Charachter; this.as_usl_list = as_usl_list;
                }

                /// <summary>
                /// Создает списки посещений, сгруппированные по кодам пациентов
                /// </summary>
                /// <param name="conn">Соединение</param>
                public static SortedList<string, List<VC2Visit>> Create(SqlConnection conn)
                {
                    SortedList<string, List<VC2Visit>> result = new SortedList<string, List<VC2Visit>>();

                    // Services are read and their reader closed before the visit reader opens on
                    // the same connection.
                    SortedList<string, List<AS_USL>> a_usls = AS_USL.Create(conn);

                    using (SqlCommand cmd = new SqlCommand() { CommandType = CommandType.Text, CommandText = ImportVisitsFast, Connection = conn })
                    {
                        SqlDataReader sqlr = cmd.ExecuteReader();
                        while (sqlr.Read())
                        {
                            // Visits are grouped by trimmed patient id, which Run matches against
                            // the trimmed UniqueID of each patient row.
                            string patientUiD = sqlr["PacientUniqueID"].ToString().Trim();

                            List<VC2Visit> visits;
                            if (!result.TryGetValue(patientUiD, out visits))
                            {
                                visits = new List<VC2Visit>();
                                result.Add(patientUiD, visits);
                            }

                            List<AS_USL> lstA = null;
                            // lstA stays null when the visit has no services. Run checks
                            // as_usl_list for null before looping over it.
                            a_usls.TryGetValue(sqlr["VisitID"].ToString(), out lstA);

                            visits.Add(new VC2Visit(sqlr["VisitID"].ToString(), sqlr["DoctorUniqueID"].ToString(), sqlr["VisitPurpose"].ToString(), sqlr["VisitDate"].ToString(),
                                         sqlr["VisitVid"].ToString(), sqlr["VisitPlace"].ToString(), sqlr["Finished"].ToString(), sqlr["FinishReason"].ToString(), sqlr["OmsCorrection"].ToString(),
                                         sqlr["OmsCostID"].ToString(), sqlr["DocCode"].ToString(), sqlr["SpecCode"].ToString(), sqlr["First"].ToString(), sqlr["MKB"].ToString(), sqlr["Charachter"].ToString(),
                                             lstA));
                        }
                        sqlr.Close();

                    }

                    return result;
                }
            }

            /// <summary>
            /// Resolves a post's Worker column, an upper-cased name key, to a WORKER instead of
            /// looking up by the storage's own key.
            /// </summary>
            private class WorkerLinkItem : ParentLinkItem<string, WORKER>
            {
                private SortedList<string, WORKER> workers = new SortedList<string, WORKER>();

                public WorkerLinkItem(StepString step, object column, BaseObjectStorage<string, WORKER> objects)
                    : base(step, column, objects)
                {
                    // The name index is built once, from the workers present when the object is
                    // created. For a repeated key the first worker is kept, so this must be
                    // created after the worker import.
                    foreach (WORKER worker in objects.Values)
                    {
                        StringBuilder key = new StringBuilder(worker.LastName.Value.ToUpper());
                        key.Append(worker.FirstName.Value.ToUpper());
                        key.Append(worker.FatherName.Value.ToUpper());
                        string _key = key.ToString();

                        if (!workers.ContainsKey(_key))
                            workers.Add(_key, worker);
                    }
                }

                protected override WORKER GetValue(string key)
                {
                    WORKER worker = null;
                    // A key with no matching worker throws a plain Exception with no message.
                    if (!workers.TryGetValue(key, out worker))
                        throw new Exception();
                    return worker;
                }
            }

            /// <summary>
            /// Holds one source row for a patient, with every field kept as text. Run turns each
            /// row into an INABILITY or drops it.
            /// </summary>
            struct A_INV
            {
                public string vid;
                public string proc;
                public string stat;
                public string kod_v;
                public string grup;
                public string mkb;
                public string datn;
                public string datk;

                private A_INV(string grup, string mkb, string datn, string datk, string vid, string proc, string stat, string kod_v)
                {
                    this.grup = grup;
                    this.mkb = mkb;
                    this.datn = datn;
                    this.datk = datk;
                    this.vid = vid;
                    this.proc = proc;
                    this.stat = stat;
                    this.kod_v = kod_v;
                    while (this.kod_v.Length < 3) this.kod_v = "0" + this.kod_v;
                }

                /// <summary>
                /// Fields are read by position in the order of ImportInabilityQuery's aliases. The
                /// first field is the patient key that rows are grouped under.
                /// </summary>
                public static SortedList<string, List<A_INV>> Create(SqlConnection conn)
                {
                    SortedList<string, List<A_INV>> result = new SortedList<string, List<A_INV>>();
                    using (SqlCommand cmd = new SqlCommand() { CommandType = CommandType.Text, CommandText = ImportInabilityQuery, Connection = conn })
                    {
                        SqlDataReader sqlr = cmd.ExecuteReader();
                        while (sqlr.Read())
                        {
                            string kod = sqlr[0].ToString().Trim();
                            string grup = sqlr[1].ToString().Trim();
                            string mkb = sqlr[2].ToString().Trim();
                            string datn = sqlr[3].ToString().Trim();
                            string datk = sqlr[4].ToString().Trim();
                            string vid = sqlr[5].ToString().Trim();
                            string proc = sqlr[6].ToString().Trim();
                            string stat = sqlr[7].ToString().Trim();
                            string kod_v = sqlr[8].ToString().Trim();

                            List<A_INV> invs;
                            if (!result.TryGetValue(kod, out invs))
                            {
                                invs = new List<A_INV>();
                                result.Add(kod, invs);
                            }
                            invs.Add(new A_INV(grup, mkb, datn, datk, vid, proc, stat, kod_v));
                        }
                        sqlr.Close();
                    }
                    return result;
                }
            }

            /// <summary>
            /// Holds one detail row: a tag choosing infringement or restriction, the code, and the
            /// degree and forecast, which are null in infringement rows.
            /// </summary>
            struct A_NOG
            {
                public string vno;
                public string kno;
                public string stt;
                public string prog;

                private A_NOG(string vno, string kno, string stt, string prog)
                {
                    this.vno = vno;
                    this.kno = kno;
                    this.stt = stt;
                    this.prog = prog;
                }

                /// <summary>
                /// The query is a union of infringement rows and restriction rows. Each row is
                /// grouped under its patient key from column 0.
                /// </summary>
                public static SortedList<string, List<A_NOG>> Create(SqlConnection conn)
                {
                    SortedList<string, List<A_NOG>> result = new SortedList<string, List<A_NOG>>();
                    using (SqlCommand cmd = new SqlCommand() { CommandType = CommandType.Text, CommandText = ImportInabilityIFQuery, Connection = conn })
                    {
                        SqlDataReader sqlr = cmd.ExecuteReader();
                        while (sqlr.Read())
                        {
                            string kod = sqlr[0].ToString().Trim();
                            string vno = sqlr[1].ToString().Trim();
                            string kno = sqlr[2].ToString().Trim();
                            string stt = sqlr[3].ToString().Trim();
                            string prog = sqlr[4].ToString().Trim();

                            List<A_NOG> nogs;
                            if (!result.TryGetValue(kod, out nogs))
                            {
                                nogs = new List<A_NOG>();
                                result.Add(kod, nogs);
                            }
                            nogs.Add(new A_NOG(vno, kno, stt, prog));
                        }
                        sqlr.Close();
                    }
                    return result;
                }
            }

            /// <summary>
            /// Holds one service code of a visit.
            /// </summary>
            struct AS_USL
            {
                public string usl;

                private AS_USL(string usl)
                {
                    this.usl = usl;
                }

                /// <summary>
                /// Создает список услуг с уникальными кодами по всей базе
                /// </summary>
                /// <param name="conn">Соединение</param>
                public static SortedList<string, List<AS_USL>> Create(SqlConnection conn)
                {
                    SortedList<string, List<AS_USL>> result = new SortedList<string, List<AS_USL>>();

                    // Rows with a null ServiceCode are filtered out. The remaining codes are
                    // grouped by trimmed VisitID.
                    using (SqlCommand c = new SqlCommand("SELECT VisitID, ServiceCode FROM VisitServises where ServiceCode is not null", conn))
                    {
                        SqlDataReader sqlr = c.ExecuteReader();
                        while (sqlr.Read())
                        {
                            string visitid = sqlr["VisitID"].ToString().Trim();
                            string usl = sqlr["ServiceCode"].ToString().Trim();

                            List<AS_USL> lstA;
                            if (!result.TryGetValue(visitid, out lstA))
                            {
                                lstA = new List<AS_USL>();
                                result.Add(visitid, lstA);
                            }
                            lstA.Add(new AS_USL(usl));
                        }
                        sqlr.Close();
                    }
                    return result;
                }
            }
            #endregion

        }

        /// <summary>
        /// This placeholder text appears literally inside ImportVisitsQuery, because the constants
        /// are joined at compile time.
        /// </summary>
        public const string KodParameter = "<KOD>";

        /// <summary>
        /// Uses typeofuser 2, the same filter as the patient query, so these states cover the state
        /// values of patient rows.
        /// </summary>
        public const string ImprotStatesQuery = "select distinct state from users where typeofuser = 2 and isnull(state, '') <> ''";
        /// Отрасли мест учебы/работы
        public const string ImportWorkStateBranches = "select ascode, tcname from teachcategories";
        /// <summary>
        /// The join supplies the branch ascode as the third column. The workplace step reads it as
        /// the parent code.
        /// </summary>
        public const string ImportWorkPlaces = "select dducode, dduname, ascode from ddus d inner join teachcategories t on d.teachcategory = t.tccode";

        /// <summary>
        /// Worker rows are users with typeofuser 1 and a last name other than '-'. DISTINCT
        /// collapses rows with the same three names.
        /// </summary>
        public const string ImportWorkersQuery = "select distinct firstname, lastname, fathername from users where typeofuser = 1 and lastname <> '-'";
        /// <summary>
        /// Uses the same user filter as the worker query, plus a non-empty doctor type and
        /// speciality. doctortype is compared to '1000' as text, which compares character by
        /// character; for example '999' sorts after '1000'.
        /// </summary>
        public const string ImportPostQuery = "select doccode, firstname, lastname, fathername, doctortype, speccode from users where typeofuser = 1 and lastname <> '-' and isnull(doctortype, '') <> '' and isnull(speccode, '') <> '' and doctortype > '1000'";
        public const string ImportPostStateQuery = "select doccode, state from users where typeofuser = 1 and isnull(state, '') <> ''";
        /// <summary>
        /// Patient rows are users with typeofuser 2 and non-empty first and last names. The left
        /// join supplies the street name, and a null lgotafinance becomes 0.
        /// </summary>
        public const string ImportPatientsQuery = "select uniqueid, firstname, lastname, fathername, gender, birthday, omspoliceserial, omspolicenum, passportserial, passportnum, snils, " +
                            "lgotacod, state, isnull(lgotafinance, 0) [lgotafinance], sociocode, okatotown1, okatostreet1, dducode, house, building, flat, documenttype, omsregistration, street from users u " +
                            "left join streetskazan s on s.streetcode = u.okatostreet1 where typeofuser = 2 and isnull(FirstName, '') <> '' and isnull(LastName, '') <> ''";
        public const string PatientCountQuery = "select count(*) from users where typeofuser = 2";

        public const string ImportVisitsQuery = "select VisitID, PacientUniqueID, DoctorUniqueID, VisitPurpose, VisitDate, VisitVid, VisitPlace, isnull(Finished, 0) [Finished], FinishReason, OmsCorrection, OmsCostID, D.DocCode, D.SpecCode, isnull(First, 1) [First], dbo.getMainMKB(V.VisitID) [MKB], dbo.getMainCharachter(V.VisitID) [Charachter] from visits V inner join Users P on P.UniqueID = V.PacientUniqueID inner join Users D on D.UniqueID = V.DoctorUniqueID where VisitDate > '2008-01-01' and PacientUniqueID = '" + KodParameter + "'";
        /// <summary>
        /// Visits are read with select *, and VC2Visit.Create reads columns by name, so
        /// VisitsToExport must expose every name that method reads.
        /// </summary>
        public const string ImportVisitsFast = "select * from VisitsToExport";

        /// <summary>
        /// Column order here must match the positional reads in A_INV.Create, with the patient key
        /// first and the doctor code last.
        /// </summary>
        public const string ImportInabilityQuery = "select PacientUniqueID [KOD], InabilityGroup [GRUP], MKBCode [MKB], OnDate [DATN], FinishDate [DATK], InabilityView [VID], CapacityDecrease [PROC], Status [STAT], D.DocCode [KOD_V] from inability I inner join users D on I.DoctorUniqueID = D.UniqueID";
        /// <summary>
        /// The constant tags 'н' and 'о' mark which half of the union a row came from. The
        /// restriction half also supplies degree and forecast.
        /// </summary>
        public const string ImportInabilityIFQuery = "select I.PacientUniqueID [KOD], 'н' [VNO], II.InfringementCode [KNO], null [STT], null [PROG] from dbo.InabilityInfringements II inner join Inability I on I.ID = II.InabilityID " +
                                              "union " +
                                              "select I.PacientUniqueID [KOD], 'о' [VNO], IR.RestrictionCode [KNO], IR.RestrictionDegree [STT], IR.Forecast [PROG] from dbo.InabilityRestrictions IR inner join Inability I on I.ID = IR.InabilityID";
    }
}
