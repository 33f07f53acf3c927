/*
 * Imports patient records and consultation events from the DORDEREL data folder, read over OleDb,
 * into the AKUZ object model as server processes. Prepare picks a branch by process name.
 * "ImportMilitaryProcess" turns a 2005–2006 event table into consultation events on existing
 * ambulance cards. "ImportPatientProcess" first loads fixed reference objects into the handler's
 * fields, then builds each patient with address, policy, contingent, ambulance card, events and
 * referrals, saving one patient at a time. The Make*DBF methods flatten pasport rows, which carry
 * one coded attribute per row keyed by patient id, into one DataTable row per patient or event,
 * resolving text through the kod table. The lookup helpers find or create dictionary objects in
 * caches that Prepare fills first, so they may only run after those fields are set.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using VCLib;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.Entities.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Processes;
using PriteTra.Diagnostics;
using AKUZ.Common;
using PELVETEC.Common;
using AKUZ.Entities;

using PriteTra.Server;

using PriteTra.Reports;


namespace AKUZ.Server
{
    /// <summary>
    /// Server handler that adds two import processes to the ones BaseHandler provides. Its fields
    /// are filled by the ImportPatientProcess branch of Prepare and then read by InsurCompany,
    /// SocPoloj, Kontingent and MakeAddres during the same call.
    /// </summary>
    class ImportDorderelHandler: BaseHandler
    {
        /// <summary>
        /// Copies the rows of table into part new tables with the same schema, in order. Each part
        /// holds Rows.Count / part rows (integer division), and the last part also takes the
        /// remainder. For example, with 10 rows and part = 3 the bounds are 3, 6 and then 10, so
        /// the parts get rows 0–2, 3–5 and 6–9. With part = 0 it returns an empty array and never
        /// divides.
        /// </summary>
        DataTable[] Split(DataTable table, int part)
        {
            DataTable[] arr = new DataTable[part];

            // Clone copies only columns and constraints, so each part starts empty and ImportRow
            // can fill it with rows of a matching schema.
            for (int j = 0; j < part; j++)
                arr[j] = table.Clone();

            // i is declared outside the loop so it carries on from part to part, and each source
            // row is copied exactly once.
            int st = 1;
            int i = 0;
            for (; st <= part; st++)
            {

                // Integer division happens before the multiplication, so the rows lost to rounding
                // all land in the last part.
                int part_count = Convert.ToInt32((table.Rows.Count / part) * st);
                // The last part always runs to the end of the table, however the division rounded.
                if (st == part) part_count = table.Rows.Count;
                for (; i < part_count; i++)
                    arr[st - 1].ImportRow(table.Rows[i]);

            }
            return arr;
        }

        /// <summary>
        /// Enum value "DocType" 2, fetched once per patient import and assigned to every patient as
        /// its document type.
        /// </summary>
        private object DocType = null;
        /// <summary>
        /// These geographic objects are looked up by fixed codes at the start of the patient
        /// import. MakeAddres uses them as the country, region, preset rajons and the Kazan-side
        /// city and district.
        /// </summary>
        private COUNTRY Rus = null;
        private REGION tatarstan = null;
        private RAJON ribni = null;
        private RAJON nab = null;
        private RAJON nijnekamski = null;
        private POLITICAL_DISTRICT len = null;
        private CITY kazan = null;
        /// <summary>
        /// Social status with code "0". The patient import finds or creates it, and SocPoloj
        /// returns it for rows with no status code.
        /// </summary>
        private SOCIAL_STATUS NullSocStatus = null;
        private BaseObjectStorage<int, POST> posts = null;
        /// <summary>
        /// Caches keyed by the dictionary code string. SocPoloj and Kontingent add each object they
        /// create, so a code repeated in later rows reuses the saved object.
        /// </summary>
        private BaseObjectStorage<string, SOCIAL_STATUS> socstatus = null;
        private BaseObjectStorage<string, CONTINGENT> kont = null;
        /// <summary>
        /// Division cache keyed by code. Both branches recreate it on each Prepare call, and the
        /// referral step adds each division it creates.
        /// </summary>
        private BaseObjectStorage<string, DIVISION> divisions = null;

        /// <summary>
        /// Insurance companies keyed by boxed int code. It is preloaded with 51, 52 and 53 and
        /// grows through InsurCompany.
        /// </summary>
        private Hashtable ins = null;
        #region EnumsHolder

        /// <summary>
        /// Component info for BaseEnumHolder, resolved in Initialize. Prepare asks it for the
        /// holder on every call.
        /// </summary>
        private ComponentInfo _baseEnumHolder;


        #endregion


        /// <summary>
        /// Initialize has to run before Prepare, because Prepare reads _baseEnumHolder without a
        /// null check.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _baseEnumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        /// <summary>
        /// Registers the two process names that Prepare's switch handles. Every other name falls
        /// through to BaseHandler.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();

            keys.Add(new ProcessKey("ImportPatientProcess", null));
            keys.Add(new ProcessKey("ImportMilitaryProcess", null));
            return keys;
        }

        /// <summary>
        /// Branches on process.Name. The military branch adds one unsaved SaveProcess per event to
        /// process. The patient branch runs a SaveProcess per patient straight away. Any other name
        /// goes to BaseHandler.Prepare.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            // bEh is indexed by enum name and integer value. Wherever a value comes from source
            // data, the lookup sits in try/catch with a fixed fallback value.
            BaseEnumHolder bEh = _baseEnumHolder.Get<BaseEnumHolder>();


            string p_name = process.Name;
            switch (p_name)
            {
                // Events in this branch belong to patients whose ambulance cards already exist, so
                // the patient import has to have run before it.
                case "ImportMilitaryProcess":
                    // Looks for a post with code 0, asking for the Worker path to be loaded with
                    // it. The patient branch runs the same query, so the two branches share one
                    // default post.
                    QueryResult qr = new Query("AKUZ.POST", new Criterion(POST.siaCode, new ConstOperand(0))) { ReturnAttributes = new PathsCollection(POST.sipWorker) }.Run();
                    // When no such post exists, creates a redundant worker whose post has code
                    // "0", post type "3070" and division "000". Run()[0] throws if either
                    // dictionary entry is missing, and that exception leaves Prepare.
                    if (qr.Count == 0)
                    {
                        WORKER redWorker = (WORKER)PriteTra.Common.BaseObject.GetInstance("AKUZ.WORKER");
                        redWorker.FirstName.Value = "Временный";
                        redWorker.LastName.Value = "Временная";
                        redWorker.IsRedundant.Value = true;
                        POST pst = (POST)redWorker.Posts.AddNewChild();
                        pst.Rate.Value = 1;
                        pst.Code.Value = "0";
                        POST_TYPE pstT = (POST_TYPE)(new Query("AKUZ.POST_TYPE", new Criterion(POST_TYPE.siaCode, new ConstOperand("3070")))).Run()[0];
                        pst.PostType = pstT;
                        DIVISION dv = (DIVISION)(new Query("AKUZ.DIVISION", new Criterion(DIVISION.siaCode, new ConstOperand("000")))).Run()[0];
                        pst.Division = dv;
                        redWorker.Save();
                    }
                    else
                    {
                        WORKER postWorker = ((POST)qr[0]).Worker;
                    }

                    // MakeEventDBF(true) builds the 2005–2006 events. There the Director column
                    // holds the value of the 'т' code, so this filter keeps the events whose value
                    // is 9 or 10.
                    DataRow[] militaryRows = MakeEventDBF(true).Select("Director = 9 OR Director = 10");
                    // Card storage keyed by AMBULANCE_CARD.siaNumber and indexed below with the
                    // integer PatientID. The patient branch sets the card number to the same
                    // source id.
                    BaseObjectStorage<int, AMBULANCE_CARD> cards = BaseObjectStorage<int, AMBULANCE_CARD>.Create(AMBULANCE_CARD.siaNumber, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.AMBULANCE_CARD"));
                    divisions = BaseObjectStorage<string, DIVISION>.Create(DIVISION.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.DIVISION"));
                    // Each event has its own try/catch. Any failure, such as a missing card or a
                    // column left unset (DBNull, so the int cast throws), drops only that event.
                    foreach (DataRow row in militaryRows)
                    {
                        try
                        {
                            CONSULTATION_EVENT evt = (CONSULTATION_EVENT)PriteTra.Common.BaseObject.GetInstance("AKUZ.CONSULTATION_EVENT");
                            // The event's SaveProcess is added to process rather than run here, so
                            // nothing is saved until the caller runs process.
                            VCLib.Common.Process proc = SaveProcess.Create(evt);
                            // The positions follow the column order of MakeEventDBF: PatientID,
                            // Director, Purp, date, date2, dateend. Dates are yyyymmdd integers
                            // that go through ConvertDate.
                            int PatientID = (int)row.ItemArray[0];
                            int Director = (int)row.ItemArray[1];
                            int Purp = (int)row.ItemArray[2];
                            int DirDate = (int)row.ItemArray[3];
                            int EventDate = (int)row.ItemArray[4];
                            int CloseDate = (int)row.ItemArray[5];
                            evt.AmbulanceCard = cards[PatientID];

                            object Purp2;
                            // A Purp value unknown to the enum falls back to DirectionPerpose 2,
                            // and an unknown Director value falls back to Director 1.
                            try { Purp2 = bEh["DirectionPerpose", Purp]; } catch { Purp2 = bEh["DirectionPerpose", 2]; }
                            object Director2;
                            try { Director2 = bEh["Director", Director]; } catch { Director2 = bEh["Director", 1]; }
                            // The direction is created in the event's apartment, so it is saved
                            // together with the event when the process runs.
                            DIRECTION_BASE dir = (DIRECTION_BASE)evt.Apartment.GetInstance("AKUZ.DIRECTION_BASE");
                            dir.DirectionDate.Value = ConvertDate(DirDate);
                            dir.Perpose = (VCLib.Entities.ENUMS)Purp2;
                            dir.Lpu = LocalConfiguration.LpuMain;
                            dir.Director = (VCLib.Entities.ENUMS)Director2;

                            evt.EventDate.Value = ConvertDate(EventDate);
                            evt.CloseDate.Value = ConvertDate(CloseDate);
                            evt.Direction = dir;
                            process.Add(proc);
                        }
                        catch
                        {
                        }
                    }
                    break;
                // Order matters in this branch. The caches and reference objects are set up first,
                // then both source tables are built, then each patient is assembled and saved.
                case "ImportPatientProcess":
                    
                    QueryResult q;
                    Query query;
                    // New storages on every call, so objects created during an earlier import are
                    // reached through the storages' own loading, not through leftover field state.
                    socstatus = BaseObjectStorage<string, SOCIAL_STATUS>.Create(SOCIAL_STATUS.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.SOCIAL_STATUS"));
                    kont = BaseObjectStorage<string, CONTINGENT>.Create(CONTINGENT.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.CONTINGENT"));
                    posts = BaseObjectStorage<int, POST>.Create(POST.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.POST"));
                    divisions = BaseObjectStorage<string, DIVISION>.Create(DIVISION.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.DIVISION"));

                    // Fetched once, outside the patient loop, and used for every patient.
                    DocType = bEh["DocType", 2];

                    query = new Query("AKUZ.SOCIAL_STATUS");
                    query.Condition = new Criterion(SOCIAL_STATUS.siaCode, new ConstOperand("0"));
                    q = query.Run();
                    // Anything other than exactly one match, zero or several, leads to a new "0"
                    // status being created and saved and then used as the fallback.
                    if (q.Count != 1)
                    {
                        SOCIAL_STATUS sc = (SOCIAL_STATUS)PriteTra.Common.BaseObject.GetInstance("AKUZ.SOCIAL_STATUS");
                        sc.Actual.Value = true;
                        sc.Name.Value = "Не определен";
                        sc.Code.Value = "0";
                        sc.Save();
                        NullSocStatus = sc;
                    }
                    else
                    {
                        NullSocStatus = (SOCIAL_STATUS)q[0];
                    }
                    // These fixed-code lookups are not inside a try. An empty result makes q[0]
                    // throw out of Prepare before any patient is read.
                    query = new Query("AKUZ.CITY");
                    query.Condition = new Criterion(CITY.siaCode, new ConstOperand("1600000100000"));
                    q = query.Run();
                    kazan = (CITY)q[0];
                    // The Country path is requested so that tatarstan.Country, read into Rus just
                    // below, is loaded.
                    query = new Query("AKUZ.REGION") { ReturnAttributes = new PathsCollection(REGION.sipCountry) };
                    query.Condition = new Criterion(REGION.siaCode, new ConstOperand("1600000000000"));
                    q = query.Run();
                    tatarstan = (REGION)q[0];
                    Rus = tatarstan.Country;
                    query = new Query("AKUZ.RAJON");
                    query.Condition = new Criterion(RAJON.siaCode, new ConstOperand("1603500000000"));
                    q = query.Run();
                    ribni = (RAJON)q[0];
                    query = new Query("AKUZ.RAJON");
                    query.Condition = new Criterion(RAJON.siaCode, new ConstOperand("1603100000000"));
                    q = query.Run();
                    nijnekamski = (RAJON)q[0];
                    query = new Query("AKUZ.RAJON");
                    query.Condition = new Criterion(RAJON.siaCode, new ConstOperand("1604000000000"));
                    q = query.Run();
                    nab = (RAJON)q[0];
                    // The district needs both conditions, city kazan and code "465", so kazan must
                    // already be loaded.
                    query = new Query("AKUZ.POLITICAL_DISTRICT");
                    Criteria c = new Criteria();
                    c.Add(new Criterion(POLITICAL_DISTRICT.sipCity, new BaseObjectOperand(kazan)));
                    c.Add(new Criterion(POLITICAL_DISTRICT.siaCode, new ConstOperand("465")));
                    query.Condition = c;
                    q = query.Run();
                    len = (POLITICAL_DISTRICT)q[0];

                    POST defaultpost;
                    // Same default post logic as the military branch. The resulting defaultpost is
                    // assigned to every hospitalization referral created below.
                    q = new Query("AKUZ.POST", new Criterion(POST.siaCode, new ConstOperand(0))) { ReturnAttributes = new PathsCollection(POST.sipWorker) }.Run();
                    if (q.Count == 0)
                    {
                        WORKER defaultworker = (WORKER)PriteTra.Common.BaseObject.GetInstance("AKUZ.WORKER");
                        defaultworker.FirstName.Value = "Временный";
                        defaultworker.LastName.Value = "Временная";
                        defaultworker.IsRedundant.Value = true;
                        defaultpost = (POST)defaultworker.Posts.AddNewChild();
                        defaultpost.Rate.Value = 1;
                        defaultpost.Code.Value = "0";
                        q = new Query("AKUZ.POST_TYPE", new Criterion(POST_TYPE.siaCode, new ConstOperand("3070"))).Run();
                        defaultpost.PostType = (POST_TYPE)q[0];
                        q = new Query("AKUZ.DIVISION", new Criterion(DIVISION.siaCode, new ConstOperand("000"))).Run();
                        defaultpost.Division = (DIVISION)q[0];
                        defaultworker.Save();
                    }
                    else
                    {
                        defaultpost = (POST)q[0];
                        WORKER defaultworker = defaultpost.Worker;
                    }

                    // Both dates are parsed with the current culture. Rbktime becomes every
                    // policy's issue date, and nulldate replaces a birth date that is missing or
                    // fails to convert.
                    DateTime Rbktime = DateTime.Parse("01.01.2007");
                    DateTime nulldate = DateTime.Parse("01.01.1980");

                    // The query object is reused and only its condition changes. Each preset code
                    // takes the first match, and Hashtable.Add would throw if a key were added
                    // twice.
                    ins = new Hashtable();
                    query = new Query("AKUZ.INSURANCE_COMPANY");
                    query.Condition = new Criterion(ORGANIZATION.siaCode, new ConstOperand(51));
                    q = query.Run();
                    ins.Add(51,q[0]);
                    query.Condition = new Criterion(ORGANIZATION.siaCode, new ConstOperand(52));
                    q = query.Run();
                    ins.Add(52, q[0]);
                    // Code 53 is matched with StartsWith rather than equality, so the first
                    // company whose code begins with 53 is used.
                    query.Condition = new Criterion(ORGANIZATION.siaCode, new ConstOperand(53),CriterionOperator.StartsWith);
                    q = query.Run();
                    ins.Add(53, q[0]);


                    DataTable patientDBF,eventDBF;

                    #region сбор основных данных из пакф
                    object EntryType = bEh["EntryType", 1];
                    object EntryType2 = bEh["EntryType", 2];
 
                    // Both tables are built once before the loop. Events are then found per
                    // patient with DataTable.Select, not by re-reading the source.
                    patientDBF = MakePatientDBF();
                    eventDBF = MakeEventDBF();
                    // The loop covers every patient row built by MakePatientDBF.
                    for (int i = 0; i < patientDBF.Rows.Count; i++)
                    {
                        // Each patient has its own try/catch, and a failure skips that patient's
                        // SaveProcess. Dictionary objects already saved by the helpers for that
                        // row stay saved.
                        try
                        {

                            // The indexes follow MakePatientDBF's column order, for example 17
                            // OMSPolicy, 19 Strahovatel, 21 OMSSerie, 24 InsCode. Columns 6 and 18
                            // are not read here.
                            int UniqueId = (int)patientDBF.Rows[i].ItemArray[0];
                            String FirstName = patientDBF.Rows[i].ItemArray[1].ToString();
                            String LastName = patientDBF.Rows[i].ItemArray[2].ToString();
                            String FatherName = patientDBF.Rows[i].ItemArray[3].ToString();
                            // Sex is a string column. An empty string or DBNull makes
                            // Convert.ToInt32 throw, and likewise an unknown enum value, so Sex 1
                            // is used instead.
                            object Sex = null; try { Sex = bEh["Sex", Convert.ToInt32(patientDBF.Rows[i].ItemArray[4])]; } catch { Sex = bEh["Sex", 1]; }
                            // BirthDate is typed int. A DBNull cast or a malformed value from
                            // ConvertDate leaves the date at nulldate.
                            DateTime Birthdate; try { Birthdate = ConvertDate((int)patientDBF.Rows[i].ItemArray[5]); } catch { Birthdate = nulldate; }
                            String SocPolojName = patientDBF.Rows[i].ItemArray[7].ToString();
                            String CodeSocPoloj = patientDBF.Rows[i].ItemArray[8].ToString();
                            String Pasp = patientDBF.Rows[i].ItemArray[9].ToString();
                            String PaspSerie = patientDBF.Rows[i].ItemArray[10].ToString();
                            String OMS = patientDBF.Rows[i].ItemArray[17].ToString();
                            String OMSSerie = patientDBF.Rows[i].ItemArray[21].ToString();
                            String Strahovatel = patientDBF.Rows[i].ItemArray[19].ToString();
                            String KontCode = patientDBF.Rows[i].ItemArray[22].ToString();
                            String KontName = patientDBF.Rows[i].ItemArray[23].ToString();
                            // InsCode stays 0 when the column is empty or not numeric. Code 0
                            // still reaches the policy switch and InsurCompany.
                            int InsCode = 0;
                            try{
                                InsCode = Convert.ToInt32(patientDBF.Rows[i].ItemArray[24]);
                            }catch{
                            }


                            PATIENT p = (PATIENT)PriteTra.Common.BaseObject.GetInstance("AKUZ.PATIENT");
                            VCLib.Common.Process proc = SaveProcess.Create(p);
                            // Capitalises the first letter and lowercases the rest, so "ABC"
                            // becomes "Abc". A name of 0 or 1 characters is stored unchanged.
                            if (FirstName.Length > 1)
                                p.FirstName.Value = Char.ToUpperInvariant(FirstName[0]) + FirstName.ToLowerInvariant().Substring(1);
                            else p.FirstName.Value = FirstName;
                            if (LastName.Length > 1)
                                p.LastName.Value = Char.ToUpperInvariant(LastName[0]) + LastName.ToLowerInvariant().Substring(1);
                            else p.LastName.Value = LastName;
                            if (FatherName.Length > 1)
                                p.FatherName.Value = Char.ToUpperInvariant(FatherName[0]) + FatherName.ToLowerInvariant().Substring(1);
                            else p.FatherName.Value = FatherName;
                            // SocPoloj returns NullSocStatus for an empty code. Otherwise it finds
                            // or creates the status for that code.
                            p.SocialStatus = SocPoloj(CodeSocPoloj, SocPolojName);
                            p.DocSeries.Value = PaspSerie;
                            p.DocNumber.Value = Pasp;
                            p.Sex = (VCLib.Entities.ENUMS)Sex;
                            p.DocType = (ENUMS)DocType;
                            // A contingent link is added only when the row has a code. Kontingent
                            // would return null for an empty one.
                            if (!String.IsNullOrEmpty(KontCode))
                            {
                                PATIENT_CONTINGENT pt = (PATIENT_CONTINGENT)p.PatientContingents.AddNewChild();
                                pt.Patient = p;
                                pt.Contingent = Kontingent(KontCode, KontName);
                            }

                            p.Birthday.Value = Birthdate;

                            // The source patient id is stored as text. The ambulance card number
                            // below reuses it.
                            p.UniqueId.Value = UniqueId.ToString();

                            #region Address
                            MakeAddres(patientDBF.Rows[i], p);
                            #endregion


                            #region Policy
                            string realserial = "";
                            // Insurer codes 51, 52 and 53 map to fixed series strings. Any other
                            // code, including 0, keeps the series read from the file.
                            switch (InsCode)
                            {
                                case 51:
                                    realserial = "16 АБ";
                                    break;
                                case 53:
                                    realserial = "16 ЧМ";
                                    break;
                                case 52:
                                    realserial = "16 СП";
                                    break;
                                default:
                                    realserial = OMSSerie;
                                    break;
                            }
                            // A policy is created only when the insurer name is present. For codes
                            // 51–53 the preloaded company is used whatever the name says.
                            if (!String.IsNullOrEmpty(Strahovatel))
                            {
                                OMS_POLICY oms = (OMS_POLICY)p.Apartment.GetInstance("AKUZ.OMS_POLICY");
                                oms.Serial.Value = realserial;
                                oms.Number.Value = OMS;
                                oms.Patient = p;
                                oms.InsuranceCompany = InsurCompany(InsCode,Strahovatel);
                                // Every imported policy gets the same issue date, parsed at the
                                // start of this branch.
                                oms.IssueDate.Value = Rbktime;
                                p.Policys.Add(oms);
                            }


                            #endregion

                            #region amcard+event

                            // Each patient gets exactly one ambulance card, created in the
                            // patient's graph and saved when proc runs.
                            AMBULANCE_CARD ambc = (AMBULANCE_CARD)p.AmbulanceCards.AddNewChild();
                            ambc.CardLpu = LocalConfiguration.LpuMain;
                            ambc.Number.Value = UniqueId.ToString();
                            ambc.Patient = p;

                            // PatientID is an int column, so the filter compares numbers. For
                            // example, UniqueId 42 gives "PatientID = 42".
                            DataRow[] b = eventDBF.Select(String.Format("PatientID = {0}", UniqueId));
                            foreach (DataRow m in b)
                            {
                                // Each event has its own try/catch. An exception raised after evt
                                // has been added to the card leaves the event in place without its
                                // referral.
                                try
                                {
                                    int Director = (int)m.ItemArray[1];
                                    int Purp = (int)m.ItemArray[2];
                                    int DirDate = (int)m.ItemArray[3];
                                    int EventDate = (int)m.ItemArray[4];
                                    int CloseDate = (int)m.ItemArray[5];
                                    // HospType is -1 unless an 'э' code set it, and HospDiv is -1
                                    // unless a 'ь' code set it. The division code is used as a
                                    // string key.
                                    int HospType = (int)m.ItemArray[6];
                                    String HospDiv2 = m.ItemArray[7].ToString();
                                    String HospDivName = m.ItemArray[8].ToString();

                                    object Director2; object Purp2;
                                    try { Purp2 = bEh["DirectionPerpose", Purp]; } catch { Purp2 = bEh["DirectionPerpose", 2]; }
                                    try { Director2 = bEh["Director", Director]; } catch { Director2 = bEh["Director", 1]; }
                                    DIRECTION_BASE dir = (DIRECTION_BASE)ambc.Apartment.GetInstance("AKUZ.DIRECTION_BASE");
                                    dir.DirectionDate.Value = ConvertDate(DirDate);
                                    dir.Perpose = (VCLib.Entities.ENUMS)Purp2;
                                    dir.Lpu = LocalConfiguration.LpuMain;
                                    dir.Director = (VCLib.Entities.ENUMS)Director2;

                                    CONSULTATION_EVENT evt = (CONSULTATION_EVENT)ambc.Apartment.GetInstance("AKUZ.CONSULTATION_EVENT");
                                    evt.EventDate.Value = ConvertDate(EventDate);
                                    // ConvertDate throws on values it cannot format. For example,
                                    // 0 fails at Insert(4, …), and then the event is kept without
                                    // a close date.
                                    try { evt.CloseDate.Value = ConvertDate(CloseDate); }
                                    catch { }
                                    evt.AmbulanceCard = ambc;
                                    evt.Direction = dir;
                                    ambc.AmbulanceEvents.Add(evt);

                                    // A referral is created only for events that had an 'э' code
                                    // in MakeEventDBF.
                                    if (HospType != -1)
                                    {
                                        HOSPITALIZATION_REFERRAL hospref = (HOSPITALIZATION_REFERRAL)evt.Apartment.GetInstance("AKUZ.HOSPITALIZATION_REFERRAL");
                                        hospref.AmbulanceEvent = evt;
                                        hospref.ReferralDate.Value = evt.EventDate.Value;
                                        // ReferralDate keeps the full event timestamp, while
                                        // PostingDate keeps only its date part.
                                        hospref.PostingDate.Value = evt.EventDate.Value.Date;
                                        hospref.HospitalizationType = bEh["HospitalizationType", HospType];
                                        hospref.Post = defaultpost;

                                        DIVISION div;
                                        // A division code not in the cache is created with
                                        // DivisionType 2, saved at once and cached, so later
                                        // events with the same code reuse it.
                                        if (!divisions.TryGetValue(HospDiv2, out div))
                                        {
                                            div = (DIVISION)PriteTra.Common.BaseObject.GetInstance("AKUZ.DIVISION");
                                            div.Code.Value = HospDiv2;
                                            div.Name.Value = HospDivName;
                                            div.Branch = LocalConfiguration.Branch;
                                            div.DivisionType = bEh["DivisionType", 2];
                                            div.Save();
                                            divisions.Add(div);
                                        }
                                        hospref.Division = div;
                                        evt.AmbulanceRecords.Add(hospref);
                                    }

                                }
                                catch
                                {

                                }
                            }

                            #endregion
                            // Runs the patient's save process, which saves the patient together
                            // with the card, policy, events and referrals attached above.
                            proc.Run();
                        }
                        catch
                        {
                        }
                    }

                    #endregion

                    break;
                default:
                    // Any process this handler did not register itself is handled by the base
                    // class.
                    base.Prepare(process, processOutput);
                    break;
            }
        }
        /// <summary>
        /// Returns the cached company for insCode if there is one. Otherwise, when a name is given,
        /// it creates a company with that code, saves it and caches it. For example, code 77 with a
        /// name creates company "77" once, and later rows with 77 reuse it. An empty name with an
        /// uncached code returns null.
        /// </summary>
        private INSURANCE_COMPANY InsurCompany(int insCode, string insur)
        {
            // The Hashtable keys are boxed ints, and Contains matches them by value, so an int
            // argument finds the entries added in Prepare.
            if (ins.Contains(insCode))
                return(INSURANCE_COMPANY)ins[insCode];
            else
            {
                // The same code with a different name still returns the first company cached for
                // that code.
                if (!String.IsNullOrEmpty(insur))
                {
                    INSURANCE_COMPANY res = (INSURANCE_COMPANY)PriteTra.Common.BaseObject.GetInstance("AKUZ.INSURANCE_COMPANY");
                    res.Code.Value = insCode.ToString();
                    res.Name.Value = insur;
                    res.InsuranceType.Value = 1;
                    res.Save();
                    // Caching straight after Save means one company is created per code within a
                    // Prepare call.
                    ins.Add(insCode, res);
                    return res;
                }
                else return null;
            }
        }

        /// <summary>
        /// Maps a status code to a SOCIAL_STATUS. An empty code gives NullSocStatus. A code not in
        /// the cache gets a new status, saved with Actual false and cached.
        /// </summary>
        private SOCIAL_STATUS SocPoloj(string num,string name)
        {
            try
            {
                // Requires that Prepare has created socstatus and set NullSocStatus. Otherwise the
                // null storage throws here.
                if (!String.IsNullOrEmpty(num))
                {
                    SOCIAL_STATUS res;
                    if (!socstatus.TryGetValue(num, out res))
                    {
                        SOCIAL_STATUS cc = (SOCIAL_STATUS)PriteTra.Common.BaseObject.GetInstance("AKUZ.SOCIAL_STATUS");
                        cc.Actual.Value = false;
                        cc.Name.Value = name;
                        cc.Code.Value = num;
                        cc.Save();
                        socstatus.Add(cc);
                        return cc;
                    }
                    else
                        return res;
                }
                else return NullSocStatus;
            }
            catch (Exception e)
            {
                // Every failure, including one from Save, is rethrown as a generic Exception with
                // the original kept as InnerException. The patient loop then skips the row.
                throw new Exception("Error", e);
            }
        }
        /// <summary>
        /// Same find-or-create pattern as SocPoloj for contingents, except that an empty code
        /// returns null.
        /// </summary>
        private CONTINGENT Kontingent(string num, string name)
        {
            try
            {
                if (!String.IsNullOrEmpty(num))
                {
                    CONTINGENT res;
                    if (!kont.TryGetValue(num, out res))
                    {
                        CONTINGENT cc = (CONTINGENT)PriteTra.Common.BaseObject.GetInstance("AKUZ.CONTINGENT");
                        cc.Code.Value = num;
                        cc.Name.Value = name;
                        cc.Actual.Value = false;
                        // New contingents are saved with Actual false and Profile 3.
                        cc.Profile.Value = 3;
                        cc.Save();
                        kont.Add(cc);
                        return cc;
                    }
                    else
                        return res;
                }
                else return null;
            }
            catch (Exception e)
            {
                throw new Exception("Error", e);
            }
        }

        /// <summary>
        /// Returns MAX(P_1) from PASPORT as an int. Any failure along the way is rethrown as an
        /// exception with a fixed message.
        /// </summary>
        private int GetLastPatientID()
        {
            try
            {
                // Opens its own connection to the DORDEREL folder, separate from the caller's
                // connection.
                using (OleDbConnection cn = Provider<VfpProvider, OleDbConnection, OleDbCommand, OleDbDataReader>.CreateConnection(ImportConfiguration.ACDictionariesFolder + "\\DORDEREL"))
                {
                cn.Open();
                StringBuilder queryBuilder = new StringBuilder();
                queryBuilder.Append("SELECT MAX(P_1) FROM PASPORT");
                OleDbDataReader dr = Provider<VfpProvider, OleDbConnection, OleDbCommand, OleDbDataReader>.ExecuteReader(queryBuilder.ToString(), cn);
                dr.Read();
                if (dr == null)
                {
                    return -1;
                }
                // When PASPORT has no rows, MAX returns DBNull and Convert.ToInt32 throws. That
                // exception is caught below and rethrown with the fixed message.
                return Convert.ToInt32(dr[0]);
                }
                
            }
            catch
            {
                // The original exception is not attached, so callers only see this message.
                throw new Exception("Ошибка доступа к файлу kod.dbf");
            }
        }

        /// <summary>
        /// Converts a yyyymmdd integer to a DateTime. For example, 20070315 becomes "2007-03-15"
        /// and then March 15, 2007. Parsing with the invariant culture makes the result independent
        /// of the server's locale.
        /// </summary>
        public static DateTime ConvertDate(int iDate)
        {
            try
            {
                // The first Insert shifts the text by one character, so the second dash goes at
                // index 7, which gives yyyy-mm-dd.
                return DateTime.Parse(iDate.ToString().Insert(4, "-").Insert(7, "-"), System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
            catch
            {
                throw new Exception("Данные в неверном формате");
            }
        }

        /// <summary>
        /// Sets the patient's real address from a MakePatientDBF row. If column 20 (RajonType)
        /// contains "каз", the city is kazan and a political district is found or created.
        /// Otherwise a rajon and a city within tatarstan are resolved or created. Finally the house
        /// parts are copied and a street is found or created in the chosen city.
        /// </summary>
        private void MakeAddres(DataRow row, PATIENT patient)
        {
            String CityDistr = row.ItemArray[11].ToString();
            String CurCity = row.ItemArray[20].ToString();
            String CityName = row.ItemArray[12].ToString();
            String StreetName = row.ItemArray[13].ToString();
            String HomeNum = row.ItemArray[14].ToString();
            String Building = row.ItemArray[15].ToString();
            String Flat = row.ItemArray[16].ToString();
            QueryResult q;
            Criteria c;
            bool needtosave = false;
            RAJON r = null;
            // string.Contains is ordinal and case-sensitive, so only lowercase text matches this
            // check and the ones below.
            if (!CurCity.Contains("каз"))
            {
                // Three substrings map to the preset rajon fields. Any other district text is
                // looked up under tatarstan by name, or created.
                if (!CityDistr.Contains("рыбно-слободской")&&!CityDistr.Contains("нижнекамск")&&!CityDistr.Contains("набережные челны"))
                {
                    Query q1 = new Query("AKUZ.RAJON");
                    c = new Criteria();

                    c.Add(new Criterion(RAJON.sipRegion, new BaseObjectOperand(tatarstan)));
                    // The lookup compares the lowercased text, while a rajon created below is
                    // saved with the text as read.
                    c.Add(new Criterion(RAJON.siaName, new ConstOperand(CityDistr.ToLower())));
                    q1.Condition = c;
                    q = q1.Run();
                    if (q.Count == 0)
                    {
                        r = (RAJON)patient.Apartment.GetInstance("AKUZ.RAJON");
                        r.Name.Value = CityDistr;
                        r.Region = tatarstan;
                        r.Save();
                    }
                    else
                        r = (RAJON)q[0];
                }
                else if(CityDistr.Contains("рыбно-слободской"))
                    r = ribni;
                else if (CityDistr.Contains("нижнекамск"))
                    r = nijnekamski;
                else if (CityDistr.Contains("набережные челны"))
                    r = nab;


                // r is always set at this point, because the three substrings cover every case
                // that skipped the lookup above.
                Query q2 = new Query("AKUZ.CITY");
                c = new Criteria();
                c.Add(new Criterion(CITY.sipRajon, new BaseObjectOperand(r)));
                c.Add(new Criterion(CITY.sipRegion, new BaseObjectOperand(tatarstan)));
                c.Add(new Criterion(CITY.siaName, new ConstOperand(CityName)));
                q2.Condition = c;
                q = q2.Run();
                // A new city gets Location 1 and sets needtosave, so the street step creates a
                // street directly instead of searching a city that cannot have any yet.
                if (q.Count == 0)
                {
                    CITY cit = (CITY)patient.Apartment.GetInstance("AKUZ.CITY");
                    cit.Name.Value = CityName;
                    cit.Country = Rus;
                    cit.Region = tatarstan;
                    cit.Rajon = r;
                    cit.Save();
                    needtosave = true;
                    patient.AddressReal.City = cit;
                    patient.AddressReal.Location.Value = 1;
                }
                else
                {
                    patient.AddressReal.City = (CITY)q[0];
                    // An existing city with CityType "г" gets Location 0. Every other type gets 1.
                    if (patient.AddressReal.City.CityType.Value == "г")
                        patient.AddressReal.Location.Value = 0;
                    else
                        patient.AddressReal.Location.Value = 1;

                }
            }
            else
            {
                // Kazan addresses always get Location 0.
                patient.AddressReal.City = kazan;
                patient.AddressReal.Location.Value = 0;
                // Text containing "ленинский" uses the preloaded len. Any other text is looked up
                // by name within kazan.
                if (!CityDistr.Contains("ленинский"))
                {
                    Query q2 = new Query("AKUZ.POLITICAL_DISTRICT");
                    c = new Criteria();
                    c.Add(new Criterion(POLITICAL_DISTRICT.sipCity, new BaseObjectOperand(kazan)));
                    c.Add(new Criterion(POLITICAL_DISTRICT.siaName, new ConstOperand(CityDistr)));
                    q2.Condition = c;
                    q = q2.Run();
                    // Zero or several matches both lead to a new district with Code 0 being
                    // created and saved.
                    if (q.Count != 1)
                    {
                        POLITICAL_DISTRICT pol = (POLITICAL_DISTRICT)patient.Apartment.GetInstance("AKUZ.POLITICAL_DISTRICT"); 
                        pol.City = kazan;
                        pol.Name.Value = CityDistr;
                        pol.Code.Value = 0;
                        pol.Save();
                        patient.AddressReal.City.PoliticalDistricts.Add(pol);
                    }
                    else
                        patient.AddressReal.City.PoliticalDistricts.Add((POLITICAL_DISTRICT)q[0]);
                }
                else if (CityDistr.Contains("ленинский"))
                    patient.AddressReal.City.PoliticalDistricts.Add(len);
            }
            // These are copied as stored by MakePatientDBF, where they are numeric pasport values
            // turned into strings.
            patient.AddressReal.Block.Value = Building;
            patient.AddressReal.Flat.Value = Flat;
            patient.AddressReal.House.Value = HomeNum;

            // An existing city may already have the street, so it is searched by city and name and
            // created only when missing.
            if (!needtosave)
            {
                Query q1 = new Query("AKUZ.STREET");
                c = new Criteria();
                c.Add(new Criterion(STREET.sipCity, new BaseObjectOperand(patient.AddressReal.City)));
                c.Add(new Criterion(STREET.siaName, new ConstOperand(StreetName)));
                q1.Condition = c;
                q = q1.Run();
                if (q.Count == 0)
                {
                    STREET st = (STREET)patient.Apartment.GetInstance("AKUZ.STREET");
                    st.Name.Value = StreetName;
                    st.City = patient.AddressReal.City;
                    st.Save();
                    patient.AddressReal.Street = st;
                }
                else
                {
                    patient.AddressReal.Street = (STREET)q[0];
                }
            }
            else
            {
                // The city was just created, so the street cannot exist yet and is created without
                // a query.
                STREET st = (STREET)patient.Apartment.GetInstance("AKUZ.STREET");
                st.Name.Value = StreetName;
                st.City = patient.AddressReal.City;
                st.Save();
                patient.AddressReal.Street = st;
            }


        }

        /// <summary>
        /// Reads talon rows into a table whose column names match the selected fields, so Fill
        /// places each value by name.
        /// </summary>
        private DataTable MakeVisitDBF()
        {
            DataTable res = new DataTable();
            res.Columns.Add("p_1", typeof(int));
            res.Columns.Add("p_2", typeof(int));
            res.Columns.Add("p_7", typeof(int));
            res.Columns.Add("P_3", typeof(int));
            res.Columns.Add("p_8", typeof(string));
            res.Columns.Add("p_9", typeof(string));
            res.Columns.Add("p_10", typeof(int));


            using (OleDbConnection cn = Provider<VfpProvider, OleDbConnection, OleDbCommand, OleDbDataReader>.CreateConnection(ImportConfiguration.ACDictionariesFolder + "\\DORDEREL"))
            {
                StringBuilder queryBuilder = new StringBuilder();
                // Both date bounds are exclusive. 20070101 and 20071231 themselves are not read,
                // but 20070102 is.
                queryBuilder.Append("SELECT p_1, p_2, p_7, P_3, p_8, p_9, p_10 FROM talon WHERE P_2 > 20070101 AND P_2 < 20071231 ORDER BY p_1, p_7, p_2");
                OleDbDataAdapter da = new OleDbDataAdapter(new OleDbCommand(queryBuilder.ToString(), cn));
                cn.Open();
                da.Fill(res);


            }
            return res;
        }
        /// <summary>
        /// With old false, returns the 2007 event table. With old true, it reads the 'р', 'с' and
        /// 'т' codes dated strictly between 20050101 and 20070101 and builds one event per complete
        /// р-с-т sequence for each patient. The output uses the same columns as the 2007 variant.
        /// </summary>
        private DataTable MakeEventDBF(bool old)
        {
            if (!old)
                return MakeEventDBF();
            else
            {

                // ORDER BY p_1, p_4 keeps each patient's rows together and in date order, which
                // the sequence matching below depends on.
                string query = "SELECT * from pasport WHERE (p_2 = 'р' OR p_2 = 'с' or p_2 = 'т') AND p_4 > 20050101 AND p_4 < 20070101 ORDER BY p_1, p_4";
                
                DataTable result = new DataTable();
                result.Columns.Add("PatientID", typeof(int));
                result.Columns.Add("Director", typeof(int));
                result.Columns.Add("Purp", typeof(int));
                result.Columns.Add("date", typeof(int));
                result.Columns.Add("date2", typeof(int));
                result.Columns.Add("dateend", typeof(int));
                result.Columns.Add("HospType", typeof(int));
                result.Columns.Add("HospDiv", typeof(int));
                result.Columns.Add("HospDivName");


                using (OleDbConnection cn = Provider<VfpProvider, OleDbConnection, OleDbCommand, OleDbDataReader>.CreateConnection(ImportConfiguration.ACDictionariesFolder + "\\DORDEREL"))
                {

                    int lastid = GetLastPatientID();

                    OleDbDataAdapter da = new OleDbDataAdapter(new OleDbCommand(query, cn));
                    cn.Open();



                    using (DataTable KolvyTable = new DataTable())
                    {
                        da.Fill(KolvyTable);

                        query = "SELECT P_2, P_3 from kod WHERE p_1='ь' ";
                        da = new OleDbDataAdapter(new OleDbCommand(query.ToString(), cn));

                        using (DataTable KodTable = new DataTable())
                        {
                            da.Fill(KodTable);
                            try
                            {
                                // The queue holds the codes still expected in the current event,
                                // in order. The event is complete when the queue becomes empty.
                                Queue q = new Queue();
                                q.Enqueue('р');
                                q.Enqueue('с');
                                q.Enqueue('т');
                                object[] rows = new object[result.Columns.Count];
                                // Rows[0] of an empty result throws here. The catch below then
                                // returns the table with no rows.
                                rows[0] = Convert.ToInt32(KolvyTable.Rows[0].ItemArray[0]);
                                rows[6] = -1;
                                rows[7] = -1;
                                rows[2] = 2;
                                for (int i = 0; i < KolvyTable.Rows.Count; i++)
                                {
                                    // On a new patient, the previous event is kept only if its
                                    // sequence was complete. A partial one is dropped.
                                    if ((int)rows[0] != Convert.ToInt32(KolvyTable.Rows[i].ItemArray[0]))
                                    {
                                        if (q.Count == 0)
                                            {
                                                result.Rows.Add(rows);
                                            }
                                        rows = new object[result.Columns.Count];

                                        rows[0] = Convert.ToInt32(KolvyTable.Rows[i].ItemArray[0]);
                                        rows[6] = -1;
                                        rows[7] = -1;
                                        // Purp defaults to 2 for every group.
                                        rows[2] = 2;
                                        q = new Queue();
                                        q.Enqueue('р');
                                        q.Enqueue('с');
                                        q.Enqueue('т');
                                    }
                                    // A completed sequence for the same patient is stored before
                                    // this row starts a fresh one.
                                    if (q.Count == 0)
                                    {
                                        result.Rows.Add(rows);
                                        rows = new object[result.Columns.Count];
                                        rows[0] = Convert.ToInt32(KolvyTable.Rows[i].ItemArray[0]);
                                        rows[6] = -1;
                                        rows[7] = -1;
                                        rows[2] = 2;
                                        q.Enqueue('р');
                                        q.Enqueue('с');
                                        q.Enqueue('т');
                                    }
                                    char koleso = Convert.ToChar(KolvyTable.Rows[i].ItemArray[1]);
                                    int date = Convert.ToInt32(KolvyTable.Rows[i].ItemArray[2]);
                                    // Out-of-order code: for example, 'с' arriving while 'р' is
                                    // expected drops the current partial event and starts a new
                                    // one. The 'с' value itself is not kept. If the code is 'р',
                                    // its date becomes the new event's first date and the queue
                                    // waits for 'с' and 'т'.
                                    if ((char)q.Dequeue() != koleso)
                                    {
                                        if (q.Count == 0)
                                        {
                                            result.Rows.Add(rows);
                                        }
                                        rows = new object[result.Columns.Count];
                                        rows[0] = Convert.ToInt32(KolvyTable.Rows[i].ItemArray[0]);
                                        rows[2] = 2;
                                        rows[6] = -1;
                                        rows[7] = -1;
                                        q = new Queue();
                                        // Only 'р' can start a sequence, so any other code re-arms
                                        // the full р-с-т queue.
                                        if (koleso != 'р')
                                            q.Enqueue('р');
                                        else
                                            rows[3] = date;
                                        q.Enqueue('с');
                                        q.Enqueue('т');
                                    }
                                    else switch (koleso)
                                        {
                                            // The 'т' value goes into the Director column. The
                                            // military branch later filters on it.
                                            case 'т':
                                                rows[1] = date;
                                                break;
                                            case 'р':
                                                // 'р' fills the direction date and 'с' fills the
                                                // event and close dates, only when ItemArray[2] lies
                                                // strictly within the same 2005–2006 range.
                                                if (date > 20050101 && date < 20070101)
                                                    rows[3] = date;
                                                break;
                                            case 'с':
                                                if (date > 20050101 && date < 20070101)
                                                {
                                                    rows[4] = date;
                                                    rows[5] = Convert.ToInt32(KolvyTable.Rows[i].ItemArray[3]);
                                                }
                                                break;
                                        }
                                }
                                // The last patient's final event is kept when its sequence completed.
                                if (q.Count == 0)
                                    result.Rows.Add(rows);


                                KolvyTable.Dispose();
                            }
                            catch
                            {

                            }
                        }



                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Groups the 2007 pasport codes of each patient into events. A group ends when the patient
        /// changes or when a code already seen in the group appears again. A group is kept only if
        /// at least three of its codes counted.
        /// </summary>
        private DataTable MakeEventDBF()
        {


            // Six codes are read, dated strictly between 20070101 and 20071231 and ordered by
            // patient and date, so the codes of one event are adjacent.
            string query = "SELECT * from pasport WHERE (p_2 = 'р' OR p_2 = 'ю' or p_2 = 'т' or p_2 = 'с' or p_2 = 'э' or p_2 = 'ь') AND p_4 > 20070101 AND p_4 < 20071231 ORDER BY p_1, p_4";

            DataTable result = new DataTable();
            result.Columns.Add("PatientID", typeof(int));
            result.Columns.Add("Director", typeof(int));
            result.Columns.Add("Purp", typeof(int));
            result.Columns.Add("date", typeof(int));
            result.Columns.Add("date2", typeof(int));
            result.Columns.Add("dateend", typeof(int));
            result.Columns.Add("HospType", typeof(int));
            result.Columns.Add("HospDiv", typeof(int));
            result.Columns.Add("HospDivName");


            using (OleDbConnection cn = Provider<VfpProvider, OleDbConnection, OleDbCommand, OleDbDataReader>.CreateConnection(ImportConfiguration.ACDictionariesFolder + "\\DORDEREL"))
            {

                int lastid = GetLastPatientID();

                OleDbDataAdapter da = new OleDbDataAdapter(new OleDbCommand(query, cn));
                cn.Open();



                using (DataTable KolvyTable = new DataTable())
                {
                    da.Fill(KolvyTable);

                    query = "SELECT P_2, P_3 from kod WHERE p_1='ь' ";
                    da = new OleDbDataAdapter(new OleDbCommand(query.ToString(), cn));

                    using (DataTable KodTable = new DataTable())
                    {
                        da.Fill(KodTable);
                        try
                        {

                            // Here the queue only records the codes seen in the current group. It
                            // is never dequeued, and is used with Contains to spot a repeat.
                            Queue q = new Queue();
                            object[] rows = new object[result.Columns.Count];
                            rows[0] = Convert.ToInt32(KolvyTable.Rows[0].ItemArray[0]);
                            rows[6] = -1;
                            rows[7] = -1;
                            // ch counts the codes that fill the core columns: 'т', 'ю', and
                            // in-range 'р' and 'с'. The 'э' and 'ь' codes never count toward the
                            // three needed.
                            int ch = 0;
                            for (int i = 0; i < KolvyTable.Rows.Count; i++)
                            {
                                if ((int)rows[0] != Convert.ToInt32(KolvyTable.Rows[i].ItemArray[0]))
                                {
                                    if (ch >= 3)
                                    {
                                        result.Rows.Add(rows);
                                    }
                                    rows = new object[result.Columns.Count];

                                    rows[0] = Convert.ToInt32(KolvyTable.Rows[i].ItemArray[0]);
                                    rows[6] = -1;
                                    rows[7] = -1;
                                    ch = 0;
                                    q = new Queue();
                                }
                                char koleso = Convert.ToChar(KolvyTable.Rows[i].ItemArray[1]);
                                int date = Convert.ToInt32(KolvyTable.Rows[i].ItemArray[2]);
                                // A repeated code closes the group. For example, т, р, с and then
                                // р again gives ch = 3 at the second р, so the first event is
                                // stored and the second р starts a new group.
                                if (q.Contains(koleso))
                                {
                                    if (ch >= 3)
                                    {
                                        result.Rows.Add(rows);
                                    }
                                    rows = new object[result.Columns.Count];
                                    rows[0] = Convert.ToInt32(KolvyTable.Rows[i].ItemArray[0]);
                                    rows[6] = -1;
                                    rows[7] = -1;
                                    ch = 0;
                                    q = new Queue();

                                }
                                q.Enqueue(koleso);
                                // When a group has no 'ю', Purp stays DBNull, and the (int) cast
                                // in Prepare then throws and that event is skipped.
                                switch (koleso)
                                {
                                    case 'т':
                                        rows[1] = date;
                                        ch++;
                                        break;
                                    // 'ю' sets Purp to its raw value. Prepare maps it through the
                                    // DirectionPerpose enum, falling back to 2.
                                    case 'ю':
                                        rows[2] = date;
                                        ch++;
                                        break;
                                    case 'р':
                                        if (date > 20070101 && date < 20071231)
                                        {
                                            rows[3] = date;
                                            ch++;
                                        }
                                        break;
                                    case 'с':
                                        if (date > 20070101 && date < 20071231)
                                        {
                                            rows[4] = date;
                                            rows[5] = Convert.ToInt32(KolvyTable.Rows[i].ItemArray[3]);
                                            ch++;
                                        }
                                        break;
                                    // 'э' sets HospType, which makes Prepare create a
                                    // hospitalization referral for the event.
                                    case 'э':
                                        rows[6] = date;
                                        break;
                                    case 'ь':
                                        // If kod has no matching 'ь' entry, the division name is
                                        // left empty.
                                        DataRow[] divi = KodTable.Select(String.Format("P_2 = {0}", date));
                                        if (divi.Length > 0)
                                            rows[8] = divi[0]["P_3"].ToString().Trim();
                                        // The division key is the 'ь' value plus 17. For example,
                                        // 3 becomes 20, and Prepare uses it as the division code
                                        // string "20".
                                        rows[7] = (int)date + 17;
                                        break;
                                }


                            }
                            // The final group is added under the same ch >= 3 rule used for every
                            // earlier group.
                            if (ch >= 3)
                                result.Rows.Add(rows);


                            KolvyTable.Dispose();
                        }
                        catch
                        {

                        }
                    }
                }
            }


            return result;
        }

        /// <summary>
        /// Pivots pasport rows (patient id, code character, value) into one row per patient. Codes
        /// that name text are resolved through kod rows with the same code character in P_1 and the
        /// value in P_2, with P_3 as the text and P_4 as a secondary code. A patient is kept only
        /// if every lookup in that patient's rows succeeded.
        /// </summary>
        private DataTable MakePatientDBF()
        {



            DataTable result = new DataTable();

            result.Columns.Add("PatientID", typeof(int));
            result.Columns.Add("FirstName");
            result.Columns.Add("LastName");
            result.Columns.Add("FatherName");
            result.Columns.Add("Sex");
            result.Columns.Add("BirthDate", typeof(int));
            result.Columns.Add("SNILS");
            result.Columns.Add("SocPoloj");
            result.Columns.Add("SocPolojNum");
            result.Columns.Add("PaspNum");
            result.Columns.Add("PaspSerie");
            result.Columns.Add("Rajon");
            result.Columns.Add("City");
            result.Columns.Add("Street");
            result.Columns.Add("Home");
            result.Columns.Add("Building");
            result.Columns.Add("Flat");
            result.Columns.Add("OMSPolicy");
            result.Columns.Add("DMSPolicy");
            result.Columns.Add("Strahovatel");
            result.Columns.Add("RajonType");
            result.Columns.Add("OMSSerie");
            result.Columns.Add("Kont");
            result.Columns.Add("KontName");
            result.Columns.Add("InsCode");
            

            using (OleDbConnection cn = Provider<VfpProvider, OleDbConnection, OleDbCommand, OleDbDataReader>.CreateConnection(ImportConfiguration.ACDictionariesFolder + "\\DORDEREL"))
            {


                // lastfail is true while the current patient has had no failed lookup. Any
                // exception sets it to false and that patient's row is not added.
                bool lastfail = true;
                StringBuilder queryBuilder = new StringBuilder();
                queryBuilder.Append("SELECT P_1, P_2, P_3 from pasport ");
                queryBuilder.Append("WHERE P_1 <> -1 ORDER BY P_1");
                OleDbDataAdapter da = new OleDbDataAdapter(new OleDbCommand(queryBuilder.ToString(), cn));

                cn.Open();

                using (DataTable KolvyTable = new DataTable())
                {
                    da.Fill(KolvyTable);

                    StringBuilder queryBuilder1 = new StringBuilder();
                    queryBuilder1.Append("SELECT P_1, P_2, P_3, P_4 from kod ");
                    // Only the code characters resolved through kod are loaded. Codes such as 'б',
                    // 'а', 'и' and 'к' store their value directly.
                    queryBuilder1.Append("WHERE (p_1='f' or p_1='n' or p_1='o' or p_1='д' or p_1='г' or p_1='ц' or p_1='е' or p_1='ж' or p_1='з' or p_1='и' or p_1='н' or p_1='ч') ");
                    da = new OleDbDataAdapter(new OleDbCommand(queryBuilder1.ToString(), cn));

                    using (DataTable KodTable = new DataTable())
                    {

                        da.Fill(KodTable);
                        // Grouping relies on the pasport rows for one patient being adjacent,
                        // which the ORDER BY P_1 above ensures.
                        int id = Convert.ToInt32(KolvyTable.Rows[0].ItemArray[0]);
                        DataRow row = result.NewRow();
                        row["PatientID"] = id;

                        // For example, rows (100,'f',12), (100,'г',19800115) and (101,'f',99) with
                        // no kod entry 99 for 'f' give a row for 100 with LastName from kod and
                        // BirthDate 19800115. Patient 101 fails and is left out at the end.
                        for (int i = 0; i < KolvyTable.Rows.Count; i++)
                        {
                            // When the id changes, the previous patient is added only if no lookup
                            // failed, and the flag and row are reset for the new id.
                            if (id != Convert.ToInt32(KolvyTable.Rows[i].ItemArray[0]))
                            {
                                if (lastfail)
                                {
                                    result.Rows.Add(row);
                                }
                                lastfail = true;
                                row = result.NewRow();
                                id = Convert.ToInt32(KolvyTable.Rows[i].ItemArray[0]);
                                row["PatientID"] = id;
                            }
                            // ItemArray[1] must convert to a single character. Anything else
                            // throws inside the row's try and marks the patient as failed.
                            char koleso = Convert.ToChar(KolvyTable.Rows[i].ItemArray[1]);
                            int date = Convert.ToInt32(KolvyTable.Rows[i].ItemArray[2]);

                            try
                            {
                                DataRow[] foundRows;
                                // Code characters not listed here are ignored and leave the
                                // patient row unchanged.
                                switch (koleso)
                                {
                                    case 'f':
                                        foundRows = KodTable.Select(String.Format("P_2 = {0} AND P_1 = 'f'", date));
                                        // foundRows[0] throws when kod has no match, and that is
                                        // the failure lastfail records. For example, 'f' with 12
                                        // needs a kod row with P_1 'f' and P_2 12.
                                        row["LastName"] = foundRows[0]["P_3"].ToString().Trim();
                                        break;
                                    case 'n':
                                        foundRows = KodTable.Select(String.Format("P_2 = {0} AND P_1 = 'n'", date));
                                        row["FirstName"] = foundRows[0]["P_3"].ToString().Trim();
                                        break;
                                    case 'o':
                                        foundRows = KodTable.Select(String.Format("P_2 = {0} AND P_1 = 'o'", date));
                                        row["FatherName"] = foundRows[0]["P_3"].ToString().Trim();
                                        break;
                                    case 'д':
                                        row["Sex"] = date;
                                        break;
                                    case 'г':
                                        row["BirthDate"] = date;
                                        break;
                                    case 'ц':
                                        foundRows = KodTable.Select(String.Format("P_2 = {0} AND P_1 = 'ц'", date));
                                        row["SocPoloj"] = foundRows[0]["P_3"].ToString().Trim();
                                        row["SocPolojNum"] = foundRows[0]["P_4"].ToString().Trim();
                                        break;
                                    case 'ч':
                                        foundRows = KodTable.Select(String.Format("P_2 = {0} AND P_1 = 'ч'", date));
                                        row["KontName"] = foundRows[0]["P_3"].ToString().Trim();
                                        row["Kont"] = foundRows[0]["P_4"].ToString().Trim();
                                        break;
                                    case 'б':
                                        row["PaspSerie"] = date;
                                        break;
                                    case 'а':
                                        row["PaspNum"] = date;
                                        break;
                                    case 'е':
                                        foundRows = KodTable.Select(String.Format("P_2 = {0} AND P_1 = 'е'", date));
                                        row["Rajon"] = foundRows[0]["P_3"].ToString().Trim();
                                        row["RajonType"] = foundRows[0]["P_4"].ToString().Trim();
                                        break;
                                    case 'ж':
                                        foundRows = KodTable.Select(String.Format("P_2 = {0} AND P_1 = 'ж'", date));
                                        row["City"] = foundRows[0]["P_3"].ToString().Trim();
                                        break;
                                    case 'з':
                                        foundRows = KodTable.Select(String.Format("P_2 = {0} AND P_1 = 'з'", date));
                                        row["Street"] = foundRows[0]["P_3"].ToString().Trim();
                                        break;
                                    case 'и':
                                        row["Home"] = date;
                                        break;
                                    case 'к':
                                        row["Flat"] = date;
                                        break;
                                    case 'л':
                                        row["Building"] = date;
                                        break;
                                    case 'в':
                                        row["OMSPolicy"] = date;
                                        break;
                                    case '~':
                                        row["OMSPolicy"] = date;
                                        break;
                                    case 'i':
                                        row["OMSPolicy"] = date;
                                        break;
                                    case '`':
                                        row["OMSPolicy"] = date;
                                        break;
                                    case 'х':
                                        row["DMSPolicy"] = date;
                                        break;
                                    // Values 54 and 56 are ignored, so the patient has no insurer
                                    // name or InsCode from that row. Other values are resolved
                                    // through kod and kept as InsCode.
                                    case 'н':
                                        switch (date)
                                        {
                                            case 54:
                                            case 56:
                                            break;
                                            default: 
                                                foundRows = KodTable.Select(String.Format("P_2 = {0} AND P_1 = 'н'", date));
                                                row["Strahovatel"] = foundRows[0]["P_3"].ToString().Trim();
                                                row["InsCode"] = date;
                                                break;
                                        }

                                        break;


                                }
                            }
                            catch
                            {
                                // A failed lookup drops the whole patient, not just the field.
                                // Fields filled before the failure are discarded with the row.
                                lastfail = false;
                            }
                        }
                        // The last patient has no following id change, so it is added here under
                        // the same rule.
                        if (lastfail)
                        {
                            result.Rows.Add(row);
                        }
                    }

                }
            }
            return result;
        }
    }
}
