/*
 * Runs seven named server processes over a hospital account and its registries, and Prepare picks
 * the work by process name. The work covers renumbering, regrouping, building, checking and
 * costing registries. It also covers exchanging DBF files packed by arj32.exe and 7za.exe, for
 * export and for importing a reply. Each call first waits on a per-LPU event through WaitOne and
 * signals it again through Set in a finally, so these processes queue behind one another for the
 * configured LPU. Database changes are queued as kernel insert, update or delete processes, either
 * on the caller's process or on a BLANK_PROCESS run at once, while files and messages go back
 * through processOutput.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Linq;
using System.Threading;
using System.Data;

using PriteTra.Common;
using VCLib.Common;
using PriteTra.Server.Holders;

using PriteTra.Expression;
using PriteTra.Entities;
using AKUZ.Entities;
using PriteTra.Processes.LowLevel;

using VCLib.DBF;
using VCLib.Extensions.BaseObject;
using VCLib.Exceptions;

using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    /// <summary>
    /// Handler for the names in GetProcessKeys. All its work sits in Prepare, where each branch
    /// tests process.Name and ends with its own return. AddProcesses, NotFieldFoundException and
    /// the static lock helpers support those branches.
    /// </summary>
    class CreateHospitalBMainProcessHandler : BaseHandler
    {
        /// <summary>
        /// CONT value given to registries whose TYPECONT is 4: in the reply import for every such
        /// registry, and in CreateBMainProcess whenever Gsmk is null.
        /// </summary>
        const int TFOMS_REE_CODE = 15;

        /// <summary>
        /// Adds this handler's seven names to the base list, each with a null second argument.
        /// Prepare has a branch for exactly these names. Any other name passes through Prepare
        /// doing nothing but waiting on and signalling the lock.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();

            keys.Add(new ProcessKey("CreateBMainProcess", null));
            keys.Add(new ProcessKey("ExportBMainToFomsProcess", null));
            keys.Add(new ProcessKey("ImportBMainFromFomsProcess", null));
            keys.Add(new ProcessKey("ExportBMainForPaymentProcess", null));
            keys.Add(new ProcessKey("BMainSaveProcess", null));
            keys.Add(new ProcessKey("CalculateCostBReeProcess", null));
            keys.Add(new ProcessKey("ChangebReeAcc", null));
            return keys;
        }

        /// <summary>
        /// Static, so every instance of the handler shares it. It is keyed by the configured LPU's
        /// primary key as a string and guarded by lock on the list itself. Entries are added on
        /// first use by WaitOne and are never removed.
        /// </summary>
        static SortedList<string, LockAddInfo> autoResetEvents = new SortedList<string, LockAddInfo>();


        /// <summary>
        /// The process object is read as either an account (HOSPITAL_BMAIN) or a single registry
        /// (HOSPITAL_BREE), and the other variable stays null. ChangebReeAcc and CreateBMainProcess
        /// look at aRee, while the other branches work from aMain.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            HOSPITAL_BMAIN aMain = null;
            HOSPITAL_BREE aRee = null;

            if (process.Object is HOSPITAL_BMAIN)
                aMain = (HOSPITAL_BMAIN)process.Object;
            else if (process.Object is HOSPITAL_BREE)
                aRee = (HOSPITAL_BREE)process.Object;

            // The lock key is the configured LPU's primary key, not the account's. Every process
            // here for that LPU therefore shares one event, whatever account or registry it
            // targets.
            string lockName = LocalConfiguration.LpuMain.PrimaryKey.ToString();
            LockAddInfo lockedInf;
            // WaitOne returns null once the event is acquired within its 30-second wait. On
            // timeout it returns the entry holding the current holder's process name and user, and
            // those two strings go into the abort message.
            if ((lockedInf = WaitOne(lockName, process.Name)) != null)
                process.Abort("Выполнение операции невозможно, поскольку данный реестр переформируется, или по нему осуществляется выгрузка!" + Environment.NewLine + "Выполняемый процесс: " + lockedInf.ProcName + Environment.NewLine + "Пользователь: " + lockedInf.UserName);

            // The finally at the end of this try calls Set on every way out, including each
            // branch's early return and any exception. That signals the event again for the next
            // waiting call.
            try
            {
                // Gives every registry of the account that shares one old value the new ReeNumber
                // newVal. oldNum is the old value as text. isReeCode says whether that text is a
                // registry number or a group code.
                if (process.Name == "BMainSaveProcess")
                {
                    int newVal = (int)process.GetParameterValue("newVal");
                    string oldNum = (string)process.GetParameterValue("oldNum");
                    bool isReeCode = (bool)process.GetParameterValue("isReeCode");

                    // The two bounds are January 1 and December 31 of the year of the account's
                    // MakeDate, and Between compares the registry's account MakeDate against that
                    // pair.
                    DateTime dateBegin = new DateTime(aMain.MakeDate.Value.Year, 1, 1);
                    DateTime dateEnd = new DateTime(aMain.MakeDate.Value.Year, 12, 31);
                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(HOSPITAL_BREE.sipbMain), new BaseObjectOperand(aMain)));
                    criteria.Add(new Criterion(new Path(HOSPITAL_BREE.sipbMain, HOSPITAL_BMAIN.siaMakeDate), new ConstOperand(new DateTime[] { dateBegin, dateEnd }), CriterionOperator.Between));

                    // For a registry number, an empty oldNum matches registries whose ReeNumber is
                    // null. Otherwise the text is parsed with int.Parse, so non-numeric text
                    // throws before any registry is touched.
                    if (isReeCode)
                    {
                        if (string.IsNullOrEmpty(oldNum))
                            criteria.Add(new Criterion(new Path(HOSPITAL_BREE.siaReeNumber), new ConstOperand(null)));
                        else
                            criteria.Add(new Criterion(new Path(HOSPITAL_BREE.siaReeNumber), new ConstOperand(int.Parse(oldNum))));
                    }
                    else
                    {
                        // For a group code, an empty oldNum matches a null TYPECONT. Text
                        // containing "smo" is matched on CONT, using everything after its first
                        // three characters, so "smo17" selects CONT 17. Any other text is parsed
                        // as a TYPECONT, so "4" selects TYPECONT 4.
                        if (string.IsNullOrEmpty(oldNum))
                            criteria.Add(new Criterion(new Path(HOSPITAL_BREE.siaTYPECONT), new ConstOperand(null)));
                        else if (oldNum.IndexOf("smo") != -1)
                            criteria.Add(new Criterion(new Path(HOSPITAL_BREE.siaCONT), new ConstOperand(int.Parse(oldNum.Substring(3, oldNum.Length - 3)))));
                        else
                            criteria.Add(new Criterion(new Path(HOSPITAL_BREE.siaTYPECONT), new ConstOperand(int.Parse(oldNum))));
                    }

                    Query query = new Query("AKUZ.HOSPITAL_BREE", criteria);
                    // ReadUncommitted lets the query see rows other transactions have not
                    // committed yet; every query and QueryValue in this handler uses the same
                    // level.
                    query.IsolationLevel = IsolationLevel.ReadUncommitted;
                    QueryResult qResult = query.Run();

                    // The updates go into a separate BLANK_PROCESS that runs here, inside Prepare,
                    // rather than onto the caller's process. Each matched registry is given
                    // ReeNumber newVal and queued as one update.
                    Process p = new Process("BLANK_PROCESS");
                    foreach (HOSPITAL_BREE elem in qResult)
                    {
                        elem.ReeNumber.Value = newVal;
                        p.Add(KernelUpdateProcess.Create(elem));
                    }
                    p.Run();
                    return;
                }

                // Reassigns the registry number, and optionally the group, of one registry or of a
                // list of registries. Updates are queued on the caller's process and not run here.
                if (process.Name == "ChangebReeAcc")
                {
                    List<HOSPITAL_BREE> rees = new List<HOSPITAL_BREE>();
                    BaseObject[] objs = (BaseObject[])process.GetParameterValue("Objects");
                    // A single registry passed as the process object takes precedence. The
                    // "Objects" parameter is used only when aRee is null, and every element is
                    // cast to HOSPITAL_BREE. With neither, rees stays empty and nothing is queued.
                    if (aRee != null)
                        rees.Add(aRee);
                    else if (objs != null)
                        rees = objs.Select(x => (HOSPITAL_BREE)x).ToList();

                    // accs holds three values: [0] the new ReeNumber, [1] the TYPECONT and [2] the
                    // CONT. With {3, 2, 17} a registry becomes number 3 in group TYPECONT 2, CONT
                    // 17. With {3, 2, 0} only the number changes, because a zero CONT leaves the
                    // group untouched. A null accs queues nothing.
                    int[] accs = (int[])process.GetParameterValue("Accs");
                    if (accs != null)
                    {
                        foreach (HOSPITAL_BREE ree in rees)
                        {
                            // Changes are made on the Clone() result, and it is that clone which
                            // is queued for update.
                            HOSPITAL_BREE clR = (HOSPITAL_BREE)ree.Clone();
                            clR.ReeNumber.Value = accs[0];
                            if (accs[2] != 0)
                            {
                                clR.TYPECONT.Value = accs[1];
                                clR.CONT.Value = accs[2];
                            }
                            process.Add(KernelUpdateProcess.Create(clR));
                        }
                    }
                    return;
                }

                // Builds one .ree archive per entry of conts, each holding eight DBF tables of the
                // account's selected registries and their children. The archives go back as a
                // file-name-to-bytes dictionary in processOutput[process], either one by one or
                // packed into a single zip.
                if (process.Name == "ExportBMainForPaymentProcess")
                {
                    int[] conts = (int[])process.GetParameterValue("conts");
                    bool NoZip = (bool)process.GetParameterValue("NoZip");

                    // When no groups are given, the list falls back to {8888888}, which the
                    // registry filter below lets through for every registry.
                    if (conts == null)
                        conts = new int[] { 8888888 };

                    // Loads the account's header fields, the LPU code, every registry and all
                    // seven child collections in one query, so the DBF loop below reads them from
                    // the loaded objects.
                    PathsCollection retAttrs = new PathsCollection();
                    retAttrs.Add(new Path(HOSPITAL_BMAIN.siaDateEnd));
                    retAttrs.Add(new Path(HOSPITAL_BMAIN.siaAccNo));
                    retAttrs.Add(new Path(HOSPITAL_BMAIN.siaMakeDate));
                    retAttrs.Add(new Path(HOSPITAL_BMAIN.siaMakeTime));
                    retAttrs.Add(new Path(HOSPITAL_BMAIN.sipLpuMain, LPU_MAIN.siaCode));

                    retAttrs.Add(new Path(HOSPITAL_BMAIN.sicbRees, Step.All));
                    retAttrs.Add(new Path(HOSPITAL_BMAIN.sicbRees, HOSPITAL_BREE.sicbSops, Step.All));
                    retAttrs.Add(new Path(HOSPITAL_BMAIN.sicbRees, HOSPITAL_BREE.sicbInts, Step.All));
                    retAttrs.Add(new Path(HOSPITAL_BMAIN.sicbRees, HOSPITAL_BREE.sicbIntsops, Step.All));
                    retAttrs.Add(new Path(HOSPITAL_BMAIN.sicbRees, HOSPITAL_BREE.sicbIntlcs, Step.All));
                    retAttrs.Add(new Path(HOSPITAL_BMAIN.sicbRees, HOSPITAL_BREE.sicbIntmets, Step.All));
                    retAttrs.Add(new Path(HOSPITAL_BMAIN.sicbRees, HOSPITAL_BREE.sicbMedser, Step.All));
                    retAttrs.Add(new Path(HOSPITAL_BMAIN.sicbRees, HOSPITAL_BREE.silbTf, Step.All));

                    // The account is looked up by its primary key. Any count other than one
                    // aborts, and qResult[0] then replaces aMain with the fully loaded copy.
                    Query query = new Query("AKUZ.HOSPITAL_BMAIN", new Criterion(new Path(HOSPITAL_BMAIN.siaHospitalBmainID), new ConstOperand(aMain.PrimaryKey)));
                    query.ReturnAttributes = retAttrs;
                    query.TempTableMode = true;
                    query.IsolationLevel = IsolationLevel.ReadUncommitted;
                    QueryResult qResult = query.Run(true);
                    if (qResult.Count != 1)
                        process.Abort("Указаный счет-реестр не найден в БД.");

                    aMain = (HOSPITAL_BMAIN)qResult[0];
                    // Column order matters. Positions 0 to 6 (MU, NREC, ACCNO, ACCDT, ACCNOINT,
                    // REEDT, RDTMAX) are filled through dbfRow by index below. Position 7, SECTN,
                    // is the number passed to WriteEntity for the registry. Numbers are the DBF
                    // width and, where a second one is given, the decimals: MESPRICE is 11 wide
                    // with 2 decimals.
                    List<VCLib.DBF.DBFField> DBFFieldsRee = new List<VCLib.DBF.DBFField>
                    {
                    new VCLib.DBF.DBFField("MU", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("NREC", VCLib.DBF.NativeDbType.Numeric,10),
                    new VCLib.DBF.DBFField("ACCNO", VCLib.DBF.NativeDbType.Numeric,5),
                    new VCLib.DBF.DBFField("ACCDT", VCLib.DBF.NativeDbType.Date),
                    new VCLib.DBF.DBFField("ACCNOINT", VCLib.DBF.NativeDbType.Numeric,5),
                    new VCLib.DBF.DBFField("REEDT", VCLib.DBF.NativeDbType.Date),
                    new VCLib.DBF.DBFField("RDTMAX", VCLib.DBF.NativeDbType.Date),
                    new VCLib.DBF.DBFField("SECTN", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("PROF", VCLib.DBF.NativeDbType.Numeric,2),
                    new VCLib.DBF.DBFField("CASEHN", VCLib.DBF.NativeDbType.Numeric,6),
                    new VCLib.DBF.DBFField("TYPEDOC", VCLib.DBF.NativeDbType.Numeric,2),
                    new VCLib.DBF.DBFField("SERIA", VCLib.DBF.NativeDbType.Char,10),
                    new VCLib.DBF.DBFField("SCARD", VCLib.DBF.NativeDbType.Numeric, 16),
                    new VCLib.DBF.DBFField("BORNDT", VCLib.DBF.NativeDbType.Date),
                    new VCLib.DBF.DBFField("SEX", VCLib.DBF.NativeDbType.Numeric,1),
                    new VCLib.DBF.DBFField("TERR", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("EXT", VCLib.DBF.NativeDbType.Numeric,1),
                    new VCLib.DBF.DBFField("SOCST", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("SNAME", VCLib.DBF.NativeDbType.Char,15),
                    new VCLib.DBF.DBFField("FI", VCLib.DBF.NativeDbType.Char,1),
                    new VCLib.DBF.DBFField("SI", VCLib.DBF.NativeDbType.Char,1),
                    new VCLib.DBF.DBFField("ENTRDT", VCLib.DBF.NativeDbType.Date),
                    new VCLib.DBF.DBFField("RELEDT", VCLib.DBF.NativeDbType.Date),
                    new VCLib.DBF.DBFField("MES", VCLib.DBF.NativeDbType.Numeric,8),
                    new VCLib.DBF.DBFField("POCL", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("MKB", VCLib.DBF.NativeDbType.Char,6),

                    new VCLib.DBF.DBFField("HABTYPE", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("CHKC", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("TRTC", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("TRTOUT", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("TRTRES", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("CALCTYPE", VCLib.DBF.NativeDbType.Numeric,1),
                    new VCLib.DBF.DBFField("FACDUR", VCLib.DBF.NativeDbType.Numeric,5),
                    new VCLib.DBF.DBFField("MESPRICE", VCLib.DBF.NativeDbType.Numeric,11,2),
                    new VCLib.DBF.DBFField("FACPRICE", VCLib.DBF.NativeDbType.Numeric,11,2),
                    new VCLib.DBF.DBFField("FRM", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("FRMST", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("FRMOP", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("POEP", VCLib.DBF.NativeDbType.Numeric,1),
                    new VCLib.DBF.DBFField("COEFIN", VCLib.DBF.NativeDbType.Numeric,6,2),
                    new VCLib.DBF.DBFField("INTENS", VCLib.DBF.NativeDbType.Numeric,1),
                    new VCLib.DBF.DBFField("MESQUAL", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("HOSPTRT", VCLib.DBF.NativeDbType.Numeric,1),

                    new VCLib.DBF.DBFField("MUIN", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("MKBIN", VCLib.DBF.NativeDbType.Char,6),
                    new VCLib.DBF.DBFField("TYPEIN", VCLib.DBF.NativeDbType.Numeric,1),
                    new VCLib.DBF.DBFField("SECTNIN", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("TIMEDIVIDE", VCLib.DBF.NativeDbType.Date),

                    new VCLib.DBF.DBFField("TYPECONT", VCLib.DBF.NativeDbType.Numeric,2),
                    new VCLib.DBF.DBFField("CONT", VCLib.DBF.NativeDbType.Numeric,4)
                    };

                    // Columns of b_sop.DBF, one row per BSOP of each exported registry. Child
                    // tables are written with WriteEntity(..., 0), so no column of theirs is
                    // filled by index here.
                    List<VCLib.DBF.DBFField> DBFFieldsSop = new List<VCLib.DBF.DBFField>
                    {
                    new VCLib.DBF.DBFField("NREC", VCLib.DBF.NativeDbType.Numeric,10),
                    new VCLib.DBF.DBFField("SONREC", VCLib.DBF.NativeDbType.Numeric,2),
                    new VCLib.DBF.DBFField("MES", VCLib.DBF.NativeDbType.Numeric,8),
                    new VCLib.DBF.DBFField("POCL", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("MKB", VCLib.DBF.NativeDbType.Char,6),
                    new VCLib.DBF.DBFField("ACT", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("MESPRICE", VCLib.DBF.NativeDbType.Numeric,10,2),
                    new VCLib.DBF.DBFField("FACPRICE", VCLib.DBF.NativeDbType.Numeric,10,2)
                    };

                    // Columns of b_tf.DBF, written only for registries whose bTf is not null, so
                    // at most one row per registry.
                    List<VCLib.DBF.DBFField> DBFFieldsTf = new List<VCLib.DBF.DBFField>
                    { 
                    new VCLib.DBF.DBFField("NREC", VCLib.DBF.NativeDbType.Numeric,10),
                    new VCLib.DBF.DBFField("SMONAME", VCLib.DBF.NativeDbType.Char,250),
                    new VCLib.DBF.DBFField("OGRNSMO", VCLib.DBF.NativeDbType.Char, 15),
                    new VCLib.DBF.DBFField("FI", VCLib.DBF.NativeDbType.Char, 15),
                    new VCLib.DBF.DBFField("SI", VCLib.DBF.NativeDbType.Char, 15),

                    new VCLib.DBF.DBFField("RTERR", VCLib.DBF.NativeDbType.Numeric,4),

                    new VCLib.DBF.DBFField("SDBEGIN", VCLib.DBF.NativeDbType.Date),
                    new VCLib.DBF.DBFField("SDEND", VCLib.DBF.NativeDbType.Date),

                    new VCLib.DBF.DBFField("TYPEDOCPER", VCLib.DBF.NativeDbType.Numeric,2),
                    new VCLib.DBF.DBFField("DOCSER", VCLib.DBF.NativeDbType.Char,9),
                    new VCLib.DBF.DBFField("DOCNUM", VCLib.DBF.NativeDbType.Char,8),
                    new VCLib.DBF.DBFField("ORGNAME", VCLib.DBF.NativeDbType.Char,150),
                    new VCLib.DBF.DBFField("REPST", VCLib.DBF.NativeDbType.Numeric,1),
                    new VCLib.DBF.DBFField("PSNAME", VCLib.DBF.NativeDbType.Char,40),
                    new VCLib.DBF.DBFField("PFI", VCLib.DBF.NativeDbType.Char,40),
                    new VCLib.DBF.DBFField("PSI", VCLib.DBF.NativeDbType.Char,40),
                    new VCLib.DBF.DBFField("TYPESTREET", VCLib.DBF.NativeDbType.Numeric,2),
                    new VCLib.DBF.DBFField("TOWNSHIP", VCLib.DBF.NativeDbType.Char,40),
                    new VCLib.DBF.DBFField("CITY", VCLib.DBF.NativeDbType.Char,40),
                    new VCLib.DBF.DBFField("STREET", VCLib.DBF.NativeDbType.Char,40),
                    new VCLib.DBF.DBFField("HOUSE", VCLib.DBF.NativeDbType.Char,5),
                    new VCLib.DBF.DBFField("BUILDING", VCLib.DBF.NativeDbType.Char,5),
                    new VCLib.DBF.DBFField("APART", VCLib.DBF.NativeDbType.Char,5)

                    };

                    // Columns of b_int.DBF, one row per BINT of each exported registry.
                    List<VCLib.DBF.DBFField> DBFFieldsInt = new List<DBFField>()
                    {
                    new VCLib.DBF.DBFField("NREC", VCLib.DBF.NativeDbType.Numeric,10),
                    new VCLib.DBF.DBFField("INTNUM", VCLib.DBF.NativeDbType.Numeric,1),
                    new VCLib.DBF.DBFField("SECTN", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("INDT", VCLib.DBF.NativeDbType.Date),
                    new VCLib.DBF.DBFField("OUTDT", VCLib.DBF.NativeDbType.Date),
                    new VCLib.DBF.DBFField("SINDR", VCLib.DBF.NativeDbType.Numeric,2),
                    new VCLib.DBF.DBFField("SUBSINDR", VCLib.DBF.NativeDbType.Numeric,1),
                    new VCLib.DBF.DBFField("TRTRES", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("FACDUR", VCLib.DBF.NativeDbType.Numeric,3),
                    new VCLib.DBF.DBFField("ITRTC", VCLib.DBF.NativeDbType.Numeric,4),
                    new VCLib.DBF.DBFField("SUMPRICE", VCLib.DBF.NativeDbType.Numeric,11,2)
                    };

                    // Columns of b_intlc.DBF. RCOUNT here is 10 wide with 3 decimals, unlike
                    // RCOUNT in b_intmet.DBF.
                    List<VCLib.DBF.DBFField> DBFFieldsIntlc = new List<DBFField>()
                    {
                       new VCLib.DBF.DBFField("NREC", VCLib.DBF.NativeDbType.Numeric,10),
                       new VCLib.DBF.DBFField("INTNUM", VCLib.DBF.NativeDbType.Numeric,1),
                       new VCLib.DBF.DBFField("SONREC", VCLib.DBF.NativeDbType.Numeric,3),
                       new VCLib.DBF.DBFField("INTLC", VCLib.DBF.NativeDbType.Numeric,4),
                       new VCLib.DBF.DBFField("RCOUNT", VCLib.DBF.NativeDbType.Numeric,10,3)
                    };

                    // Columns of b_intmet.DBF, one row per INTMET. RCOUNT is a plain 2-wide number
                    // here.
                    List<VCLib.DBF.DBFField> DBFFieldsIntmet = new List<DBFField>()
                    {
                       new VCLib.DBF.DBFField("NREC", VCLib.DBF.NativeDbType.Numeric,10),
                       new VCLib.DBF.DBFField("INTNUM", VCLib.DBF.NativeDbType.Numeric,1),
                       new VCLib.DBF.DBFField("SONREC", VCLib.DBF.NativeDbType.Numeric,3),
                       new VCLib.DBF.DBFField("INTMET", VCLib.DBF.NativeDbType.Numeric,4),
                       new VCLib.DBF.DBFField("RCOUNT", VCLib.DBF.NativeDbType.Numeric,2)
                    };

                    // Columns of b_intsop.DBF, one row per INTSOP of each exported registry.
                    List<VCLib.DBF.DBFField> DBFFieldsIntsop = new List<DBFField>()
                    {
                       new VCLib.DBF.DBFField("NREC", VCLib.DBF.NativeDbType.Numeric,10),
                       new VCLib.DBF.DBFField("INTNUM", VCLib.DBF.NativeDbType.Numeric,1),
                       new VCLib.DBF.DBFField("SONREC", VCLib.DBF.NativeDbType.Numeric,2),
                       new VCLib.DBF.DBFField("SINDR", VCLib.DBF.NativeDbType.Numeric,2),
                       new VCLib.DBF.DBFField("SUBSINDR", VCLib.DBF.NativeDbType.Numeric,1)
                    };

                    // Columns of b_medser.DBF: the NREC and a 16-character MEDSER code per
                    // HOSPITAL_MEDSER row.
                    List<VCLib.DBF.DBFField> DBFFieldsMedser = new List<DBFField>()
                    {
                       new VCLib.DBF.DBFField("NREC", VCLib.DBF.NativeDbType.Numeric,10),
                       new VCLib.DBF.DBFField("MEDSER", VCLib.DBF.NativeDbType.Char,16)
                    };

                    // Each call works in its own GUID-named folder under the system temp path, so
                    // the fixed names such as b_ree.DBF and the archive names never meet another
                    // call's files.
                    string tmp = System.IO.Path.GetTempPath();

                    Guid g = Guid.NewGuid();
                    string path = System.IO.Path.Combine(tmp, g.ToString());
                    Directory.CreateDirectory(path);

                    try
                    {
                        // The order of this array pairs with the creators below: files[0] is the
                        // registry table and files[1] to files[7] the child tables, in the same
                        // order as their creators.
                        string[] files = new string[]
                        {
                        System.IO.Path.Combine(path, "b_ree.DBF"),
                        System.IO.Path.Combine(path, "b_sop.DBF"),
                        System.IO.Path.Combine(path, "b_tf.DBF"),
                        System.IO.Path.Combine(path, "b_int.DBF"),
                        System.IO.Path.Combine(path, "b_intlc.DBF"),
                        System.IO.Path.Combine(path, "b_intmet.DBF"),
                        System.IO.Path.Combine(path, "b_intsop.DBF"),
                        System.IO.Path.Combine(path, "b_medser.DBF")
                        };

                        // compFiles names the archives left on disk to be returned or zipped after
                        // the loop. archTmpFls maps each returned file name to its bytes and
                        // becomes the branch's output.
                        List<string> compFiles = new List<string>();
                        Dictionary<string, byte[]> archTmpFls = new Dictionary<string, byte[]>();

                        // arj32.exe and 7za.exe are looked for in the folder holding the executing
                        // assembly.
                        string runFolderPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                        // The LPU code is stored as text and parsed with int.Parse, so non-numeric
                        // text throws here, before any file is written.
                        int code_lpu = int.Parse(LocalConfiguration.LpuMain.Code.Value);

                        // One pass per group code. Each pass rebuilds the same eight DBF names and
                        // packs them into an archive named after that group.
                        foreach (int cont in conts)
                        {
                            // Removes the previous pass's DBFs, so each archive holds only the
                            // rows written in this pass.
                            foreach (string s in files)
                                if (File.Exists(s))
                                    File.Delete(s);

                            // All eight creators sit in one using chain. They are disposed when
                            // the block ends, before arj32.exe is started on their files.
                            using (ZalnovexDbfCreator dbfRee = new ZalnovexDbfCreator(files[0], "AKUZ.HOSPITAL_BREE", DBFFieldsRee, cont))
                            using (ZalnovexDbfCreator dbfSop = new ZalnovexDbfCreator(files[1], "AKUZ.HOSPITAL_BSOP", DBFFieldsSop, cont))
                            using (ZalnovexDbfCreator dbfTf = new ZalnovexDbfCreator(files[2], "AKUZ.HOSPITAL_BTF", DBFFieldsTf, cont))
                            using (ZalnovexDbfCreator dbfInt = new ZalnovexDbfCreator(files[3], "AKUZ.HOSPITAL_BINT", DBFFieldsInt, cont))
                            using (ZalnovexDbfCreator dbfIntlc = new ZalnovexDbfCreator(files[4], "AKUZ.HOSPITAL_INTLC", DBFFieldsIntlc, cont))
                            using (ZalnovexDbfCreator dbfIntmet = new ZalnovexDbfCreator(files[5], "AKUZ.HOSPITAL_INTMET", DBFFieldsIntmet, cont))
                            using (ZalnovexDbfCreator dbfIntsop = new ZalnovexDbfCreator(files[6], "AKUZ.HOSPITAL_INTSOP", DBFFieldsIntsop, cont))
                            using (ZalnovexDbfCreator dbfMedser = new ZalnovexDbfCreator(files[7], "AKUZ.HOSPITAL_MEDSER", DBFFieldsMedser, cont))
                            {
                                // Header columns shared by every registry row of this pass: MU is
                                // the LPU code, ACCNO the account number, ACCDT the MakeDate,
                                // ACCNOINT zero and RDTMAX the DateEnd. Only NREC and REEDT are
                                // set again for each registry.
                                dbfRee.dbfRow[0] = aMain.LpuMain.Code.Value;
                                dbfRee.dbfRow[2] = aMain.AccNo.Value;
                                dbfRee.dbfRow[3] = aMain.MakeDate.Value;
                                dbfRee.dbfRow[4] = 0;
                                dbfRee.dbfRow[6] = aMain.DateEnd.Value;

                                foreach (HOSPITAL_BREE ree in aMain.bRees)
                                {
                                    // Registries with a negative ReeNumber are never exported; a
                                    // null number or zero and above passes.
                                    if (ree.ReeNumber.IsNull || ree.ReeNumber.Value >= 0)
                                    {
                                        // Each line of the condition is a separate alternative,
                                        // because && binds tighter than ||. 5555555 takes TYPECONT
                                        // 0, 6666666 a null TYPECONT, 7777777 TYPECONT 4 and
                                        // 8888888 every registry. Any other value takes registries
                                        // with TYPECONT 2 and that CONT, so cont 17 exports
                                        // TYPECONT 2, CONT 17.
                                        if (cont == 5555555 && !ree.TYPECONT.IsNull && ree.TYPECONT.Value == 0
                                            ||
                                            cont == 6666666 && ree.TYPECONT.IsNull
                                            ||
                                            cont == 7777777 && !ree.TYPECONT.IsNull && ree.TYPECONT.Value == 4
                                            ||
                                            cont == 8888888
                                            ||
                                            !ree.CONT.IsNull && ree.CONT.Value == cont && !ree.TYPECONT.IsNull && ree.TYPECONT.Value == 2
                                            )
                                        {
                                            // NREC and REEDT are written into the row by index
                                            // before the registry's remaining columns are written
                                            // from position 7.
                                            dbfRee.dbfRow[1] = ree.NREC.Value;
                                            dbfRee.dbfRow[5] = ree.REEDT.Value;

                                            // запись HOSPITAL_BREE
                                            dbfRee.WriteEntity(ree, 7);

                                            // For plain group codes below 5555555 and for 7777777,
                                            // ACCNO is replaced by the registry's own number. That
                                            // number is read through the attribute name stored
                                            // under "ReeNumber" in dbfRee.Fields, and is used only
                                            // when that key exists.
                                            if (cont < 5555555 || cont == 7777777)
                                            {
                                                string ReeNumber;
                                                if (dbfRee.Fields.TryGetValue("ReeNumber", out ReeNumber))
                                                    dbfRee.dbfRow[2] = ree.GetAttribute(new StepString(ReeNumber));
                                            }

                                            // The registry row is flushed before its children are
                                            // written, as each child row is flushed in turn below.
                                            dbfRee.Flush();

                                            //HOSPITAL_BSOPS запись
                                            foreach (HOSPITAL_BSOP sop in ree.bSops)
                                            {
                                                // Children are written only for registries that
                                                // passed the filter, so each child table holds rows
                                                // for the same registries as b_ree.DBF in this pass.
                                                dbfSop.WriteEntity(sop, 0);
                                                dbfSop.Flush();
                                            }
                                            //HOSPITAL_BTF
                                            if (ree.bTf != null)
                                            {
                                                dbfTf.WriteEntity(ree.bTf, 0);
                                                dbfTf.Flush();
                                            }
                                            //HOSPITAL_BINT
                                            foreach (HOSPITAL_BINT _int in ree.bInts)
                                            {
                                                dbfInt.WriteEntity(_int, 0);
                                                dbfInt.Flush();
                                            }
                                            //HOSPITAL_INTLC
                                            foreach (HOSPITAL_INTLC intlc in ree.bIntlcs)
                                            {
                                                dbfIntlc.WriteEntity(intlc, 0);
                                                dbfIntlc.Flush();
                                            }
                                            //HOSPITAL_INTMET
                                            foreach (HOSPITAL_INTMET intmet in ree.bIntmets)
                                            {
                                                dbfIntmet.WriteEntity(intmet, 0);
                                                dbfIntmet.Flush();
                                            }
                                            //HOSPITAL_INTSOP
                                            foreach (HOSPITAL_INTSOP intsop in ree.bIntsops)
                                            {
                                                dbfIntsop.WriteEntity(intsop, 0);
                                                dbfIntsop.Flush();
                                            }
                                            //MEDSER
                                            foreach (HOSPITAL_MEDSER medser in ree.bMedser)
                                            {
                                                dbfMedser.WriteEntity(medser, 0);
                                                dbfMedser.Flush();
                                            }
                                        }
                                    }
                                }
                            }

                            // Archive name per group, with the LPU code padded to four digits. For
                            // 8888888 it is "n", the code, the two-digit day of MakeDate and one
                            // digit of MakeTime's minute: code 123, day 7 and minute 42 give
                            // "n0123072".
                            string archName = string.Empty;
                            string arj = System.IO.Path.Combine(runFolderPath, "arj32.exe");
                            if (cont == 8888888)
                            {
                                int day = aMain.MakeDate.Value.Date.Day;
                                int minute = aMain.MakeTime.Value.Minute;
                                string minuteStr = minute.ToString();
                                // A one-digit minute is used whole, so minute 5 gives "5".
                                // Otherwise Substring(1, 1) keeps the second digit, so minute 42
                                // gives "2".
                                archName = string.Format("{0}{1:0000}{2:00}{3}", "n", code_lpu, day, minuteStr.Length == 1 ? minuteStr : minuteStr.Substring(1, 1));
                            }
                            else if (cont == 7777777)
                                archName = string.Format("{0:0000}0f15", code_lpu);
                            else if (cont == 6666666)
                                archName = string.Format("{0:0000}{1:0000}", code_lpu, aMain.AccNo.Value);
                            else if (cont == 5555555)
                                archName = string.Format("not_cassed");
                            else
                                archName = string.Format("{0:0000}{1:0000}", code_lpu, cont);
                            // Every archive name gets the .ree extension, also used to read the
                            // archive back and to list it for 7za.exe.
                            archName += ".ree";

                            // The arj command is "a <archive>" followed by the bare names of all
                            // eight DBFs inside path, the folder ExecProcess receives as its first
                            // argument.
                            string makeArj = string.Format(@"a {0}", archName);
                            foreach (string s in files)
                                makeArj += " " + System.IO.Path.GetFileName(s);

                            CreateAmbMainProcessHandler.ExecProcess(path, arj, makeArj, process);

                            // Archives for 8888888, 7777777 and group codes up to 9999 stay on
                            // disk for the step after the loop. Their DBFs are removed by the
                            // delete at the start of the next pass.
                            if (cont == 8888888 || cont == 7777777 || cont <= 9999)
                                compFiles.Add(archName);
                            else
                            {
                                // Archives for 5555555, 6666666 and codes above 9999 are read
                                // straight into the output. Everything else in the folder, except
                                // archives kept in compFiles, is then deleted, so the next pass
                                // starts without them.
                                archTmpFls.Add(archName, File.ReadAllBytes(System.IO.Path.Combine(path, archName)));
                                foreach (string fl in Directory.GetFiles(path))
                                    if (!compFiles.Contains(System.IO.Path.GetFileName(fl)))
                                        File.Delete(fl);
                            }
                        }

                        // The kept archives are returned either one by one or as a single zip, and
                        // the folder is then emptied. With no kept archives, the output holds only
                        // the archives read during the loop.
                        if (compFiles.Count != 0)
                        {
                            // With NoZip, each kept .ree archive is returned under its own name.
                            if (NoZip)
                            {
                                foreach (string s in compFiles)
                                    archTmpFls.Add(s, File.ReadAllBytes(System.IO.Path.Combine(path, s)));
                            }
                            else
                            {
                                string z7 = System.IO.Path.Combine(runFolderPath, "7za.exe");
                                // The zip's suffix comes from the GEN_NUMBERS counter for this
                                // entity name and LPU code, so repeated exports of the same LPU
                                // get changing names.
                                int smoVal = GEN_NUMBERS.GenerateNumber("AKUZ.HOSPITAL_BMAIN", code_lpu.ToString(), null);

                                // The suffix is 50 plus the counter modulo 50, which for a
                                // non-negative counter lies in 50 to 99. Code 123 with counter 7
                                // gives "012357.zip", and counter 120 gives 50 + 20, so
                                // "012370.zip".
                                string zipName = string.Format("{0:0000}{1:00}", code_lpu, 50 + smoVal % 50) + ".zip";
                                string make7z = string.Format(@"a {0}", zipName);
                                foreach (string s in compFiles)
                                    make7z += " " + s;

                                // 7za.exe runs "a <zip>" over the kept archive names in the same
                                // folder, and the zip's bytes become the only kept-archive entry
                                // of the output.
                                CreateAmbMainProcessHandler.ExecProcess(path, z7, make7z, process);

                                archTmpFls.Add(zipName, File.ReadAllBytes(System.IO.Path.Combine(path, zipName)));
                            }

                            foreach (string fl in Directory.GetFiles(path))
                                File.Delete(fl);
                        }
                        // The output is the name-to-bytes dictionary. It is set even when nothing
                        // matched, in which case it may hold only empty archives.
                        processOutput[process] = archTmpFls;
                    }
                    finally
                    {
                        // Files left behind when an exception skips the cleanup above are
                        // removed here before the directory. Any failure is swallowed.
                        try
                        {
                            // An exception thrown before the cleanup above would leave the DBFs
                            // and archives behind in the per-call folder.
                            foreach (string fl in Directory.GetFiles(path))
                                File.Delete(fl);
                            Directory.Delete(path);
                        }
                        catch { }
                    }
                    return;
                }

                // Reads a reply archive that lists, per policy and stay, the SMO found. From it
                // the branch sets each registry's CONT and Err, moves them into group TYPECONT 2
                // or keeps TYPECONT 4, and numbers each resulting group. The updates are queued on
                // the caller's process.
                if (process.Name == "ImportBMainFromFomsProcess")
                {
                    // bytes is the archive's content. num is the lowest registry number the
                    // renumbering at the end may hand out.
                    byte[] bytes = (byte[])process.GetParameterValue("bytes");
                    int num = (int)process.GetParameterValue("num");

                    // Registries of this account, filtered on TYPECONT against null with the extra
                    // true flag. The loaded fields are those the matching and the renumbering
                    // below read.
                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(HOSPITAL_BREE.sipbMain), new BaseObjectOperand(aMain)));
                    criteria.Add(new Criterion(new Path(HOSPITAL_BREE.siaTYPECONT), new ConstOperand(null), true));

                    Query query = new Query("AKUZ.HOSPITAL_BREE", criteria);
                    query.ReturnAttributes.Add(new Path(HOSPITAL_BREE.siaTYPECONT));
                    query.ReturnAttributes.Add(new Path(HOSPITAL_BREE.siaSCARD));
                    query.ReturnAttributes.Add(new Path(HOSPITAL_BREE.siaSmo));
                    query.ReturnAttributes.Add(new Path(HOSPITAL_BREE.siaGsmk));
                    query.ReturnAttributes.Add(new Path(HOSPITAL_BREE.siaRELEDT));
                    query.ReturnAttributes.Add(new Path(HOSPITAL_BREE.siaENTRDT));
                    query.ReturnAttributes.Add(new Path(HOSPITAL_BREE.sipbMain, HOSPITAL_BMAIN.siaDateEnd));
                    query.ReturnAttributes.Add(new Path(HOSPITAL_BREE.siaReeNumber));
                    query.IsolationLevel = IsolationLevel.ReadUncommitted;
                    QueryResult qResult = query.Run();

                    // With no registries nothing is unpacked, and no temp folder is created.
                    if (qResult.Count == 0)
                        return;

                    string tmp = System.IO.Path.GetTempPath();

                    Guid g = Guid.NewGuid();
                    string path = System.IO.Path.Combine(tmp, g.ToString());
                    Directory.CreateDirectory(path);

                    // The archive is stored under a second GUID name, and arj32.exe extracts it
                    // with "x -y" into the same folder, answering yes to its prompts.
                    g = Guid.NewGuid();
                    string archName = g.ToString() + ".arj";
                    File.WriteAllBytes(System.IO.Path.Combine(path, archName), bytes);

                    string arj = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "arj32.exe");
                    string makeArj = string.Format(@"x -y {0}", archName);
                    CreateAmbMainProcessHandler.ExecProcess(path, arj, makeArj, process);

                    // The reply must unpack as replySMO.dbf. If it is missing, the else below
                    // throws, and the finally still removes the folder.
                    string reply = System.IO.Path.Combine(path, "replySMO.dbf");

                    try
                    {
                        if (File.Exists(reply))
                        {
                            using (DBFReader reader = new DBFReader(reply))
                            {
                                // An empty reply changes nothing: no registry is updated and no
                                // number is given out.
                                if (reader.RecordCount > 0)
                                {
                                    // The year comes from the account DateEnd of the first loaded
                                    // registry. All loaded registries belong to aMain, so any row
                                    // gives the same year.
                                    DateTime dateBeg = ((HOSPITAL_BREE)qResult[0]).bMain.DateEnd.Date;
                                    // Collects registry numbers already in use by registries of
                                    // the configured LPU whose account DateEnd falls in that
                                    // calendar year, from January 1 up to but not including the
                                    // next January 1, with numbers at least num. The account
                                    // criterion carries the same extra true flag.
                                    criteria = new Criteria();
                                    criteria.Add(new Criterion(new Path(HOSPITAL_BREE.sipbMain), new BaseObjectOperand(aMain), true));
                                    criteria.Add(new Criterion(new Path(HOSPITAL_BREE.sipbMain, HOSPITAL_BMAIN.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                                    criteria.Add(new Criterion(new Path(HOSPITAL_BREE.sipbMain, HOSPITAL_BMAIN.siaDateEnd), new ConstOperand(new DateTime(dateBeg.Year, 1, 1)), CriterionOperator.GreaterOrEqual));
                                    criteria.Add(new Criterion(new Path(HOSPITAL_BREE.sipbMain, HOSPITAL_BMAIN.siaDateEnd), new ConstOperand(new DateTime(dateBeg.Year, 1, 1).AddYears(1)), CriterionOperator.Less));
                                    criteria.Add(new Criterion(new Path(HOSPITAL_BREE.siaReeNumber), new ConstOperand(num), CriterionOperator.GreaterOrEqual));
                                    // Grouping by ReeNumber returns each number once, which keeps
                                    // the Add into alredyExists below from meeting a duplicate
                                    // key.
                                    QueryValue queryVal = new QueryValue()
                                    {
                                        EntityName = "AKUZ.HOSPITAL_BREE",
                                        Condition = criteria,
                                        GroupBy = new LexemList() { new Path(HOSPITAL_BREE.siaReeNumber) },
                                        Value = new LexemList() { new Path(HOSPITAL_BREE.siaReeNumber) },
                                        IsolationLevel = IsolationLevel.ReadUncommitted
                                    };

                                    QueryValueResult result = queryVal.Run();

                                    // alredyExists is used only as a set of taken numbers; the
                                    // values are always null.
                                    Dictionary<int, object> alredyExists = new Dictionary<int, object>();

                                    foreach (object[] values in result)
                                        alredyExists.Add((int)values[0], null);

                                    // Each reply row gives a stay start (DBEGIN), a stay end
                                    // (DEND), a policy number (SCARD) and an SMO code.
                                    while (reader.Read())
                                    {
                                        // A missing column raises IndexOutOfRangeException, which
                                        // NotFieldFoundException turns into an exception naming
                                        // the column. That ends the import before any update is
                                        // queued.
                                        DateTime rdt = DateTime.MinValue;
                                        try
                                        {
                                            rdt = (DateTime)reader["DBEGIN"];
                                        }
                                        catch (IndexOutOfRangeException) { NotFieldFoundException("DBEGIN"); }

                                        DateTime rdt_e = DateTime.MinValue;
                                        try
                                        {
                                            rdt_e = (DateTime)reader["DEND"];
                                        }
                                        catch (IndexOutOfRangeException) { NotFieldFoundException("DEND"); }

                                        decimal scard = 0;
                                        try
                                        {
                                            scard = (decimal)reader["SCARD"];
                                        }
                                        catch (IndexOutOfRangeException) { NotFieldFoundException("SCARD"); }

                                        int smo = 0;
                                        try
                                        {
                                            // SMO is read as a decimal and converted with
                                            // Convert.ToInt32, which rounds a fractional value to
                                            // the nearest integer.
                                            smo = Convert.ToInt32((decimal)reader["SMO"]);
                                        }
                                        catch (IndexOutOfRangeException) { NotFieldFoundException("SMO"); }

                                        // A registry matches a reply row when its TYPECONT is not
                                        // 4, its SCARD equals the policy, and its entry and
                                        // release dates equal DBEGIN and DEND. rs is a deferred
                                        // LINQ query, so Count() and the foreach each run the
                                        // filter over qResult.
                                        IEnumerable<HOSPITAL_BREE> rs = from HOSPITAL_BREE bree in qResult
                                                                        where
                                                                        bree.TYPECONT.Value != 4 && (decimal)bree.SCARD.Value == scard &&
                                                                        bree.ENTRDT.Date == rdt && bree.RELEDT.Date == rdt_e
                                                                        select bree;

                                        // Several registries can match one row, and each of them
                                        // gets the reply's SMO.
                                        if (rs.Count() > 0)
                                        {
                                            foreach (HOSPITAL_BREE r in rs)
                                            {
                                                // Err is 0 when the reply's SMO equals the
                                                // registry's Gsmk and 1 when it differs. The next
                                                // loop sets 2 for registries the reply does not
                                                // mention.
                                                if (r.Gsmk.Value == smo)
                                                    r.Err.Value = 0;
                                                else
                                                    r.Err.Value = 1;
                                                // CONT takes the reply's SMO. The next loop tests
                                                // CONT.WasEdited to tell these registries from the
                                                // ones no reply row reached.
                                                r.CONT.Value = smo;
                                            }
                                        }
                                        else
                                            throw new Exception("Полис № " + scard + " на даты DBEGIN: " + rdt.ToShortDateString() + " DEND: " + rdt_e.ToShortDateString() + Environment.NewLine + "Не найден в реестре!" + Environment.NewLine + "Вы загрузили не тот reply!");
                                    }

                                    // TIMEDIVIDE is stamped with the configured current date,
                                    // without time, on every loaded registry.
                                    DateTime currDate = LocalConfiguration.GetDateTime().Date;
                                    foreach (HOSPITAL_BREE r in qResult)
                                    {
                                        // Registries outside TYPECONT 4 that the reply did not
                                        // reach need a Gsmk: without one the process aborts, and
                                        // with one CONT takes it and Err becomes 2. Every registry
                                        // outside TYPECONT 4 ends in TYPECONT 2. Those in TYPECONT
                                        // 4 get CONT TFOMS_REE_CODE.
                                        if (r.TYPECONT.Value != 4)
                                        {
                                            if (!r.CONT.WasEdited)
                                            {
                                                if (r.Gsmk.IsNull)
                                                    process.Abort("Поле Gsmk пустое.");

                                                r.Err.Value = 2;
                                                r.CONT.Value = (int)r.Gsmk.Value;
                                            }
                                            r.TYPECONT.Value = 2;
                                        }
                                        else
                                            r.CONT.Value = TFOMS_REE_CODE;

                                        r.TIMEDIVIDE.Value = currDate;
                                    }

                                    // Maps each distinct (TYPECONT, CONT) pair to the registry
                                    // number it received, so all registries of one group share a
                                    // number.
                                    Dictionary<long, int> smoCont = new Dictionary<long, int>();
                                    // Sorting by TYPECONT then CONT makes each group's registries
                                    // consecutive and fixes the order in which groups receive
                                    // numbers.
                                    qResult.Sort(new PathsList(new Path(HOSPITAL_BREE.siaTYPECONT), new Path(HOSPITAL_BREE.siaCONT)));
                                    foreach (HOSPITAL_BREE ree in qResult)
                                    {
                                        // The key puts TYPECONT in the upper 32 bits and XORs CONT
                                        // into the lower ones. TYPECONT 2 with CONT 17 gives
                                        // 8589934592 ^ 17 = 8589934609, and pairs with a
                                        // non-negative CONT get distinct keys.
                                        long smoCode = ((long)ree.TYPECONT.Value << 32) ^ ree.CONT.Value;
                                        int outNum;
                                        if (smoCont.TryGetValue(smoCode, out outNum))
                                            ree.ReeNumber.Value = outNum;
                                        else
                                        {
                                            // Numbers start at num and skip taken ones. With num 5
                                            // and taken numbers {5, 6, 8}, the first group gets 7
                                            // and num moves to 8. The second group skips 8 and
                                            // gets 9, and the third gets 10.
                                            while (alredyExists.ContainsKey(num))
                                                ++num;
                                            ree.ReeNumber.Value = num;
                                            smoCont.Add(smoCode, num++);
                                        }
                                        // Every loaded registry is queued for update, carrying its
                                        // new CONT, TYPECONT, Err, TIMEDIVIDE and ReeNumber.
                                        process.Add(KernelUpdateProcess.Create(ree));
                                    }
                                }
                                reader.Close();
                            }
                        }
                        else
                            throw new Exception("Файл ответа не распакован или не содержится в архиве");
                    }
                    finally
                    {
                        // File deletes here run outside any try, so a failing delete propagates.
                        // Only the folder delete has its failure swallowed.
                        foreach (string f in Directory.GetFiles(path))
                            File.Delete(f);

                        try
                        {
                            Directory.Delete(path);
                        }
                        catch { }
                    }
                    return;
                }

                // Writes querySMO.dbf with the distinct policy and stay triples of the account's
                // TYPECONT 0 registries. It packs the file with arj32.exe and returns the archive
                // in processOutput[process].
                if (process.Name == "ExportBMainToFomsProcess")
                {
                    // Only DateEnd is fetched for the account before the export.
                    aMain.FetchAttributes = new PathsCollection(new Path(HOSPITAL_BMAIN.siaDateEnd));
                    aMain.Fetch();

                    string tmp = System.IO.Path.GetTempPath();

                    Guid g = Guid.NewGuid();
                    string path = System.IO.Path.Combine(tmp, g.ToString());
                    Directory.CreateDirectory(path);
                    try
                    {
                        // The query file lives in a per-call GUID folder like the other exports,
                        // and the finally removes that folder.
                        string dbfPath = System.IO.Path.Combine(path, "querySMO.dbf");

                        using (DBFWriter querySMO = new DBFWriter(dbfPath))
                        {
                            List<VCLib.DBF.DBFField> DBFFieldsQ = new List<VCLib.DBF.DBFField>
                         {
                         new VCLib.DBF.DBFField("SCARD", VCLib.DBF.NativeDbType.Numeric, 16),
                         new VCLib.DBF.DBFField("DBEGIN", VCLib.DBF.NativeDbType.Date),
                         new VCLib.DBF.DBFField("DEND", VCLib.DBF.NativeDbType.Date),
                         };
                            // The three columns match, in order, the three values each QueryValue
                            // row carries: SCARD, ENTRDT and RELEDT.
                            querySMO.Fields = DBFFieldsQ.ToArray();

                            // Grouping and selecting the same three fields yields each policy and
                            // stay pair once, however many TYPECONT 0 registries of the account
                            // share it.
                            QueryValue queryVal = new QueryValue()
                            {
                                EntityName = "AKUZ.HOSPITAL_BREE",
                                Condition = new Criteria()
                            {
                                new Criterion(new Path(HOSPITAL_BREE.sipbMain), new ConstOperand(aMain.PrimaryKey)),
                                new Criterion(new Path(HOSPITAL_BREE.siaTYPECONT), new ConstOperand(0)),
                            },
                                GroupBy = new LexemList() { HOSPITAL_BREE.siaSCARD, HOSPITAL_BREE.siaENTRDT, HOSPITAL_BREE.siaRELEDT },
                                Value = new LexemList() { HOSPITAL_BREE.siaSCARD, HOSPITAL_BREE.siaENTRDT, HOSPITAL_BREE.siaRELEDT },
                                IsolationLevel = IsolationLevel.ReadUncommitted
                            };

                            QueryValueResult result = queryVal.Run();

                            object[] vals = new object[DBFFieldsQ.Count];
                            // An account without TYPECONT 0 registries aborts with a message
                            // instead of producing an empty file.
                            if (result.Count == 0)
                                process.Abort("Отсутствуют данные для выгрузки в ТФОМС в текущем счёте.");

                            foreach (object[] values in result)
                            {
                                // vals is reused for every record; its three slots are overwritten
                                // before each WriteRecord.
                                for (int i = 0; i < 3; ++i)
                                    vals[i] = values[i];

                                querySMO.WriteRecord(vals);
                            }
                        }
                        // The name carries the current minute in two digits, so minute 7 gives
                        // "queryS07.arj".
                        int time = DateTime.Now.Minute;
                        string archName = string.Format(@"queryS{0:D2}.arj", time);

                        string runFolderPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                        string arj = System.IO.Path.Combine(runFolderPath, "arj32.exe");
                        string makeArj = string.Format(@"a {0}", archName);
                        makeArj += " " + System.IO.Path.GetFileName(dbfPath);

                        CreateAmbMainProcessHandler.ExecProcess(path, arj, makeArj, process);
                        // The output holds one entry, the archive's name and bytes.
                        Dictionary<string, byte[]> archTmpFls = new Dictionary<string, byte[]>();
                        archTmpFls.Add(archName, File.ReadAllBytes(System.IO.Path.Combine(path, archName)));

                        processOutput[process] = archTmpFls;
                    }
                    finally
                    {
                        try
                        {
                            foreach (string fl in Directory.GetFiles(path))
                                File.Delete(fl);
                            Directory.Delete(path);
                        }
                        catch { }
                    }
                    return;
                }

                // Recalculates costs for the account's registries, or for a given subset, through
                // HospitalReestrHelper.CalculateCost. Changed rows are saved only when no error
                // text comes back.
                if (process.Name == "CalculateCostBReeProcess")
                {
                    // An optional list of registry IDs; null means every registry of the account.
                    Guid[] objs = (Guid[])process.GetParameterValue("Objects");

                    // A Clone() of the account is fetched for the LPU code, AccNo, period bounds
                    // and payment type, and that clone is what CalculateCost receives.
                    HOSPITAL_BMAIN mtmp = (HOSPITAL_BMAIN)aMain.Clone();
                    mtmp.FetchAttributes = new PathsCollection(new Path(HOSPITAL_BMAIN.sipLpuMain, LPU_MAIN.siaCode));
                    mtmp.FetchAttributes.Add(HOSPITAL_BMAIN.siaAccNo);
                    mtmp.FetchAttributes.Add(HOSPITAL_BMAIN.siaDateBegin);
                    mtmp.FetchAttributes.Add(HOSPITAL_BMAIN.siaDateEnd);
                    mtmp.FetchAttributes.Add(HOSPITAL_BMAIN.sichPaymentType);

                    mtmp.Fetch(false);

                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(HOSPITAL_BREE.sipbMain), new BaseObjectOperand(mtmp)));

                    // With IDs given, an In criterion restricts the registries to those listed.
                    if (objs != null)
                        criteria.Add(new Criterion(HOSPITAL_BREE.siaHospitalBreeID, new ConstOperand(objs), CriterionOperator.In));

                    Query query = new Query("AKUZ.HOSPITAL_BREE", criteria);

                    PathsCollection attrs = new PathsCollection();
                    attrs.Add(new Path(HOSPITAL_BREE.siaMKB));
                    attrs.Add(new Path(HOSPITAL_BREE.siaCASEHN));
                    attrs.Add(new Path(HOSPITAL_BREE.siaFACDUR));
                    attrs.Add(new Path(HOSPITAL_BREE.siaENTRDT));
                    attrs.Add(new Path(HOSPITAL_BREE.siaRELEDT));
                    attrs.Add(new Path(HOSPITAL_BREE.siaSECTN));
                    attrs.Add(new Path(HOSPITAL_BREE.siaSECTNIN));
                    attrs.Add(new Path(HOSPITAL_BREE.siaMUIN));
                    attrs.Add(new Path(HOSPITAL_BREE.siaBORNDT));
                    attrs.Add(new Path(HOSPITAL_BREE.sichSOCST));
                    attrs.Add(new Path(HOSPITAL_BREE.siaMES));
                    attrs.Add(new Path(HOSPITAL_BREE.sichTRTC));
                    attrs.Add(new Path(HOSPITAL_BREE.sichTRTRES));
                    attrs.Add(new Path(HOSPITAL_BREE.sichCHKC));
                    attrs.Add(new Path(HOSPITAL_BREE.sichMESQUAL));
                    attrs.Add(new Path(HOSPITAL_BREE.sichTRTOUT));
                    attrs.Add(new Path(HOSPITAL_BREE.sichHOSPTRT));
                    attrs.Add(new Path(HOSPITAL_BREE.sichCALCTYPE));
                    attrs.Add(new Path(HOSPITAL_BREE.siaINTENS));
                    attrs.Add(new Path(HOSPITAL_BREE.siaPOEP));
                    attrs.Add(new Path(HOSPITAL_BREE.sichTYPEIN));
                    attrs.Add(new Path(HOSPITAL_BREE.siaDivisionLevel));
                    attrs.Add(new Path(HOSPITAL_BREE.siaPROF));

                    attrs.Add(new Path(HOSPITAL_BREE.sicbInts, HOSPITAL_BINT.siaINDT));
                    attrs.Add(new Path(HOSPITAL_BREE.sicbInts, HOSPITAL_BINT.siaOUTDT));
                    attrs.Add(new Path(HOSPITAL_BREE.sicbInts, HOSPITAL_BINT.sichSINDR));
                    attrs.Add(new Path(HOSPITAL_BREE.sicbInts, HOSPITAL_BINT.sichSUBSINDR));
                    attrs.Add(new Path(HOSPITAL_BREE.sicbInts, HOSPITAL_BINT.sichTRTRES));
                    attrs.Add(new Path(HOSPITAL_BREE.sicbInts, HOSPITAL_BINT.siaFACDUR));
                    attrs.Add(new Path(HOSPITAL_BREE.sicbInts, HOSPITAL_BINT.sichITRTC));
                    attrs.Add(new Path(HOSPITAL_BREE.sicbInts, HOSPITAL_BINT.siaDivisionLevel));
                    attrs.Add(new Path(HOSPITAL_BREE.sicbSops, HOSPITAL_BSOP.siaMES));
                    attrs.Add(new Path(HOSPITAL_BREE.sicbSops, HOSPITAL_BSOP.siaMKB));
                    attrs.Add(new Path(HOSPITAL_BREE.sicbSops, HOSPITAL_BSOP.sichACT));

                    // The return attributes load the registry fields, BINT fields and BSOP fields
                    // that the cost calculation reads, all in one temp-table query.
                    query.ReturnAttributes = attrs;
                    query.TempTableMode = true;
                    QueryResult results = query.Run();

                    // Progress is set to 30 before the calculation runs.
                    process.SetProcesStatus(30, "Выполнение подсчета стоимости..");
                    string errors = HospitalReestrHelper.CalculateCost(mtmp, results);

                    // "error" is written on every run, with CalculateCost's text, which is empty
                    // on success. Any non-empty text returns before anything is saved.
                    processOutput["error"] = errors;

                    if (errors != "")
                        return;

                    // Only rows reporting IsModified() are saved, in a separate BLANK_PROCESS run
                    // here: BINT rows first, then BSOP rows, then the registry.
                    Process p = new Process("BLANK_PROCESS");

                    foreach (HOSPITAL_BREE ree in results)
                    {
                        foreach (HOSPITAL_BINT _int in ree.bInts)
                        {
                            if (_int.IsModified())
                                p.Add(KernelUpdateProcess.Create(_int));
                        }
                        foreach (HOSPITAL_BSOP _sop in ree.bSops)
                        {
                            if (_sop.IsModified())
                                p.Add(KernelUpdateProcess.Create(_sop));
                        }
                        if (ree.IsModified())
                            p.Add(KernelUpdateProcess.Create(ree));
                    }

                    p.Run();
                    return;
                }

                // Builds the registries for an account, or rebuilds a single registry, through
                // HospitalReestrHelper, then validates them. Validation errors go back as CSV text
                // under the empty-string key. Otherwise the registries and their children are
                // saved with group and number.
                if (process.Name == "CreateBMainProcess")
                {
                    try
                    {
                        // Recalc, Recass and Charge are optional. A missing or non-bool value
                        // leaves the flag false.
                        bool recalc = false;
                        object reca = process.GetParameterValue("Recalc");
                        if (reca is bool)
                            recalc = (bool)reca;

                        bool recass = false;
                        object recas = process.GetParameterValue("Recass");
                        if (recas is bool)
                            recass = (bool)recas;

                        bool charge = false;
                        object chb = process.GetParameterValue("Charge");
                        if (chb is bool)
                            charge = (bool)chb;

                        // Stays null for a whole account. For a single registry it maps that
                        // registry's ID to its NREC and is handed to the helper.
                        Dictionary<Guid, int> newReesKeys = null;

                        HOSPITAL_BREE selRee = null;
                        // Rebuilding one registry: a Clone() is fetched with all seven child
                        // collections, its group fields, error fields, number and account. Its
                        // account then replaces aMain for the rest of the branch.
                        if (aRee != null)
                        {
                            newReesKeys = new Dictionary<Guid, int>();
                            selRee = (HOSPITAL_BREE)aRee.Clone();
                            selRee.FetchAttributes = new PathsCollection();
                            selRee.FetchAttributes.Add(HOSPITAL_BREE.sicbSops);
                            selRee.FetchAttributes.Add(HOSPITAL_BREE.sicbInts);
                            selRee.FetchAttributes.Add(HOSPITAL_BREE.sicbIntsops);
                            selRee.FetchAttributes.Add(HOSPITAL_BREE.sicbIntlcs);
                            selRee.FetchAttributes.Add(HOSPITAL_BREE.sicbIntmets);
                            selRee.FetchAttributes.Add(HOSPITAL_BREE.sicbMedser);
                            selRee.FetchAttributes.Add(HOSPITAL_BREE.silbTf);
                            selRee.FetchAttributes.Add(HOSPITAL_BREE.siaNREC);

                            selRee.FetchAttributes.Add(HOSPITAL_BREE.siaTIMEDIVIDE);
                            selRee.FetchAttributes.Add(HOSPITAL_BREE.siaTYPECONT);
                            selRee.FetchAttributes.Add(HOSPITAL_BREE.siaCONT);
                            selRee.FetchAttributes.Add(HOSPITAL_BREE.siaGsmk);

                            selRee.FetchAttributes.Add(HOSPITAL_BREE.sichErr);

                            selRee.FetchAttributes.Add(HOSPITAL_BREE.siaIsTFomsErrFixed);
                            selRee.FetchAttributes.Add(HOSPITAL_BREE.siaTFomsErrCode);
                            selRee.FetchAttributes.Add(HOSPITAL_BREE.siaTFomsErrText);

                            selRee.FetchAttributes.Add(HOSPITAL_BREE.siaReeNumber);

                            selRee.FetchAttributes.Add(HOSPITAL_BREE.sipbMain);

                            selRee.Fetch();
                            aMain = selRee.bMain;
                            newReesKeys.Add(selRee.HospitalBreeID.Value, selRee.NREC.Value);
                        }

                        // A Clone() of the account, fetched for number, period, payment type, LPU
                        // and IsCalcIel, is what the helper builds from.
                        HOSPITAL_BMAIN mtmp = (HOSPITAL_BMAIN)aMain.Clone();
                        mtmp.FetchAttributes = new PathsCollection();
                        mtmp.FetchAttributes.Add(HOSPITAL_BMAIN.siaAccNo);
                        mtmp.FetchAttributes.Add(HOSPITAL_BMAIN.siaDateBegin);
                        mtmp.FetchAttributes.Add(HOSPITAL_BMAIN.siaDateEnd);
                        mtmp.FetchAttributes.Add(HOSPITAL_BMAIN.sichPaymentType);
                        mtmp.FetchAttributes.Add(HOSPITAL_BMAIN.sipLpuMain);
                        mtmp.FetchAttributes.Add(HOSPITAL_BMAIN.siaIsCalcIel);

                        mtmp.Fetch();

                        // The first line is a CSV header of seven quoted, semicolon-separated
                        // columns. Each error line below fills them with card number, stay start,
                        // entity name, field description, value, message and user.
                        StringBuilder errorMessage = new StringBuilder();
                        errorMessage.AppendLine("\"№ карты\";\"Дата начала лечения в отд.\";\"Сущность\";\"Поле\";\"Значение\";\"Ошибка\";\"Пользователь\"");

                        process.SetProcesStatus(1, "Формирование данных");
                        // lenErr records the header's length, so any appended error line makes the
                        // length check after validation true.
                        int lenErr = errorMessage.Length;
                        // The helper receives the process for status updates, the fetched account,
                        // the error buffer, the Charge flag and the key map, and returns the
                        // unsaved registries it built.
                        List<HOSPITAL_BREE> tmpBrees = new HospitalReestrHelper(
                                                                    process,
                                                                    mtmp,
                                                                    errorMessage,
                                                                    charge,
                                                                    newReesKeys
                                                                    ).Create();

                        process.SetProcesStatus(70, "Проверка");
                        foreach (HOSPITAL_BREE b in tmpBrees)
                        {
                            // Validation runs on each registry and then on its BINT, INTMET and
                            // BSOP rows and its BTF. Every error line uses the parent registry's
                            // CASEHN, ENTRDT and sUSER, so each child error points back to its
                            // registry.
                            ValidateErrorsCollection errs = b.Validate();
                            if (errs != null && errs.Count > 0)
                            {
                                foreach (KeyValuePair<KernelId, Dictionary<string, string>> k in errs)
                                    foreach (KeyValuePair<string, string> strs in k.Value)
                                    {
                                        // The error key is looked up in the entity's attribute
                                        // descriptions. The CSV gets the description text and the
                                        // current value read by that attribute's name.
                                        PriteTra.Description.IAttributeDescription desc = b.Description.Attributes[strs.Key];
                                        errorMessage.AppendLine(
                                            string.Format(
                                                HospitalReestrHelper.ErrsStrFormat,
                                                b.CASEHN.Value,
                                                b.ENTRDT.Value,
                                                "AKUZ.HOSPITAL_BREE",
                                                desc.Description,
                                                b.GetAttributeAsString(new StepString(desc.Name)),
                                                strs.Value,
                                                b.sUSER
                                                ));
                                    }
                            }

                            foreach (HOSPITAL_BINT _int in b.bInts)
                            {
                                errs = _int.Validate();
                                if (errs != null && errs.Count > 0)
                                {
                                    foreach (KeyValuePair<KernelId, Dictionary<string, string>> k in errs)
                                        foreach (KeyValuePair<string, string> strs in k.Value)
                                        {
                                            PriteTra.Description.IAttributeDescription desc = _int.Description.Attributes[strs.Key];
                                            errorMessage.AppendLine(
                                                string.Format(
                                                    HospitalReestrHelper.ErrsStrFormat,
                                                    b.CASEHN.Value,
                                                    b.ENTRDT.Value,
                                                    "AKUZ.HOSPITAL_BINT",
                                                    desc.Description,
                                                    _int.GetAttributeAsString(new StepString(desc.Name)),
                                                    strs.Value,
                                                    b.sUSER
                                                ));
                                        }
                                }
                            }
                            foreach (HOSPITAL_INTMET intmet in b.bIntmets)
                            {
                                errs = intmet.Validate();
                                if (errs != null && errs.Count > 0)
                                {
                                    foreach (KeyValuePair<KernelId, Dictionary<string, string>> k in errs)
                                        foreach (KeyValuePair<string, string> strs in k.Value)
                                        {
                                            PriteTra.Description.IAttributeDescription desc = intmet.Description.Attributes[strs.Key];
                                            errorMessage.AppendLine(
                                            string.Format(
                                            HospitalReestrHelper.ErrsStrFormat,
                                            b.CASEHN.Value,
                                            b.ENTRDT.Value,
                                            "AKUZ.HOSPITAL_INTMET",
                                            desc.Description,
                                            intmet.GetAttributeAsString(new StepString(desc.Name)),
                                            strs.Value.ToString(),
                                            b.sUSER
                                                ));
                                        }
                                }
                            }
                            foreach (HOSPITAL_BSOP sop in b.bSops)
                            {
                                errs = sop.Validate();
                                if (errs != null && errs.Count > 0)
                                {
                                    foreach (KeyValuePair<KernelId, Dictionary<string, string>> k in errs)
                                        foreach (KeyValuePair<string, string> strs in k.Value)
                                        {
                                            PriteTra.Description.IAttributeDescription desc = sop.Description.Attributes[strs.Key];
                                            errorMessage.AppendLine(
                                                string.Format(
                                                HospitalReestrHelper.ErrsStrFormat,
                                                b.CASEHN.Value,
                                                b.ENTRDT.Value,
                                                "AKUZ.HOSPITAL_BSOP",
                                                desc.Description,
                                                sop.GetAttributeAsString(new StepString(desc.Name)),
                                                strs.Value,
                                                b.sUSER
                                                ));
                                        }
                                }
                            }
                            if (b.bTf != null)
                            {
                                errs = b.bTf.Validate();
                                if (errs != null && errs.Count > 0)
                                {
                                    foreach (KeyValuePair<KernelId, Dictionary<string, string>> k in errs)
                                        foreach (KeyValuePair<string, string> strs in k.Value)
                                        {
                                            PriteTra.Description.IAttributeDescription desc = b.bTf.Description.Attributes[strs.Key];
                                            errorMessage.AppendLine(
                                                string.Format(
                                                HospitalReestrHelper.ErrsStrFormat,
                                                b.CASEHN.Value,
                                                b.ENTRDT.Value,
                                                "AKUZ.HOSPITAL_BTF",
                                                desc.Description,
                                                b.bTf.GetAttributeAsString(new StepString(desc.Name)),
                                                strs.Value,
                                                b.sUSER
                                                ));
                                        }
                                }
                            }
                        }

                        // Any error line stops the branch before anything is saved. The
                        // empty-string output then holds the CSV text, and the true set at the end
                        // is not reached.
                        if (errorMessage.Length > lenErr)
                        {
                            process.SetProcesStatus(100, "Ошибка!");
                            processOutput[string.Empty] = errorMessage.ToString();
                            return;
                        }

                        process.SetProcesStatus(75, "Выполнение подсчета стоимости..");
                        // An existing account with new registries: the account itself is updated,
                        // and each registry is inserted with a group and a number.
                        if (!mtmp.IsNew && selRee == null && tmpBrees.Count > 0)
                        {
                            // newMain refers to the same object as aMain. The MakeTime, MakeDate
                            // and Users set here are the values the queued update saves.
                            HOSPITAL_BMAIN newMain = aMain;
                            newMain.MakeTime.Value = DateTime.Now;

                            if (newMain.MakeDate.IsNull)
                                newMain.MakeDate.Value = newMain.MakeTime.Date;

                            newMain.Users = (AKUZ.Entities.USERS)ParametersHolder.GetCurrentUserSt();

                            process.SetProcesStatus(87, "Сохранение");
                            // newMTMP, from GetTheSame, is the account reference every new
                            // registry is linked to through bMain.
                            HOSPITAL_BMAIN newMTMP = newMain.GetTheSame<HOSPITAL_BMAIN>();
                            Process p = new Process("BLANK_PROCESS");
                            p.Add(KernelUpdateProcess.Create(newMain));

                            // All new registries share one TIMEDIVIDE, the configured current date
                            // without time.
                            DateTime dt = LocalConfiguration.GetDateTime().Date;

                            for (int i = 0; i < tmpBrees.Count; ++i)
                            {
                                HOSPITAL_BREE b = tmpBrees[i];

                                b.bMain = newMTMP;
                                b.TIMEDIVIDE.Value = dt;

                                // Если страхование не указано
                                if (b.Gsmk.IsNull)
                                {
                                    // ЗАМЕТКА: Номер СМО не указан, следовательно реестры обЯзаны группироваться автоматом.
                                    b.TYPECONT.Value = 4;
                                    b.CONT.Value = TFOMS_REE_CODE;
                                }
                                else
                                {
                                    // With an insurer given, the registry joins group TYPECONT 2
                                    // under CONT equal to its Gsmk.
                                    b.TYPECONT.Value = 2;
                                    b.CONT.Value = (int)b.Gsmk.Value;
                                }

                                // Looks for a registry already stored in this account with the
                                // same CONT and TYPECONT. The third value column holds its
                                // ReeNumber.
                                QueryValue qVal = new QueryValue();
                                qVal.EntityName = "AKUZ.HOSPITAL_BREE";
                                Criteria Conf = new Criteria();
                                Conf.Add(new Criterion(HOSPITAL_BREE.sipbMain, new ConstOperand(newMTMP.PrimaryKey)));
                                Conf.Add(new Criterion(HOSPITAL_BREE.siaCONT, new ConstOperand(b.CONT.Value)));
                                Conf.Add(new Criterion(HOSPITAL_BREE.siaTYPECONT, new ConstOperand(b.TYPECONT.Value)));

                                qVal.Condition = Conf;
                                qVal.Value = new LexemList() { HOSPITAL_BREE.siaTYPECONT, HOSPITAL_BREE.siaCONT, HOSPITAL_BREE.siaReeNumber };
                                qVal.IsolationLevel = IsolationLevel.ReadUncommitted;
                                QueryValueResult qvRes = qVal.Run();

                                // accNo holds four strings: [0] "1" when the group already exists
                                // and "0" when not, [1] the number chosen, [2] the TYPECONT and
                                // [3] the CONT. Here only [1] is used, to set ReeNumber.
                                string[] accNo = new string[4];
                                // A registry reuses the number of an existing registry in the same
                                // account and group. Otherwise it takes the number following the
                                // first of the account's grouped numbers after the sort.
                                if (qvRes.Count > 0)
                                {
                                    accNo[0] = "1";
                                    // The existing group's registry number, read from the third
                                    // value column, is reused unchanged.
                                    accNo[1] = qvRes[0, 2].ToString();
                                }
                                else
                                {
                                    accNo[0] = "0";
                                    qVal = new QueryValue();
                                    qVal.EntityName = "AKUZ.HOSPITAL_BREE";
                                    qVal.Condition = new Criterion(new Path(HOSPITAL_BREE.sipbMain), new ConstOperand(newMTMP.PrimaryKey));

                                    qVal.GroupBy = new LexemList() { HOSPITAL_BREE.siaReeNumber };

                                    qVal.Value = new LexemList() { HOSPITAL_BREE.siaReeNumber };
                                    qVal.IsolationLevel = IsolationLevel.ReadUncommitted;
                                    QueryValueResult qv = qVal.Run();
                                    // The account's distinct registry numbers are sorted on their
                                    // only column with the true flag, and the first of them is
                                    // used below.
                                    qv.Sort(new int[] { 0 }, new bool[] { true });

                                    // A first value of 4 gives the new registry number 5. If the
                                    // account has no numbers, or the first is not an int, accNo[1]
                                    // stays null.
                                    if (qv.Count > 0 && (qv[0, 0] is int))
                                    {
                                        int accVal = (int)qv[0, 0];
                                        accNo[1] = (++accVal).ToString();
                                    }
                                }

                                accNo[2] = b.TYPECONT.Value.ToString();
                                accNo[3] = b.CONT.Value.ToString();
                                // With no number chosen, ReeNumber keeps whatever the helper set.
                                if (accNo[1] != null && accNo[1] != "")
                                    b.ReeNumber.Value = Convert.ToInt32(accNo[1], 10);

                                // The registry and all its children are queued as inserts after
                                // the account update in the same BLANK_PROCESS, which runs once
                                // all registries are queued.
                                AddProcesses(p, b);
                            }
                            p.Run();
                        }
                        else if (mtmp.IsNew || selRee != null)
                        {
                            // A new account gets inserted, or the single rebuilt registry replaces
                            // the old one. With no registries built, neither happens.
                            if (tmpBrees.Count > 0)
                            {
                                HOSPITAL_BMAIN newMain = aMain;
                                newMain.MakeTime.Value = DateTime.Now;

                                if (newMain.MakeDate.IsNull)
                                    newMain.MakeDate.Value = newMain.MakeTime.Date;

                                newMain.Users = (AKUZ.Entities.USERS)ParametersHolder.GetCurrentUserSt();

                                process.SetProcesStatus(87, "Сохранение");
                                HOSPITAL_BMAIN newMTMP = newMain.GetTheSame<HOSPITAL_BMAIN>();
                                Process p = new Process("BLANK_PROCESS");

                                // For a rebuild, the old registry's children are queued for
                                // deletion before the registry itself. For a new account, an
                                // insert of the account is queued instead. Either way this comes
                                // before the inserts queued below.
                                if (selRee != null)
                                {
                                    foreach (HOSPITAL_BSOP sop in selRee.bSops)
                                    {
                                        p.Add(KernelDeleteProcess.Create(sop));
                                    }
                                    foreach (HOSPITAL_BINT _int in selRee.bInts)
                                    {
                                        p.Add(KernelDeleteProcess.Create(_int));
                                    }
                                    foreach (HOSPITAL_INTSOP intsop in selRee.bIntsops)
                                    {
                                        p.Add(KernelDeleteProcess.Create(intsop));
                                    }
                                    foreach (HOSPITAL_INTLC intlc in selRee.bIntlcs)
                                    {
                                        p.Add(KernelDeleteProcess.Create(intlc));
                                    }
                                    foreach (HOSPITAL_INTMET intmet in selRee.bIntmets)
                                    {
                                        p.Add(KernelDeleteProcess.Create(intmet));
                                    }
                                    foreach (HOSPITAL_MEDSER medser in selRee.bMedser)
                                    {
                                        p.Add(KernelDeleteProcess.Create(medser));
                                    }
                                    if (selRee.bTf != null)
                                        p.Add(KernelDeleteProcess.Create(selRee.bTf));

                                    p.Add(KernelDeleteProcess.Create(selRee));
                                }
                                else
                                    p.Add(KernelInsertProcess.Create(newMain));

                                // Each built registry is linked to the account reference. For a
                                // rebuild it then takes over the old registry's settings before
                                // being inserted.
                                for (int i = 0; i < tmpBrees.Count; ++i)
                                {
                                    HOSPITAL_BREE b = tmpBrees[i];

                                    b.bMain = newMTMP;

                                    // The rebuilt registry inherits TIMEDIVIDE and Err when the
                                    // old one has them, and always its TFoms error code and text.
                                    if (selRee != null)
                                    {
                                        if (!selRee.TIMEDIVIDE.IsNull)
                                            b.TIMEDIVIDE.Value = selRee.TIMEDIVIDE.Value;

                                        b.TFomsErrCode.Value = selRee.TFomsErrCode.Value;
                                        b.TFomsErrText.Value = selRee.TFomsErrText.Value;
                                        // With Recalc, the inherited TFoms error is marked as
                                        // fixed.
                                        if (recalc)
                                            b.IsTFomsErrFixed.Value = true;

                                        if (!selRee.Err.IsNull)
                                            b.Err.Value = selRee.Err.Value;

                                        // With Recass, group and number are chosen afresh, as for
                                        // a new registry in an existing account. The chosen accNo
                                        // array is returned as "NewAccNo".
                                        if (recass)
                                        {
                                            // Если страхование не указано
                                            if (b.Gsmk.IsNull)
                                            {
                                                // ЗАМЕТКА: Номер СМО не указан, следовательно реестры обЯзаны группироваться автоматом.
                                                b.TYPECONT.Value = 4;
                                                b.CONT.Value = TFOMS_REE_CODE;
                                            }
                                            else
                                            {
                                                b.TYPECONT.Value = 2;
                                                b.CONT.Value = (int)b.Gsmk.Value;
                                            }
                                            QueryValue qVal = new QueryValue();
                                            qVal.EntityName = "AKUZ.HOSPITAL_BREE";
                                            Criteria Conf = new Criteria();
                                            Conf.Add(new Criterion(HOSPITAL_BREE.sipbMain, new ConstOperand(newMTMP.PrimaryKey)));
                                            Conf.Add(new Criterion(HOSPITAL_BREE.siaCONT, new ConstOperand(b.CONT.Value)));
                                            Conf.Add(new Criterion(HOSPITAL_BREE.siaTYPECONT, new ConstOperand(b.TYPECONT.Value)));

                                            qVal.Condition = Conf;
                                            qVal.Value = new LexemList() { HOSPITAL_BREE.siaTYPECONT, HOSPITAL_BREE.siaCONT, HOSPITAL_BREE.siaReeNumber };
                                            qVal.IsolationLevel = IsolationLevel.ReadUncommitted;
                                            QueryValueResult qvRes = qVal.Run();

                                            // Same four-slot layout as above. Here the whole array
                                            // is returned to the caller as "NewAccNo".
                                            string[] accNo = new string[4];
                                            if (qvRes.Count > 0)
                                            {
                                                accNo[0] = "1";
                                                accNo[1] = qvRes[0, 2].ToString();
                                            }
                                            else
                                            {
                                                accNo[0] = "0";
                                                qVal = new QueryValue();
                                                qVal.EntityName = "AKUZ.HOSPITAL_BREE";
                                                qVal.Condition = new Criterion(new Path(HOSPITAL_BREE.sipbMain), new ConstOperand(newMTMP.PrimaryKey));

                                                qVal.GroupBy = new LexemList() { HOSPITAL_BREE.siaReeNumber };

                                                qVal.Value = new LexemList() { HOSPITAL_BREE.siaReeNumber };
                                                qVal.IsolationLevel = IsolationLevel.ReadUncommitted;
                                                QueryValueResult qv = qVal.Run();
                                                qv.Sort(new int[] { 0 }, new bool[] { true });
                                                // When the account has no registry numbers at all,
                                                // the old registry's number is kept if it has one.
                                                if (qv.Count > 0)
                                                {
                                                    if (qv[0, 0] is int)
                                                    {
                                                        int accVal = (int)qv[0, 0];
                                                        accNo[1] = (++accVal).ToString();
                                                    }
                                                }
                                                else if (!selRee.ReeNumber.IsNull)
                                                    accNo[1] = selRee.ReeNumber.Value.ToString();
                                            }

                                            accNo[2] = b.TYPECONT.Value.ToString();
                                            accNo[3] = b.CONT.Value.ToString();

                                            if (accNo[1] != null && accNo[1] != "")
                                                b.ReeNumber.Value = Convert.ToInt32(accNo[1], 10);
                                            processOutput["NewAccNo"] = accNo;
                                        }
                                        else
                                        {
                                            // Without Recass, the old TYPECONT, CONT and ReeNumber
                                            // carry over wherever they are not null, and
                                            // "NewAccNo" is null.
                                            if (!selRee.TYPECONT.IsNull)
                                                b.TYPECONT.Value = selRee.TYPECONT.Value;

                                            if (!selRee.CONT.IsNull)
                                                b.CONT.Value = selRee.CONT.Value;

                                            if (!selRee.ReeNumber.IsNull)
                                                b.ReeNumber.Value = selRee.ReeNumber.Value;
                                            processOutput["NewAccNo"] = null;
                                        }
                                        // The rebuilt registry's reference from GetTheSame is
                                        // returned as "NewbRee".
                                        HOSPITAL_BREE newRee = b.GetTheSame<HOSPITAL_BREE>();
                                        processOutput["NewbRee"] = newRee;
                                    }

                                    // Inserts are queued after the deletes or the account insert.
                                    // The whole BLANK_PROCESS then runs once.
                                    AddProcesses(p, b);
                                }
                                p.Run();
                            }
                        }
                        // Status 100 "Готово" is reported for a finished run, including runs that
                        // saved nothing.
                        process.SetProcesStatus(100, "Готово");
                    }
                    catch (Exception e)
                    {
                        // Any exception while building or saving sets the error status and aborts
                        // the process with the exception attached.
                        process.SetProcesStatus(100, "Ошибка!");
                        process.Abort("Произошла ошибка при формировании реестра.", e);
                    }
                    // A completed run reports true under the empty-string key, the same key that
                    // carries the CSV text when validation fails.
                    processOutput[string.Empty] = true;
                    return;
                }
            }
            finally
            {
                // Signals the shared event and clears the holder's names, on every way out of the
                // try.
                Set(lockName);
            }
        }

        /// <summary>
        /// Queues inserts for one registry and everything hanging off it: the registry first, then
        /// its BTF if present, then its BSOP, BINT, INTMET, INTLC, INTSOP and MEDSER rows. This is
        /// the reverse of the rebuild's delete order, which removes children before the registry.
        /// </summary>
        void AddProcesses(Process p, HOSPITAL_BREE item)
        {
            p.Add(KernelInsertProcess.Create(item));
            if (item.bTf != null)
                p.Add(KernelInsertProcess.Create(item.bTf));
            foreach (HOSPITAL_BSOP bsop in item.bSops)
                p.Add(KernelInsertProcess.Create(bsop));
            foreach (HOSPITAL_BINT bint in item.bInts)
                p.Add(KernelInsertProcess.Create(bint));
            foreach (HOSPITAL_INTMET intmet in item.bIntmets)
                p.Add(KernelInsertProcess.Create(intmet));
            foreach (HOSPITAL_INTLC intlc in item.bIntlcs)
                p.Add(KernelInsertProcess.Create(intlc));
            foreach (HOSPITAL_INTSOP intsop in item.bIntsops)
                p.Add(KernelInsertProcess.Create(intsop));
            foreach (HOSPITAL_MEDSER medser in item.bMedser)
                p.Add(KernelInsertProcess.Create(medser));
        }

        /// <summary>
        /// Never returns: it always throws an Exception naming the missing field. Its callers use
        /// it as a statement, so each catch in the reply loop ends the import there.
        /// </summary>
        Exception NotFieldFoundException(string field)
        {
            throw new Exception("Не найдено поле: " + field);
        }

        /// <summary>
        /// Clears the holder names, then signals the event for id. The entry must already exist,
        /// which holds because Prepare always calls WaitOne for the same id first. Otherwise the
        /// indexer would throw.
        /// </summary>
        static void Set(string id)
        {
            // The whole update happens under the list's lock, so WaitOne cannot see the entry half
            // cleared.
            lock (autoResetEvents)
            {
                autoResetEvents[id].ProcName = "";
                autoResetEvents[id].UserName = "";
                // Setting the AutoResetEvent lets one waiting call through, or leaves the event
                // signalled for the next WaitOne when no call is waiting.
                autoResetEvents[id].evnt.Set();
            }
        }

        /// <summary>
        /// Creates the entry for id on first use and then waits on its event. On success it records
        /// the caller's process and user and returns null. On timeout it returns the entry, whose
        /// names still show the holder.
        /// </summary>
        static LockAddInfo WaitOne(string id, string sproc)
        {
            LockAddInfo res;
            // Only the lookup or creation is under the list's lock. The wait itself is outside it,
            // so other calls can still reach their entries while one is blocked.
            lock (autoResetEvents)
            {
                if (!autoResetEvents.TryGetValue(id, out res))
                {
                    // The event starts signalled, so the first call for an LPU passes at once. The
                    // names filled in here are overwritten when that call acquires the event.
                    res = new LockAddInfo()
                    {
                        evnt = new AutoResetEvent(true),
                        ProcName = sproc,
                        UserName = LocalConfiguration.CurrentUser.Identity.IdentityName.Value + "; " + LocalConfiguration.CurrentUser.UserID.Value
                    };
                    autoResetEvents.Add(id, res);
                }
            }
            // Waits at most 30000 ms, that is 30 seconds. A successful wait resets the
            // AutoResetEvent, so later callers block until Set.
            if (res.evnt.WaitOne(30000))
            {
                res.ProcName = sproc;
                res.UserName = LocalConfiguration.CurrentUser.Identity.IdentityName.Value + "; " + LocalConfiguration.CurrentUser.UserID.Value;
                return null;
            }
            // On timeout the entry is returned unchanged, and Prepare builds its abort message
            // from its ProcName and UserName.
            return res;
        }
    }
}
