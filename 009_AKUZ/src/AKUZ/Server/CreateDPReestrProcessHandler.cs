/*
 * Handles four named processes on AKUZ.DP_REESTR registers, choosing the branch in Prepare by the
 * process name. The branches are: recalculate fixed item sums and a coefficient-based surcharge;
 * detach items chosen by ordinal number; export a register and its items to two DBF files packed
 * by an external archiver; build a new register through DPReestrBuilder, validate it, and insert
 * it. Initialize stores the enum holder component in _enumHolder. Prepare reads that field in the
 * recalculation and build branches, so Initialize has to run before any process is prepared.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Server.Holders;
using VCLib.Common;
using VCLib.DBF;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Server
{
    /// <summary>
    /// The process names listed in GetProcessKeys are the same names that Prepare switches on.
    /// </summary>
    class CreateDPReestrProcessHandler : BaseHandler
    {
        /// <summary>
        /// Runs the base initialization first, then finds the enum holder component through the
        /// provider using BaseEnumHolder.Key.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        /// <summary>
        /// Adds to the base list rather than replacing it. All four names are bound to
        /// AKUZ.DP_REESTR, and each must match a case label in Prepare exactly, or Prepare does
        /// nothing for that name.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> ret = base.GetProcessKeys();
            ret.Add(new ProcessKey("CreateDPReestrProcess", "AKUZ.DP_REESTR"));
            ret.Add(new ProcessKey("CreateDPReestrDbfProcess", "AKUZ.DP_REESTR"));
            ret.Add(new ProcessKey("DetachDPReestrProcess", "AKUZ.DP_REESTR"));
            ret.Add(new ProcessKey("ReCalcDPReestrProcess", "AKUZ.DP_REESTR"));
            return ret;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Every branch treats the process object as a DP_REESTR. The recalculation branch also
            // casts it to DP_REESTR_MAIN, and that cast throws for any other subtype.
            AKUZ.Entities.DP_REESTR obj = (AKUZ.Entities.DP_REESTR)process.Object;
            switch (process.Name)
            {
                // Пересчет
                case "ReCalcDPReestrProcess":
                    // Replaces the fetch list so that the loops below can read rate dates, Ratio2,
                    // each group's entity, patient sex and DateBegin from the fetched object.
                    obj.FetchAttributes = new PathsCollection();
                    obj.FetchAttributes.Add(new Path(AKUZ.Entities.DP_REESTR_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipWarrantyProgram, AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramGroups, AKUZ.Entities.WARRANTY_PROGRAM_GROUP.sicWarrantyProgramGroupRates, AKUZ.Entities.WARRANTY_PROGRAM_GROUP_RATE.siaEffectiveDate));
                    obj.FetchAttributes.Add(new Path(AKUZ.Entities.DP_REESTR_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipWarrantyProgram, AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramGroups, AKUZ.Entities.WARRANTY_PROGRAM_GROUP.sicWarrantyProgramGroupRates, AKUZ.Entities.WARRANTY_PROGRAM_GROUP_RATE.siaRatio2));
                    obj.FetchAttributes.Add(new Path(AKUZ.Entities.DP_REESTR_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipWarrantyProgram, AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramGroups, AKUZ.Entities.WARRANTY_PROGRAM_GROUP.sipEntity));
                    obj.FetchAttributes.Add(new Path(AKUZ.Entities.DP_REESTR.sicDpReestrItems, AKUZ.Entities.DP_REESTR_ITEM.sipExaminationBase, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipSex));
                    obj.FetchAttributes.Add(new Path(AKUZ.Entities.DP_REESTR_MAIN.siaDateBegin));
                    obj.Fetch();
                    new Query("AKUZ.PATIENT").Run();

                    // Берем вторичный коэффициент
                    decimal ratio2 = decimal.Zero;
                    // Looks for the secondary coefficient among the contract's warranty program
                    // groups whose entity inherits from AKUZ.DOCTOR_INSPECTION. Within a group it
                    // keeps the rate with the latest effective date that is not after the
                    // register's DateBegin. For example, rates effective on day 10 and day 40 with
                    // DateBegin on day 20 give the day-10 rate. effectiveDate is reset for each
                    // group, so the last group with an applicable rate sets ratio2.
                    foreach (AKUZ.Entities.WARRANTY_PROGRAM_GROUP wpg in ((AKUZ.Entities.DP_REESTR_MAIN)obj).Contract.WarrantyProgram.WarrantyProgramGroups)
                    {
                        DateTime effectiveDate = DateTime.MinValue;
                        foreach (AKUZ.Entities.WARRANTY_PROGRAM_GROUP_RATE wpgr in wpg.WarrantyProgramGroupRates)
                        {
                            // The comparison is strict greater-than. When two rates share an
                            // effective date, the first one in the collection stays selected.
                            if (PriteTra.Common.BaseObject.IsInheritedFrom("AKUZ.DOCTOR_INSPECTION", ObjectDescriptionHelper.CurrentSet.GetObjectDescription(wpg.Entity.EntityID.Value).Name, false) && wpgr.EffectiveDate.Value > effectiveDate && ((AKUZ.Entities.DP_REESTR_MAIN)obj).DateBegin.Value >= wpgr.EffectiveDate.Value)
                            {
                                ratio2 = wpgr.Ratio2.Value;
                                effectiveDate = wpgr.EffectiveDate.Value;
                            }
                        }
                    }
                    // Zero means that no qualifying rate was found, or that the chosen rate's
                    // Ratio2 is itself zero. Both cases stop the recalculation before any item is
                    // changed.
                    if (ratio2.Equals(decimal.Zero))
                        throw new Exception("Не найден индивидуальный коэффициент для посещений.");

                    // A BLANK_PROCESS is used as a container, so that every item update is
                    // collected and then executed together by the single Run after the loop.
                    Process reCalc = new Process("BLANK_PROCESS");

                    AKUZ.Entities.DP_REESTR_MAIN dpReestr = (AKUZ.Entities.DP_REESTR_MAIN)obj;
                    foreach (AKUZ.Entities.DP_REESTR_ITEM item in obj.DpReestrItems)
                    {
                        // The amount set is chosen from the register's DateBegin, so every item in
                        // the register gets the same branch.
                        DateTime dpDate = dpReestr.DateBegin.Value;
                        if (dpDate.Year == 2011)
                        {
                            item.SUM_RT.Value = 742.4M;

                            // For that year, SUM_RF depends on whether the patient's sex equals
                            // the "Sex" enum value 1 from the enum holder. This requires each
                            // item's ExaminationBase to be an EVENT_BASE with a card and a
                            // patient.
                            item.SUM_RF.Value = ((PriteTra.Common.BaseObject)((AKUZ.Entities.EVENT_BASE)item.ExaminationBase).AmbulanceCard.Patient.Sex).EqualsTo(
                                (PriteTra.Common.BaseObject)((BaseEnumHolder)_enumHolder.Get<AKUZ.Entities.EnumHolder>())["Sex", 1, (Apartment)null]) ?
                                    694.88M : 723.48M;
                        }
                        else
                        {
                            item.SUM_RT.Value = 843.84M;
                            item.SUM_RF.Value = 772.24M;
                        }
                        // SUM_KF is the rounded surcharge that ratio2 adds on top of SUM_RT. For
                        // example, SUM_RT 843.84 with ratio2 1.15 gives 970.416, which rounds away
                        // from zero to 970.42, so SUM_KF is 126.58.
                        item.SUM_KF.Value = Math.Round(item.SUM_RT.Value * ratio2, 2, MidpointRounding.AwayFromZero) - item.SUM_RT.Value;
                        // Only items whose values actually changed get an update, so running the
                        // recalculation twice with the same rates adds no updates the second time.
                        if (((PriteTra.Common.BaseObject)item).IsModified())
                            reCalc.Add(KernelUpdateProcess.Create((PriteTra.Common.BaseObject)item));
                    }

                    reCalc.Run();

                    break;
                //Отсоединяем персоны
                case "DetachDPReestrProcess":
                    // The "nums" parameter holds item ordinal numbers (P_NOM). If it is missing,
                    // is not a List<int>, or is empty, the branch does nothing.
                    List<int> nums = process.GetParameter("nums") as List<int>;
                    if (nums != null && nums.Count > 0)
                    {
                        Criteria forFetch = new Criteria();
                        // Builds this condition: the item belongs to this register directly, or it
                        // belongs to this register as its main register and is attached to no
                        // register. Both groups are ANDed with the P_NOM filter on the next lines.
                        Criteria itemCond = new Criteria(ConditionType.Or);
                        itemCond.Add(new Criterion(AKUZ.Entities.DP_REESTR_ITEM.sipDpReestr, new BaseObjectOperand(obj, null)));
                        Criteria itemTwoCond = new Criteria();
                        itemTwoCond.Add(new Criterion(AKUZ.Entities.DP_REESTR_ITEM.sipDpReestrMain, new BaseObjectOperand(obj, null)));
                        itemTwoCond.Add(new Criterion(AKUZ.Entities.DP_REESTR_ITEM.sipDpReestr, new ConstOperand(null)));
                        itemCond.Add(itemTwoCond);

                        forFetch.Add(itemCond);
                        // Limits the fetch to the requested ordinal numbers, so only those items
                        // are loaded into the storage keyed by P_NOM.
                        forFetch.Add(new Criterion(AKUZ.Entities.DP_REESTR_ITEM.siaP_NOM, new ConstOperand(nums.ToArray()), CriterionOperator.In));
                        var dict = AKUZ.Common.BaseObjectStorage<int, AKUZ.Entities.DP_REESTR_ITEM>.Create(AKUZ.Entities.DP_REESTR_ITEM.siaP_NOM, null, forFetch, obj.Apartment, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.DP_REESTR_ITEM"));
                        // Walks the requested numbers rather than the fetched items, so that any
                        // number without a match is reported through Abort with that number in the
                        // message.
                        foreach (int num in nums)
                        {
                            AKUZ.Entities.DP_REESTR_ITEM item;
                            if (dict.TryGetValue(num, out item))
                            {
                                // Only DpReestr is cleared and DpReestrMain is kept. A detached
                                // item therefore still matches the second branch of the condition
                                // above when this register is a main register.
                                item.DpReestr = null;
                                // The save is queued as a child of the current process, not run
                                // here.
                                process.Add(SaveProcess.Create(item));
                            }
                            else
                            {
                                process.Abort(String.Concat("Элемент реестра с порядковым номером ", num, " не найден."));
                            }
                        }
                    }
                    break;
                case "CreateDPReestrDbfProcess":
                    #region DbfCreator
                    // The "ext" parameter chooses the archiver executable. "WinRar.exe" maps to
                    // "Rar.exe", "ARJ32.exe" is kept as is, and anything else, including null,
                    // falls back to "7za.exe".
                    string bgu = process.GetParameter("ext") as string;
                    string ext;
                    if ((bgu) == "WinRar.exe")
                    {
                        ext = "Rar.exe";
                    }
                    else if (bgu == "ARJ32.exe")
                    {
                        ext = bgu;
                    }
                    else
                    {
                        ext = "7za.exe";
                    }

                    // Selects this register by primary key, and only if at least one of its items
                    // has a null ErrorText. A register whose items all carry error text returns no
                    // row and is aborted below.
                    Criteria critteria = new Criteria();
                    critteria.Add(new Criterion(new Path(AKUZ.Entities.DP_REESTR.siaDdReestrID), new ConstOperand(obj.PrimaryKey)));

                    CriterionChildExists existsCriteria = new CriterionChildExists();
                    existsCriteria.EntityName = "AKUZ.DP_REESTR_ITEM";
                    existsCriteria.Path = new Path(AKUZ.Entities.DP_REESTR.sicDpReestrItems);
                    existsCriteria.Condition = new Criterion(new Path(AKUZ.Entities.DP_REESTR_ITEM.siaErrorText), new ConstOperand(null));
                    critteria.Add(existsCriteria);

                    PathsCollection pathsColl = new PathsCollection();
                    // Loads every attribute of the items. The StepAs paths read main-register
                    // fields when the fetched row is a DP_REESTR_MAIN.
                    pathsColl.Add(new Path(AKUZ.Entities.DP_REESTR.sicDpReestrItems, Step.All));
                    pathsColl.Add(new Path(new StepAs("AKUZ.DP_REESTR_MAIN"), AKUZ.Entities.DP_REESTR_MAIN.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaCode));
                    pathsColl.Add(new Path(new StepAs("AKUZ.DP_REESTR_MAIN"), AKUZ.Entities.DP_REESTR_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipOrganization, AKUZ.Entities.ORGANIZATION.siaCode));
                    pathsColl.Add(new Path(new StepAs("AKUZ.DP_REESTR_MAIN"), AKUZ.Entities.DP_REESTR_MAIN.siaNumber));
                    pathsColl.Add(new Path(new StepAs("AKUZ.DP_REESTR_MAIN"), AKUZ.Entities.DP_REESTR_MAIN.siaDateBegin));
                    pathsColl.Add(new Path(new StepAs("AKUZ.DP_REESTR_MAIN"), AKUZ.Entities.DP_REESTR_MAIN.siaDateEnd));
                    pathsColl.Add(new Path(AKUZ.Entities.DP_REESTR.siaMakeDate));

                    QueryResult result = new Query("AKUZ.DP_REESTR", critteria) { ReturnAttributes = pathsColl }.Run();
                    // Exactly one row is expected for the primary key; zero rows means the
                    // register was not found or failed the item condition.
                    if (result.Count != 1)
                    {
                        process.Abort("Счет-реестр не найден в базе данных");
                    }

                    AKUZ.Entities.DP_REESTR dpreestr = (AKUZ.Entities.DP_REESTR)result[0];
                    AKUZ.Entities.DP_REESTR_MAIN main = dpreestr is AKUZ.Entities.DP_REESTR_MAIN ? dpreestr as AKUZ.Entities.DP_REESTR_MAIN : ((AKUZ.Entities.DP_REESTR_CORR)dpreestr).DpReestrMain;

                    // Layout of the single-record header table. Its six fields line up by position
                    // with the six values of the objects array written later.
                    List<DBFField> dpreeF = new List<DBFField>();
                    dpreeF.Add(new DBFField("KODLPU", NativeDbType.Char, 4));
                    dpreeF.Add(new DBFField("SMO", NativeDbType.Char, 2));
                    dpreeF.Add(new DBFField("NOMRE", NativeDbType.Numeric, 3));
                    dpreeF.Add(new DBFField("DATRE", NativeDbType.Date));
                    dpreeF.Add(new DBFField("DATN", NativeDbType.Date));
                    dpreeF.Add(new DBFField("DATK", NativeDbType.Date));

                    // Column layout for the item table. It is passed with the fetched items to
                    // EntityDbfCreator, which writes one table from them.
                    List<DBFField> dpcchetF = new List<DBFField>();
                    dpcchetF.Add(new DBFField("P_NOM", NativeDbType.Numeric, 6));
                    dpcchetF.Add(new DBFField("FAM", NativeDbType.Char, 30));
                    dpcchetF.Add(new DBFField("NAME", NativeDbType.Char, 30));
                    dpcchetF.Add(new DBFField("OTCH", NativeDbType.Char, 30));
                    dpcchetF.Add(new DBFField("POL", NativeDbType.Char, 1));
                    dpcchetF.Add(new DBFField("DROD", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("KODADR", NativeDbType.Char, 11));
                    dpcchetF.Add(new DBFField("STREET", NativeDbType.Char, 30));
                    dpcchetF.Add(new DBFField("HOUSE", NativeDbType.Numeric, 4));
                    dpcchetF.Add(new DBFField("HOUSELET", NativeDbType.Char, 1));
                    dpcchetF.Add(new DBFField("BLOCK", NativeDbType.Numeric, 2));
                    dpcchetF.Add(new DBFField("FLAT", NativeDbType.Numeric, 4));
                    dpcchetF.Add(new DBFField("FLATLET", NativeDbType.Char, 1));
                    dpcchetF.Add(new DBFField("SN_POL", NativeDbType.Char, 25));
                    dpcchetF.Add(new DBFField("VPOLIS", NativeDbType.Numeric, 1));
                    dpcchetF.Add(new DBFField("DS", NativeDbType.Char, 5));
                    dpcchetF.Add(new DBFField("DO_PED1", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("KV_PED1", NativeDbType.Numeric, 3));
                    dpcchetF.Add(new DBFField("DO_GINEK", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("KV_GINEK", NativeDbType.Numeric, 3));
                    dpcchetF.Add(new DBFField("DO_NEVR", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("KV_NEVR", NativeDbType.Numeric, 3));
                    dpcchetF.Add(new DBFField("DO_UROL", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("KV_UROL", NativeDbType.Numeric, 3));
                    dpcchetF.Add(new DBFField("DO_HIRUR", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("KV_HIRUR", NativeDbType.Numeric, 3));
                    dpcchetF.Add(new DBFField("DO_OFTAL", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("KV_OFTAL", NativeDbType.Numeric, 3));
                    dpcchetF.Add(new DBFField("DO_ENDO", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("KV_ENDO", NativeDbType.Numeric, 3));
                    dpcchetF.Add(new DBFField("DO_OTOL", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("KV_OTOL", NativeDbType.Numeric, 3));
                    dpcchetF.Add(new DBFField("DO_PSIH", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("KV_PSIH", NativeDbType.Numeric, 3));
                    dpcchetF.Add(new DBFField("DI_PRID", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("DI_SHIT", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("DI_MOSH", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("DI_EKGR", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("DI_BLOOD", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("DI_URINE", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("DIG_T3", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("DIG_T4", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("DIG_TTG", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("DIG_AND", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("DIG_ESTR", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("DIG_FSG", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("DIG_LG", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("DIG_PROL", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("DO_PED2", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("KV_PED2", NativeDbType.Numeric, 3));
                    dpcchetF.Add(new DBFField("D_END", NativeDbType.Date));
                    dpcchetF.Add(new DBFField("POVTOR", NativeDbType.Char, 1));
                    dpcchetF.Add(new DBFField("SUM_RF", NativeDbType.Numeric, 9, 2));
                    dpcchetF.Add(new DBFField("SUM_RT", NativeDbType.Numeric, 9, 2));
                    dpcchetF.Add(new DBFField("SUM_KF", NativeDbType.Numeric, 9, 2));

                    // The archiver is expected to sit in the same directory as the executing
                    // assembly.
                    string execDir = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), ext);

                    List<string> fileNameList = new List<string>(2);
                    List<string> filesList = new List<string>();
                    // A new GUID-named temporary directory keeps the files of separate exports
                    // apart. The finally block below removes it.
                    string tmpPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
                    System.IO.Directory.CreateDirectory(tmpPath);
                    try
                    {
                        // Создаем dbf для счетов
                        EntityDbfCreator dbfCreator = new EntityDbfCreator("AKUZ.DP_REESTR_ITEM", 201, dpreestr.DpReestrItems, dpcchetF, null);
                        dbfCreator.DbfName = "DP_REE.DBF";
                        // CreateTable returns the full path of the written file, which is gathered
                        // with the header file for packing.
                        filesList.Add(dbfCreator.CreateTable(tmpPath));

                        // Создаем dbf для реестра
                        object[] objects = new object[6];
                        // The header values always come from the main register: read directly from
                        // a main register, or through DpReestrMain from a correction.
                        Path main_path = (dpreestr is AKUZ.Entities.DP_REESTR_MAIN) ? new Path(new StepAs("AKUZ.DP_REESTR_MAIN")) : new Path(new StepAs("AKUZ.DP_REESTR_CORR"), AKUZ.Entities.DP_REESTR_CORR.sipDpReestrMain);
                        objects[0] = dpreestr.GetAttribute(main_path.Add(true, AKUZ.Entities.DP_REESTR_MAIN.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaCode));
                        objects[1] = dpreestr.GetAttribute(main_path.Add(true, AKUZ.Entities.DP_REESTR_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipOrganization, AKUZ.Entities.ORGANIZATION.siaCode));
                        objects[2] = dpreestr.GetAttribute(main_path.Add(true, AKUZ.Entities.DP_REESTR_MAIN.siaNumber));
                        // The make date for the header is also read through main_path, so a
                        // correction exports its main register's make date here.
                        objects[3] = dpreestr.GetAttribute(main_path.Add(true, AKUZ.Entities.DP_REESTR.siaMakeDate));
                        objects[4] = dpreestr.GetAttribute(main_path.Add(true, AKUZ.Entities.DP_REESTR_MAIN.siaDateBegin));
                        objects[5] = dpreestr.GetAttribute(main_path.Add(true, AKUZ.Entities.DP_REESTR_MAIN.siaDateEnd));
                        string path = System.IO.Path.Combine(tmpPath, "DP_SET.DBF");
                        using (DBFWriter writer = new DBFWriter(path))
                        {
                            writer.Fields = dpreeF.ToArray();
                            // The header table holds exactly one record built from the objects
                            // array.
                            writer.WriteRecord(objects);
                        }
                        filesList.Add(path);

                        foreach (string file in filesList)
                        {
                            // Only bare file names are handed to the packer, together with tmpPath
                            // as the directory that holds them.
                            fileNameList.Add(System.IO.Path.GetFileName(file));
                        }

                        // The packed "ree.zip" result is stored in the output under this process
                        // as its key.
                        processOutput[process] = EntityDbfCreator.Pack(execDir, fileNameList.ToArray(), "ree.zip", tmpPath);
                    }
                    finally
                    {
                        #region Delete TempDir
                        // Cleanup errors are swallowed so that a failed delete cannot replace the
                        // export result or an exception already in flight. Only top-level files
                        // are deleted before the directory itself.
                        try
                        {
                            string[] files = System.IO.Directory.GetFiles(tmpPath);
                            foreach (string file in files)
                            {
                                System.IO.File.Delete(file);
                            }
                            System.IO.Directory.Delete(tmpPath);
                        }
                        catch
                        {
                        }
                        #endregion
                    }
                    #endregion
                    break;
                case "CreateDPReestrProcess":
                    try
                    {
                        // Only a DP_REESTR_MAIN is built here. Any other subtype skips the work
                        // but still reaches the final true output.
                        if (obj is AKUZ.Entities.DP_REESTR_MAIN)
                        {
                            #region Подготовка данных
                            process.SetProcesStatus(0, "Подготовка параметров");
                            // The fetch list is set on a clone, so obj keeps its own fetch
                            // settings. The clone drives the builder and the IsNew check.
                            AKUZ.Entities.DP_REESTR_MAIN dpReestr_copy = (AKUZ.Entities.DP_REESTR_MAIN)obj.Clone();
                            dpReestr_copy.FetchAttributes = new PathsCollection();
                            dpReestr_copy.FetchAttributes.Add(AKUZ.Entities.DP_REESTR_MAIN.siaDateBegin);
                            dpReestr_copy.FetchAttributes.Add(AKUZ.Entities.DP_REESTR_MAIN.siaDateEnd);
                            dpReestr_copy.FetchAttributes.Add(new Path(AKUZ.Entities.DP_REESTR_MAIN.sipContract, AKUZ.Entities.CONTRACT.sichContractType));
                            // The organization code is read through the INSURANCE_COMPANY step,
                            // and the type test below decides whether building may go on.
                            dpReestr_copy.FetchAttributes.Add(new Path(AKUZ.Entities.DP_REESTR_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipOrganization, new StepAs("AKUZ.INSURANCE_COMPANY"), AKUZ.Entities.ORGANIZATION.siaCode));
                            dpReestr_copy.FetchAttributes.Add(new Path(AKUZ.Entities.DP_REESTR_MAIN.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaCode));
                            dpReestr_copy.Fetch();

                            if (dpReestr_copy.Contract.Organization is AKUZ.Entities.INSURANCE_COMPANY)
                            {
                                StringBuilder errors = new StringBuilder();
                                // The first line is a semicolon-separated header row. errorsLength
                                // records the text length after it, so any row appended later by
                                // the builder or by validation counts as an error.
                                errors.AppendLine("\"№ карты\";\"Дата закрытия\";\"Поле\";\"Значение\";\"Ошибка\"");
                                process.SetProcesStatus(1, "Формирование данных");
                                int errorsLength = errors.Length;
                                //Заполняем данными
                                List<AKUZ.Entities.DP_REESTR_ITEM> dpReestrItemList = new DPReestrBuilder(process, dpReestr_copy, errors, _enumHolder).CreateReestr();

                                process.SetProcesStatus(70, "Проверка");
                                //Проверяем
                                foreach (AKUZ.Entities.DP_REESTR_ITEM dpRieItem in dpReestrItemList)
                                {
                                    // Each validation message becomes one row with the card
                                    // number, the close date, the attribute description, the
                                    // attribute's current value and the message.
                                    PriteTra.Common.ValidateErrorsCollection valRes = dpRieItem.Validate();
                                    if (valRes != null && valRes.Count > 0)
                                    {
                                        foreach (KeyValuePair<KernelId, Dictionary<string, string>> kv in valRes)
                                        {
                                            foreach (KeyValuePair<string, string> fieldCodeMsgPair in kv.Value)
                                            {
                                                IAttributeDescription attr = dpRieItem.Description.Attributes[fieldCodeMsgPair.Key];
                                                errors.AppendLine(String.Format("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\"", ((AKUZ.Entities.EVENT_BASE)dpRieItem.ExaminationBase).AmbulanceCard.Number.Value, ((AKUZ.Entities.EVENT_BASE)dpRieItem.ExaminationBase).CloseDate.Value, attr.Description, dpRieItem.GetAttributeAsString(new StepString(attr.Name)), fieldCodeMsgPair.Value));
                                            }
                                        }
                                    }
                                }

                                // If any error row was added, the report text is stored under the
                                // empty key and the method returns. This skips the save and the
                                // final true output.
                                if (errors.Length > errorsLength)
                                {
                                    process.SetProcesStatus(100, "Ошибка!");
                                    processOutput[String.Empty] = errors.ToString();
                                    return;
                                }
                                //Инсертим данные
                                if (dpReestr_copy.IsNew)
                                {
                                    obj.MakeTime.Value = DateTime.Now;
                                    // MakeDate is filled only when empty, using the date part of
                                    // MakeTime.
                                    if (obj.MakeDate.IsNull) obj.MakeDate.Value = obj.MakeTime.Date;
                                    obj.Users = (AKUZ.Entities.USERS)ParametersHolder.GetCurrentUserSt();
                                    process.SetProcesStatus(87, "Сохранение");
                                    // The items are linked to the instance returned by
                                    // GetTheSame(null), not to obj itself, for both DpReestrMain
                                    // and DpReestr.
                                    AKUZ.Entities.DP_REESTR_MAIN dpReestrNew = (AKUZ.Entities.DP_REESTR_MAIN)obj.GetTheSame(null);
                                    Process de = new Process("BLANK_PROCESS");
                                    // The register insert is added first, so the container lists
                                    // it ahead of every item insert.
                                    de.Add(KernelInsertProcess.Create(obj));
                                    for (int i = 0; i < dpReestrItemList.Count; i++)
                                    {
                                        AKUZ.Entities.DP_REESTR_ITEM item = dpReestrItemList[i];
                                        item.DpReestrMain = dpReestrNew;
                                        item.DpReestr = dpReestrNew;
                                        // P_NOM numbers run from 1 in the builder's list order.
                                        // These are the ordinal numbers that the detach branch
                                        // later looks up.
                                        item.P_NOM.Value = i + 1;
                                        // The examination is re-resolved in the item's own
                                        // apartment before the insert.
                                        item.ExaminationBase = (AKUZ.Entities.EXAMINATION_BASE)item.ExaminationBase.GetTheSame(item.Apartment);
                                        de.Add(KernelInsertProcess.Create(item));
                                    }
                                    de.Run();
                                }
                            }
                            else
                            {
                                process.Abort("Данный договор не со страховой организацией.");
                            }
                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in building, validation or insertion sets the error status
                        // and aborts the process with the exception attached.
                        process.SetProcesStatus(100, "Ошибка!");
                        process.Abort("Произошла ошибка при формировании реестра.", ex);
                    }
                    // Reached after success, after the non-insurance abort, for a non-main object,
                    // and after the catch block. Only the error-report path returns before it.
                    processOutput[String.Empty] = true;
                    break;
            }
        }

        /// <summary>
        /// Set in Initialize. Read for the sex comparison during recalculation and handed to
        /// DPReestrBuilder.
        /// </summary>
        VCLib.Common.ComponentInfo _enumHolder;
    }
}
