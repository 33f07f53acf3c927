/*
 * Prepare routes a register object through one of four jobs, chosen by the process name, and every
 * job starts from the register cast out of process.Object. One job reads an uploaded Excel sheet
 * of item numbers and detaches the matching items from the register. Another loads the register
 * with all its items and child rows in one query, writes them as a set of DBF tables in a
 * temporary folder and packs them into an archive with an external executable. A third reloads
 * items, recalculates their cost and saves only the rows that changed. The last builds a new main
 * register or a correction register, validates every row and saves everything in one batch of
 * child processes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using ExcelDataReader;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Server.Holders;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using VCLib.DBF;
using AKUZ.Entities;
using PriteTra.Server;
using VCLib.Extensions.BaseObject;
using AKUZ.Common;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    partial class CreateHospitalReestrProcessHandler : BaseHandler
    {
        /// <summary>
        /// Prepare compares process.Name with four fixed names; any other name leaves the process
        /// and processOutput untouched. Results are reported through processOutput, under the
        /// process itself, under "error" or under the empty-string key, depending on the branch.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // The cast runs before the name is checked, so every branch, including those that
            // never use registr directly, requires process.Object to be a HOSPITAL_REESTR or one
            // of its subclasses.
            HOSPITAL_REESTR registr = (HOSPITAL_REESTR)process.Object;
            // This branch turns rows of an uploaded workbook into item sequence numbers (P_NOM)
            // and then clears the register link of each matching item.
            if (process.Name == "HospReeSetErrorsProcess")
            {
                // Numbers are kept in sheet order and duplicates are not removed; the same list
                // later feeds both the IN filter and the per-number lookup loop.
                List<int> idItems = new List<int>();
                // Both casts require the parameters to hold exactly a byte array and a boxed int;
                // any other type throws InvalidCastException before the workbook is opened.
                byte[] buffer = (byte[])process.GetParameterValue("file");
                int noma = (int)process.GetParameterValue("number");
                // The two using blocks dispose the reader and the memory stream when the scan
                // ends, including when it ends through the break on the header row.
                using (Stream stream = new MemoryStream(buffer))
                using (IExcelDataReader excelReader = ExcelReaderFactory.CreateBinaryReader(stream))
                {
                    List<String> record = new List<String>();
                    // Contract data is stored on the main register, so a correction register is
                    // resolved to its HospitalReestrMain before the contract type is read.
                    HOSPITAL_REESTR_MAIN main;
                    if (registr is HOSPITAL_REESTR_MAIN)
                       main = (HOSPITAL_REESTR_MAIN)registr;
                    else
                       main = ((HOSPITAL_REESTR_CORR)registr).HospitalReestrMain;
                    // Assigning a new PathsCollection replaces any FetchAttributes set earlier, so
                    // Fetch loads only the contract and its type for this object.
                    main.FetchAttributes = new PathsCollection(
                        new Path(HOSPITAL_REESTR_MAIN.sipContract, CONTRACT.sichContractType));
                    main.Fetch(false);
                    // For these six contract type values the sheet layout is the simple one: a
                    // single number in the second column of each row. Every other value uses the
                    // wide layout handled in the else block.
                    if (main.Contract.ContractType.Value == 0 ||
                        main.Contract.ContractType.Value == 1 ||
                        main.Contract.ContractType.Value == 2 || 
                        main.Contract.ContractType.Value == 5 ||
                        main.Contract.ContractType.Value == 6 ||
                        main.Contract.ContractType.Value == 7)
                    {
                        // Every row is read. A row adds its number when cell index 1 is non-null
                        // and parses as an int, so a row with "17" there adds 17, while text,
                        // blanks or decimals such as "17.0" are skipped silently.
                        while (excelReader.Read())
                        {
                            string nummm = excelReader.GetString(1);
                            int bar;
                            if (nummm != null && int.TryParse(nummm, out bar))
                            {
                            idItems.Add(bar);
                            continue;
                            }
                        }
                    }
                        else                    
                        {
                        // In the wide layout the scan keeps going row by row until it reaches the
                        // header row checked below or the end of the sheet.
                        while (excelReader.Read())
                        {
                            // The list is cleared on each row so that record indices 0..n always
                            // refer to the current row.
                            record.Clear();
                            int ch = 0;
                            String val;

                            // Cells are taken left to right only up to the first null cell, so ch
                            // ends up as the count of leading non-empty cells. A row whose fifth
                            // cell is empty stops at ch == 4 and is ignored, even if later cells
                            // hold data.
                            while (ch < excelReader.FieldCount && (val = excelReader.GetString(ch)) != null)
                            {
                                record.Add(excelReader.GetString(ch));
                                ch++;
                            }
                            // Only rows with at least eight cells are considered. The TryParse
                            // calls below overwrite ch, which is no longer needed as a counter.
                            if (ch >= 8)
                            {
                                // A first cell equal to this exact text marks a header row; the
                                // scan stops there, and rows below it are never examined.
                                if (record[0] == "Наименование отделения")
                                    break;
                                int no;
                                // A row counts only when cell 0 is an int, cell 1 equals the
                                // "number" parameter, and cell 2 is an int. Cell 2's value stays
                                // in ch and becomes the item number. For example, cells
                                // "3","12","45","1001" with number 12 add 45; with number 13 the
                                // row is skipped.
                                if (int.TryParse(record[0], out ch) && int.TryParse(record[1], out no) && no == noma &&
                                    int.TryParse(record[2], out ch))
                                {
                                    // Cell 3 must also parse as an int. If it does not, Abort is
                                    // called with a message saying the case history number is
                                    // invalid. The parsed value itself is not used.
                                    if (int.TryParse(record[3], out no) == false)
                                    {
                                        process.Abort("Некорректный № истории болезни.");
                                    }
                                    // The value stored here is the one parsed from cell 2; the
                                    // earlier parse of cell 0 into ch was only a check and has
                                    // been overwritten by then.
                                    idItems.Add(ch);
                                }
                            }
                        }
                    }
                }
                // When no row qualified, the branch ends without a query, without child processes
                // and without any error.
                if (idItems.Count > 0)
                {
                    // The filter is (HospitalReestr = registr OR (HospitalReestrMain = registr AND
                    // HospitalReestr is null)) AND P_NOM IN idItems. It matches items currently in
                    // this register, or items of this main register that are no longer assigned to
                    // any register.
                    Criteria filter = new Criteria();
                    // This Or group holds the two alternatives; criteria2 below is an And group
                    // nested inside it.
                    Criteria criteria = new Criteria(ConditionType.Or);
                    criteria.Add(new Criterion(HOSPITAL_REESTR_ITEM.sipHospitalReestr, new BaseObjectOperand(registr)));

                    Criteria criteria2 = new Criteria();
                    criteria2.Add(new Criterion(HOSPITAL_REESTR_ITEM.sipHospitalReestrMain, new BaseObjectOperand(registr)));
                    criteria2.Add(new Criterion(HOSPITAL_REESTR_ITEM.sipHospitalReestr, new ConstOperand(null)));

                    criteria.Add(criteria2);

                    filter.Add(criteria);
                    // The IN operand receives every collected number at once, so a single query
                    // fetches all candidates.
                    filter.Add(new Criterion(HOSPITAL_REESTR_ITEM.siaP_NOM, new ConstOperand(idItems.ToArray()), CriterionOperator.In));

                    // Results are keyed by P_NOM and loaded into registr.Apartment, so each number
                    // from the sheet can be looked up directly.
                    BaseObjectStorage<int, HOSPITAL_REESTR_ITEM> items = BaseObjectStorage<int, HOSPITAL_REESTR_ITEM>.Create(HOSPITAL_REESTR_ITEM.siaP_NOM, null, filter, registr.Apartment,
                        ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.HOSPITAL_REESTR_ITEM"));
                    // Each sheet number either yields a save for its item or causes Abort with a
                    // message that names the missing number, so one unknown number reports the
                    // whole upload as an error.
                    foreach (int id in idItems)
                    {
                        HOSPITAL_REESTR_ITEM item;
                        if (items.TryGetValue(id, out item))
                        {
                            // The item keeps HospitalReestrMain and loses only HospitalReestr,
                            // which makes it match the second half of the filter above on any
                            // later run against the same main register.
                            item.HospitalReestr = null;
                            // Saves are added as child processes of the current process rather
                            // than run immediately.
                            process.Add(SaveProcess.Create(item));
                        }
                        else
                            process.Abort("Элемент реестра с порядковым номером " + id + " не найден.");
                    }
                }
            }
            else if (process.Name == "CreateHospReestrDbfProcess")
            {
                // По умолчанию сторонний архиватор
                object ext = process.GetParameter("ext");
                // The archiver parameter maps to an executable name: "WinRar.exe" becomes
                // "Rar.exe", "ARJ32.exe" is kept, and any other value, including null or a
                // non-string, falls back to "7za.exe". The executable is later looked up in the
                // folder of the running assembly.
                string ext1;
                if (((ext as string) == "WinRar.exe"))
                {
                    ext1 = "Rar.exe";
                }
                else if (((ext as string) == "ARJ32.exe"))
                {
                    ext1 = ext.ToString();
                }
                else
                {
                    ext1 = "7za.exe";
                }

                // pc tells the single query below which attributes to return, both for the
                // register itself and for its items.
                PathsCollection pc = new PathsCollection();
                PathsCollection reestrPaths = new PathsCollection();
                // These paths feed the header table and the layout choices below, such as contract
                // type and medical care type. They include the LPU code, which is appended to
                // service numbers.
                reestrPaths.Add(new Path(HOSPITAL_REESTR_MAIN.sipContract, CONTRACT.sichContractType));
                reestrPaths.Add(new Path(HOSPITAL_REESTR_MAIN.sipLpuMain, LPU_MAIN.siaCode));
                reestrPaths.Add(new Path(HOSPITAL_REESTR_MAIN.sipLpuMain, LPU_MAIN.siaLpuCode));
                reestrPaths.Add(new Path(HOSPITAL_REESTR_MAIN.sipLpuMain, LPU_MAIN.siaTFomsCode));
                reestrPaths.Add(new Path(HOSPITAL_REESTR_MAIN.siaNumber));
                reestrPaths.Add(new Path(HOSPITAL_REESTR_MAIN.siaDateBegin));
                reestrPaths.Add(new Path(HOSPITAL_REESTR_MAIN.siaDateEnd));
                reestrPaths.Add(new Path(HOSPITAL_REESTR_MAIN.siaCode));
                reestrPaths.Add(new Path(HOSPITAL_REESTR_MAIN.siaFileVersion));
                reestrPaths.Add(new Path(HOSPITAL_REESTR.siaMakeDate));
                reestrPaths.Add(new Path(HOSPITAL_REESTR_MAIN.sichMedicalCareType));

                // The same reestrPaths set is attached twice. Through StepAs it applies directly
                // when the loaded object is a main register, and through HospitalReestrMain when
                // it is a correction, so either kind brings its main register data.
                pc.GetCollection(new StepAs("AKUZ.HOSPITAL_REESTR_MAIN")).Add(reestrPaths);
                pc.GetCollection(new Path(new StepAs("AKUZ.HOSPITAL_REESTR_CORR"),
                                    HOSPITAL_REESTR_CORR.sipHospitalReestrMain)).Add(reestrPaths);

                // Step.All on the item and on each child collection loads every attribute, since
                // the DBF writers below pick columns by name from whole objects.
                PathsCollection headPaths = new PathsCollection();
                headPaths.Add(new Path(Step.All));
                headPaths.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrDopusls, Step.All));
                headPaths.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrReanims, Step.All));
                headPaths.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrRVmps, Step.All));
                headPaths.Add(new Path(HOSPITAL_REESTR_ITEM.silHospitalReestrItemIno, Step.All));

                pc.GetCollection(new Path(HOSPITAL_REESTR.sicHospitalReestrItems)).Add(headPaths);

                // The lookup is by the primary key of registr, so the result holds this register
                // reloaded with the attribute set described by pc.
                Query query = new Query("AKUZ.HOSPITAL_REESTR",
                new Criterion(new Path(HOSPITAL_REESTR.siaHospitalReestrID), new ConstOperand(registr.PrimaryKey)));

                query.ReturnAttributes = pc;
                query.TempTableMode = true;
                QueryResult result = query.Run();

                // An empty result triggers Abort with a message saying the register was not found
                // in the database.
                if (result.Count == 0)
                {
                    process.Abort("Счет-реестр не найден в базе данных");
                }
                // The loaded object may be either a main or a correction register; the check below
                // follows the same rule used in the Excel branch.
                HOSPITAL_REESTR reestr = (HOSPITAL_REESTR)result[0];

                HOSPITAL_REESTR_MAIN reestrMain; //Для получения атрибутов реестра
                if (reestr is HOSPITAL_REESTR_MAIN)
                    reestrMain = (HOSPITAL_REESTR_MAIN)reestr;
                else
                    reestrMain = ((HOSPITAL_REESTR_CORR)reestr).HospitalReestrMain;

                // Child rows of all items are flattened into one list per DBF table. Each row
                // keeps its link to its item, which the alias paths below use to fill item columns
                // such as NOIS.
                List<BaseObject> reanims = new List<BaseObject>();
                List<BaseObject> dopusls = new List<BaseObject>();
                List<BaseObject> vmps = new List<BaseObject>();
                List<BaseObject> ino = new List<BaseObject>();
                foreach (HOSPITAL_REESTR_ITEM item in reestr.HospitalReestrItems)
                {
                    foreach (HOSPITAL_REESTR_REANIM reanim in item.HospitalReestrReanims)
                    {
                        reanims.Add(reanim);
                    }

                    foreach (HOSPITAL_REESTR_DOPUSL dopusl in item.HospitalReestrDopusls)
                    {

                        // A non-null service number gets the LPU code appended unless it already
                        // contains it. With NOMUSL "A12" and code "05" it becomes "A1205", and a
                        // second export leaves "A1205" unchanged. This branch changes the loaded
                        // object in memory and creates no save for it.
                        if (!dopusl.NOMUSL.IsNull && !dopusl.NOMUSL.Value.Contains(reestrMain.LpuMain.Code.Value))
                        {
                            dopusl.NOMUSL.Value = dopusl.NOMUSL.Value + reestrMain.LpuMain.Code.Value;
                        }

                        // The row is added whether or not NOMUSL was changed, so every service of
                        // every item is written to R_DOP.DBF.
                        dopusls.Add(dopusl);
                    }

                    foreach (HOSPITAL_REESTR_R_VMP vmp in item.HospitalReestrRVmps)
                    {
                        vmps.Add(vmp);
                    }

                    // Each item has at most one INO row, and items without one add nothing to
                    // R_INO.DBF.
                    if (item.HospitalReestrItemIno!=null)
                    {
                        ino.Add(item.HospitalReestrItemIno);
                    }

                }

                // K_SET.DBF has one record. The order of these eight fields must match indices
                // 0..7 of ksetValues filled below.
                List<DBFField> ksetFields = new List<DBFField>();
                ksetFields.Add(new DBFField("KODLPU", NativeDbType.Char, 10));
                ksetFields.Add(new DBFField("NOMRE", NativeDbType.Numeric, 3));
                ksetFields.Add(new DBFField("DATRE", NativeDbType.Date));
                ksetFields.Add(new DBFField("DATN", NativeDbType.Date));
                ksetFields.Add(new DBFField("DATK", NativeDbType.Date));
                ksetFields.Add(new DBFField("KOMU", NativeDbType.Char, 2));
                ksetFields.Add(new DBFField("FILE_FRM", NativeDbType.Char, 10));
                ksetFields.Add(new DBFField("VT_OTD", NativeDbType.Char, 2));

                // This list fixes the column order of REESTR.DBF; columns are matched by name to
                // item attributes when the table is written.
                List<DBFField> itemsFields = new List<DBFField>();
                itemsFields.Add(new DBFField("NOIS", NativeDbType.Char, 10));
                itemsFields.Add(new DBFField("KODBK", NativeDbType.Numeric, 2));
                itemsFields.Add(new DBFField("POLIS", NativeDbType.Char, 30));
                itemsFields.Add(new DBFField("NOM_DOC", NativeDbType.Char, 16));
                itemsFields.Add(new DBFField("PR_DOC", NativeDbType.Numeric, 1));
                itemsFields.Add(new DBFField("FAM", NativeDbType.Char, 40));
                itemsFields.Add(new DBFField("NAME", NativeDbType.Char, 40));
                itemsFields.Add(new DBFField("OTCH", NativeDbType.Char, 40));
                itemsFields.Add(new DBFField("POL", NativeDbType.Char, 1));
                itemsFields.Add(new DBFField("DROD", NativeDbType.Date));
                itemsFields.Add(new DBFField("IND", NativeDbType.Char, 6));
                itemsFields.Add(new DBFField("KODADR", NativeDbType.Char, 11));
                itemsFields.Add(new DBFField("RA_NP", NativeDbType.Char, 50));
                itemsFields.Add(new DBFField("STREET", NativeDbType.Char, 30));
                itemsFields.Add(new DBFField("HOUSE", NativeDbType.Numeric, 4));
                itemsFields.Add(new DBFField("HOUSELET", NativeDbType.Char, 1));
                itemsFields.Add(new DBFField("BLOCK", NativeDbType.Numeric, 2));
                itemsFields.Add(new DBFField("FLAT", NativeDbType.Numeric, 4));
                itemsFields.Add(new DBFField("FLATLET", NativeDbType.Char, 1));
                itemsFields.Add(new DBFField("SOC", NativeDbType.Char, 3));
                itemsFields.Add(new DBFField("RABOTA", NativeDbType.Char, 50));
                itemsFields.Add(new DBFField("NAPRAV", NativeDbType.Numeric, 2));
                itemsFields.Add(new DBFField("PLANT", NativeDbType.Char, 10));
                itemsFields.Add(new DBFField("PRI_G", NativeDbType.Char, 4));
                itemsFields.Add(new DBFField("EXTRA", NativeDbType.Char, 1));
                itemsFields.Add(new DBFField("DATIN", NativeDbType.Date));
                itemsFields.Add(new DBFField("DATOUT", NativeDbType.Date));
                itemsFields.Add(new DBFField("NOMOTD", NativeDbType.Numeric, 4));
                itemsFields.Add(new DBFField("PROFK", NativeDbType.Char, 3));
                itemsFields.Add(new DBFField("DNEV", NativeDbType.Char, 1));
                itemsFields.Add(new DBFField("KOD", NativeDbType.Char, 6));
                itemsFields.Add(new DBFField("SROK", NativeDbType.Numeric, 5, 1));
                itemsFields.Add(new DBFField("FAKT", NativeDbType.Numeric, 3));
                itemsFields.Add(new DBFField("OPLD", NativeDbType.Numeric, 5, 1));
                itemsFields.Add(new DBFField("FIN", NativeDbType.Char, 3));
                itemsFields.Add(new DBFField("MKB", NativeDbType.Char, 5));
                itemsFields.Add(new DBFField("MKB1", NativeDbType.Char, 5));
                itemsFields.Add(new DBFField("FAM_R", NativeDbType.Char, 40));
                itemsFields.Add(new DBFField("NAME_R", NativeDbType.Char, 40));
                itemsFields.Add(new DBFField("OTCH_R", NativeDbType.Char, 40));
                itemsFields.Add(new DBFField("NOM_DOC_R", NativeDbType.Char, 16));
                itemsFields.Add(new DBFField("TIP_DOC_R", NativeDbType.Numeric, 1));
                itemsFields.Add(new DBFField("P_NOM", NativeDbType.Numeric, 6));
                itemsFields.Add(new DBFField("STRAH_OR", NativeDbType.Char, 40));
                itemsFields.Add(new DBFField("DNIDN", NativeDbType.Numeric, 3));
                itemsFields.Add(new DBFField("STOO", NativeDbType.Numeric, 11, 2));
                itemsFields.Add(new DBFField("STO", NativeDbType.Numeric, 11, 2));
                itemsFields.Add(new DBFField("D_TYPE", NativeDbType.Char, 10));
                itemsFields.Add(new DBFField("DAT_P0", NativeDbType.Date));
                itemsFields.Add(new DBFField("DAT_P1", NativeDbType.Date));
                // Three VMP columns are added only for contract types 6 and 7, placed before
                // KODOKAZ. As a result, the columns after DAT_P1 sit at different positions
                // depending on the contract type.
                if (reestrMain.Contract.ContractType.Value == 6 ||  reestrMain.Contract.ContractType.Value == 7)
                {
                    itemsFields.Add(new DBFField("VMP", NativeDbType.Char, 10));
                    itemsFields.Add(new DBFField("VMP_FIN", NativeDbType.Char, 1));
                    itemsFields.Add(new DBFField("VMP_TAR", NativeDbType.Numeric, 11, 2));
                }

                itemsFields.Add(new DBFField("KODOKAZ", NativeDbType.Char, 4));
                itemsFields.Add(new DBFField("VPOLIS", NativeDbType.Numeric, 1));
                // STAN_TAR is the last column and is present only for medical care type 1 or 2.
                if (reestrMain.MedicalCareType.Value == 1 ||
                    reestrMain.MedicalCareType.Value == 2)
                {
                    itemsFields.Add(new DBFField("STAN_TAR", NativeDbType.Numeric, 9, 2));
                }

                // NOIS, NOMOTD and P_NOM are not attributes of the reanimation row itself; they
                // are filled through the alias paths to the parent item.
                List<DBFField> reanimFields = new List<DBFField>();
                reanimFields.Add(new DBFField("NOIS", NativeDbType.Char, 10));
                reanimFields.Add(new DBFField("NOMOTD", NativeDbType.Numeric, 4));
                reanimFields.Add(new DBFField("NOMOTD_R", NativeDbType.Numeric, 4));
                reanimFields.Add(new DBFField("PROFK", NativeDbType.Char, 3));
                reanimFields.Add(new DBFField("DATIN", NativeDbType.Date));
                reanimFields.Add(new DBFField("DATOUT", NativeDbType.Date));
                reanimFields.Add(new DBFField("STO", NativeDbType.Numeric, 9, 2));
                reanimFields.Add(new DBFField("P_NOM", NativeDbType.Numeric, 6));

                // Columns of R_DOP.DBF. NOIS and NOMOTD come from the parent item through aliases,
                // and NOMUSL carries the value possibly extended with the LPU code above.
                List<DBFField> optionalFields = new List<DBFField>();
                optionalFields.Add(new DBFField("NOIS", NativeDbType.Char, 10));
                optionalFields.Add(new DBFField("NOMOTD", NativeDbType.Numeric, 4));
                optionalFields.Add(new DBFField("OTDUSL", NativeDbType.Numeric, 4));
                optionalFields.Add(new DBFField("NOMUSL", NativeDbType.Char, 8));
                optionalFields.Add(new DBFField("DATUSL", NativeDbType.Date));
                optionalFields.Add(new DBFField("STOUSL", NativeDbType.Numeric, 9, 2));

                // Columns of R_INO.DBF. The three key columns come from the parent item through
                // aliases.
                List<DBFField> inoFields = new List<DBFField>();
                inoFields.Add(new DBFField("NOIS", NativeDbType.Char, 10));
                inoFields.Add(new DBFField("NOMOTD", NativeDbType.Numeric, 4));
                inoFields.Add(new DBFField("P_NOM", NativeDbType.Numeric, 6));
                inoFields.Add(new DBFField("C_OKATO2", NativeDbType.Char, 5));
                inoFields.Add(new DBFField("OKATO_OMS", NativeDbType.Char, 5));
                inoFields.Add(new DBFField("DATE_N", NativeDbType.Date));
                inoFields.Add(new DBFField("DATE_E", NativeDbType.Date));
                inoFields.Add(new DBFField("STAT_P", NativeDbType.Numeric, 1));
                inoFields.Add(new DBFField("Q_OGRN", NativeDbType.Char, 15));
                inoFields.Add(new DBFField("C_OKSM", NativeDbType.Char, 3));
                inoFields.Add(new DBFField("C_DOC", NativeDbType.Numeric, 2));
                inoFields.Add(new DBFField("S_DOC", NativeDbType.Char, 9));
                inoFields.Add(new DBFField("N_DOC", NativeDbType.Char, 8));
                inoFields.Add(new DBFField("R_NAME", NativeDbType.Char, 150));
                inoFields.Add(new DBFField("Q_NP", NativeDbType.Numeric, 2));
                inoFields.Add(new DBFField("NP_NAME", NativeDbType.Char, 150));
                inoFields.Add(new DBFField("Q_UL", NativeDbType.Numeric, 2));
                inoFields.Add(new DBFField("UL_NAME", NativeDbType.Char, 150));
                inoFields.Add(new DBFField("DOM", NativeDbType.Char, 7));
                inoFields.Add(new DBFField("KOR", NativeDbType.Char, 5));
                inoFields.Add(new DBFField("KV", NativeDbType.Char, 5));
                inoFields.Add(new DBFField("STAT_Z", NativeDbType.Numeric, 2));
                inoFields.Add(new DBFField("PLACE_W", NativeDbType.Char, 150));
                inoFields.Add(new DBFField("PRMP", NativeDbType.Numeric, 2));
                inoFields.Add(new DBFField("PRVS", NativeDbType.Char, 9));
                inoFields.Add(new DBFField("RSLT", NativeDbType.Numeric, 2));

                // OTDEL.DBF has two columns, filled positionally from the two values selected by
                // the division query below: CodeMz, then Name.
                List<DBFField> otdelFields = new List<DBFField>();
                otdelFields.Add(new DBFField("NOMOTD", NativeDbType.Numeric, 4));
                otdelFields.Add(new DBFField("NAIOTD", NativeDbType.Char, 15));

                // A null list here means R_VMP.DBF is not written, so the archive gets this table
                // only for contract types 6 and 7.
                List<DBFField> r_vmpFields = null;
                if (reestrMain.Contract.ContractType.Value == 6 ||  reestrMain.Contract.ContractType.Value == 7)
                {
                    r_vmpFields = new List<DBFField>();
                    r_vmpFields.Add(new DBFField("NOIS", NativeDbType.Char, 10));
                    r_vmpFields.Add(new DBFField("NOMOTD", NativeDbType.Numeric, 4));
                    r_vmpFields.Add(new DBFField("VMP", NativeDbType.Char, 10));
                    r_vmpFields.Add(new DBFField("DATVMP", NativeDbType.Date));
                    r_vmpFields.Add(new DBFField("STOVMP", NativeDbType.Numeric, 11, 2));
                    r_vmpFields.Add(new DBFField("VMP_FIN", NativeDbType.Char, 1));
                }

                string pathNow = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string pathExtOld = System.IO.Path.Combine(pathNow, ext1);

                // files holds full paths of generated tables; inZipFiles holds the names handed to
                // the archiver, which are bare file names plus one full path.
                List<String> inZipFiles = new List<string>();
                List<String> files = new List<string>();
                // A fresh GUID folder under the system temp path keeps the files of concurrent
                // exports apart; the finally block removes it.
                string tempPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
                Directory.CreateDirectory(tempPath);
                try
                {
                    // DbfName is set after construction and before CreateTable, which writes into
                    // tempPath and returns the path of the file it created.
                    EntityDbfCreator creator = new EntityDbfCreator("AKUZ.HOSPITAL_REESTR_ITEM", 201, reestr.HospitalReestrItems, itemsFields);
                    creator.DbfName = "REESTR.DBF";
                    files.Add(creator.CreateTable(tempPath));

                    // Aliases map a DBF column name to a path that starts at the child row and
                    // ends at an attribute of its parent item.
                    Dictionary<string, Path> aliases = new Dictionary<string, Path>();
                    aliases.Add("NOIS", new Path(HOSPITAL_REESTR_REANIM.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.siaNOIS));
                    aliases.Add("NOMOTD", new Path(HOSPITAL_REESTR_REANIM.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.siaNOMOTD));
                    aliases.Add("P_NOM", new Path(HOSPITAL_REESTR_REANIM.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.siaP_NOM));

                    // The creator variable is reused for each table; each CreateTable call
                    // finishes its file before the next creator is built.
                    creator = new EntityDbfCreator("AKUZ.HOSPITAL_REESTR_REANIM", 201, reanims, reanimFields, aliases);
                    creator.DbfName = "R_VREAT.DBF";
                    files.Add(creator.CreateTable(tempPath));

                    aliases = new Dictionary<string, Path>();
                    aliases.Add("NOIS", new Path(HOSPITAL_REESTR_DOPUSL.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.siaNOIS));
                    aliases.Add("NOMOTD", new Path(HOSPITAL_REESTR_DOPUSL.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.siaNOMOTD));

                    creator = new EntityDbfCreator("AKUZ.HOSPITAL_REESTR_DOPUSL", 201, dopusls, optionalFields, aliases);
                    creator.DbfName = "R_DOP.DBF";
                    files.Add(creator.CreateTable(tempPath));

                    aliases = new Dictionary<string, Path>();
                    aliases.Add("NOIS", new Path(HOSPITAL_REESTR_ITEM_INO.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.siaNOIS));
                    aliases.Add("NOMOTD", new Path(HOSPITAL_REESTR_ITEM_INO.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.siaNOMOTD));
                    aliases.Add("P_NOM", new Path(HOSPITAL_REESTR_ITEM_INO.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.siaP_NOM));

                    creator = new EntityDbfCreator("AKUZ.HOSPITAL_REESTR_ITEM_INO", 201, ino, inoFields, aliases);
                    creator.DbfName = "R_INO.DBF";
                    files.Add(creator.CreateTable(tempPath));

                    // The R_VMP alias list also takes VMP_FIN from the parent item, while VMP,
                    // DATVMP and STOVMP come from the VMP row itself.
                    if (r_vmpFields != null)
                    {
                        aliases = new Dictionary<string, Path>();
                        aliases.Add("NOIS", new Path(HOSPITAL_REESTR_R_VMP.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.siaNOIS));
                        aliases.Add("NOMOTD", new Path(HOSPITAL_REESTR_R_VMP.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.siaNOMOTD));
                        aliases.Add("VMP_FIN", new Path(HOSPITAL_REESTR_R_VMP.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.siaVMP_FIN));

                        creator = new EntityDbfCreator("AKUZ.HOSPITAL_REESTR_R_VMP", 201, vmps, r_vmpFields, aliases);
                        creator.DbfName = "R_VMP.DBF";
                        files.Add(creator.CreateTable(tempPath));
                    }

                    // The array maps to the header columns: 0 KODLPU from the LPU TFomsCode, 1
                    // NOMRE number, 2 DATRE make date, 3 DATN begin date, 4 DATK end date, 5 KOMU
                    // code, 6 FILE_FRM file version, and 7 VT_OTD as an empty string.
                    object[] ksetValues = new object[8];
                    // The prefix mirrors the StepAs paths used when pc was built, so GetAttribute
                    // reads the values that the query actually loaded for this kind of register.
                    Path reestrMainPath;
                    if (reestr is HOSPITAL_REESTR_MAIN)
                        reestrMainPath = new Path(new StepAs("AKUZ.HOSPITAL_REESTR_MAIN"));
                    else
                        reestrMainPath = new Path(new StepAs("AKUZ.HOSPITAL_REESTR_CORR"), HOSPITAL_REESTR_CORR.sipHospitalReestrMain);

                    ksetValues[0] = reestr.GetAttribute(reestrMainPath.Add(true, HOSPITAL_REESTR_MAIN.sipLpuMain, LPU_MAIN.siaTFomsCode));
                    ksetValues[1] = reestr.GetAttribute(reestrMainPath.Add(true, HOSPITAL_REESTR_MAIN.siaNumber));
                    // Because the make date is read through the main register path, a correction
                    // register's header carries the make date of its main register.
                    ksetValues[2] = reestr.GetAttribute(reestrMainPath.Add(true, HOSPITAL_REESTR.siaMakeDate));
                    ksetValues[3] = reestr.GetAttribute(reestrMainPath.Add(true, HOSPITAL_REESTR_MAIN.siaDateBegin));
                    ksetValues[4] = reestr.GetAttribute(reestrMainPath.Add(true, HOSPITAL_REESTR_MAIN.siaDateEnd));
                    ksetValues[5] = reestr.GetAttribute(reestrMainPath.Add(true, HOSPITAL_REESTR_MAIN.siaCode));
                    ksetValues[6] = reestr.GetAttribute(reestrMainPath.Add(true, HOSPITAL_REESTR_MAIN.siaFileVersion));
                    ksetValues[7] = String.Empty;

                    // The header is written directly with DBFWriter from the array. Disposing the
                    // writer at the end of the using block completes the file before its path is
                    // recorded.
                    string path = System.IO.Path.Combine(tempPath, "K_SET.DBF");
                    using (DBFWriter dbf = new DBFWriter(path))
                    {
                        dbf.Fields = ksetFields.ToArray();
                        dbf.WriteRecord(ksetValues);
                    }
                    files.Add(path);

                    // OTDEL.DBF lists divisions whose type is one of the two fixed type ids,
                    // independent of the register contents.
                    QueryValue qv = new QueryValue();
                    qv.EntityName = "AKUZ.DIVISION";
                    qv.Condition = new Criterion(new Path(DIVISION.sipDivisionType), new ConstOperand(new int[] { 12802, 12806 }), CriterionOperator.In);
                    LexemList liist = new LexemList();
                    liist.Add(new Path(DIVISION.siaCodeMz));
                    liist.Add(new Path(DIVISION.siaName));
                    qv.Value = liist;
                    QueryValueResult resuls = qv.Run();
                    // The sort receives column index 0, which is CodeMz; each result row is an
                    // object[] whose values line up with NOMOTD and NAIOTD.
                    resuls.Sort(new int[] { 0 });
                    path = System.IO.Path.Combine(tempPath, "OTDEL.DBF");
                    using (DBFWriter dbf = new DBFWriter(path))
                    {
                        dbf.Fields = otdelFields.ToArray();
                        foreach (object[] value in resuls)
                        {
                            dbf.WriteRecord(value);
                        }
                    }
                    files.Add(path);
                    // Only file names are passed for generated tables, with tempPath given as the
                    // last argument to Pack.
                    foreach (string tempFile in files)
                    {
                        inZipFiles.Add(System.IO.Path.GetFileName(tempFile));
                    }

                    inZipFiles.Add(pathNow + @"\Temp\copyright.dbf");
                    // The archive named "ree.zip" is produced by the selected executable, and
                    // Pack's return value becomes this process's output.
                    processOutput[process] = EntityDbfCreator.Pack(pathExtOld, inZipFiles.ToArray(), "ree.zip", tempPath);
                }             
                finally
                {
                    // Cleanup deletes the files and then the now-empty folder. Any failure here is
                    // caught and ignored, so it cannot replace the packed result or an exception
                    // raised in the try block.
                    try
                    {
                        foreach (string tempFile in Directory.GetFiles(tempPath))
                            File.Delete(tempFile);
                        Directory.Delete(tempPath);
                    }
                    catch
                    {
                    }
                }
            }
            else if (process.Name == "CalculateCostProcess")
            {
                // An empty path addresses attributes on the main register itself; a correction
                // register reaches the same attributes through HospitalReestrMain.
                Path reestrMainPath;
                if (registr is HOSPITAL_REESTR_MAIN)
                    reestrMainPath = new Path();
                else
                    reestrMainPath = new Path(HOSPITAL_REESTR_CORR.sipHospitalReestrMain);

                // LPU code, medical care type, VMP type and contract type are loaded onto registr
                // before it is passed to CalculateCost.
                registr.FetchAttributes = new PathsCollection(reestrMainPath.Add(true, HOSPITAL_REESTR_MAIN.sipLpuMain, LPU_MAIN.siaCode));
                registr.FetchAttributes.Add(reestrMainPath.Add(true, HOSPITAL_REESTR_MAIN.sichMedicalCareType));
                registr.FetchAttributes.Add(reestrMainPath.Add(true, HOSPITAL_REESTR_MAIN.sichVmpType));
                registr.FetchAttributes.Add(reestrMainPath.Add(true, HOSPITAL_REESTR_MAIN.sipContract, CONTRACT.sichContractType));
                registr.Fetch(false);

                // The filter uses HospitalReestr, so only items placed directly in this register
                // are recalculated.
                Query query = new Query("AKUZ.HOSPITAL_REESTR_ITEM", new Criterion(new Path(HOSPITAL_REESTR_ITEM.sipHospitalReestr), new BaseObjectOperand(registr)));

                // The item attributes and the listed child attributes returned here are the data
                // available to CalculateCost and to the modification checks that follow.
                PathsCollection pc = new PathsCollection();
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaMKB));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaNOIS));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaDNIDN));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaPROFK));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaDATIN));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaDATOUT));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaDAT_P0));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaDAT_P1));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaNOMOTD));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaDNEV));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaKOD));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaSTO));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaFIN));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaVMP));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaVMP_FIN));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaVMP_TAR));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.siaSTAN_TAR));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.sipMovementResult, MOVEMENT_RESULT.sipMedicalcardRegistration));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrReanims, HOSPITAL_REESTR_REANIM.siaDATIN));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrReanims, HOSPITAL_REESTR_REANIM.siaDATOUT));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrReanims, HOSPITAL_REESTR_REANIM.siaPROFK));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrReanims, HOSPITAL_REESTR_REANIM.siaSTO));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrDopusls, HOSPITAL_REESTR_DOPUSL.siaDATUSL));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrDopusls, HOSPITAL_REESTR_DOPUSL.siaNOMUSL));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrDopusls, HOSPITAL_REESTR_DOPUSL.siaSTOUSL));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrRVmps, HOSPITAL_REESTR_R_VMP.siaVMP));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrRVmps, HOSPITAL_REESTR_R_VMP.siaDATVMP));
                pc.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrRVmps, HOSPITAL_REESTR_R_VMP.siaSTOVMP));

                query.ReturnAttributes = pc;
                query.TempTableMode = true;
                QueryResult items = query.Run();
                process.SetProcesStatus(30, "Выполнение подсчета стоимости..");
                // CalculateCost returns an error text. An empty string means success, and the text
                // is always written to the "error" output.
                String error = HospitalReestrBuilder.CalculateCost(registr, items.ToList());
                processOutput["error"] = error;
                // On a non-empty error nothing is saved, even if some objects were already changed
                // in memory.
                if (error != String.Empty)
                {
                    return;
                }
                // Only objects that report IsModified get an update. Within each item, its
                // reanimation, service and VMP rows are queued before the item itself, and Run
                // executes the batch.
                Process bProcess = new Process("BLANK_PROCESS");
                foreach (HOSPITAL_REESTR_ITEM item in items)
                {
                    foreach (HOSPITAL_REESTR_REANIM reanim in item.HospitalReestrReanims)
                    {
                        if (reanim.IsModified())
                        {
                            bProcess.Add(KernelUpdateProcess.Create(reanim));
                        }
                    }
                    foreach (HOSPITAL_REESTR_DOPUSL dopusl in item.HospitalReestrDopusls)
                    {
                        if (dopusl.IsModified())
                        {
                            bProcess.Add(KernelUpdateProcess.Create(dopusl));
                        }
                    }
                    foreach (HOSPITAL_REESTR_R_VMP vmp in item.HospitalReestrRVmps)
                    {
                        if (vmp.IsModified())
                        {
                            bProcess.Add(KernelUpdateProcess.Create(vmp));
                        }
                    }
                    if (item.IsModified())
                    {
                        bProcess.Add(KernelUpdateProcess.Create(item));
                    }
                }
                bProcess.Run();

            }
            else if (process.Name == "CreateHospitalRegisterProcess")
            {
                // Any exception in building, validating or saving sets the error status and aborts
                // the process, with the exception attached.
                try
                {
                    // Only a main register is built here; for a correction register the branch
                    // goes directly to the "Готово" status.
                    if (registr is HOSPITAL_REESTR_MAIN)
                    {
                        process.SetProcesStatus(0, "Подготовка параметров");
                        // The fetched clone is what the builder, the code generator and
                        // CalculateCost work with, while the original registr is the object that
                        // receives timestamps and gets inserted.
                        HOSPITAL_REESTR_MAIN reestr = (HOSPITAL_REESTR_MAIN)registr.Clone();
                        reestr.FetchAttributes = new PathsCollection();
                        reestr.FetchAttributes.Add(HOSPITAL_REESTR_MAIN.sichMedicalCareType);
                        reestr.FetchAttributes.Add(HOSPITAL_REESTR_MAIN.sichVmpType);
                        reestr.FetchAttributes.Add(HOSPITAL_REESTR_MAIN.siaDateBegin);
                        reestr.FetchAttributes.Add(HOSPITAL_REESTR_MAIN.siaDateEnd);
                        reestr.FetchAttributes.Add(new Path(HOSPITAL_REESTR_MAIN.sipContract, CONTRACT.sichContractType));
                        // StepAs reads the contract organization as an insurance company in order
                        // to fetch its code.
                        reestr.FetchAttributes.Add(new Path(HOSPITAL_REESTR_MAIN.sipContract, CONTRACT.sipOrganization, new StepAs("AKUZ.INSURANCE_COMPANY"), ORGANIZATION.siaCode));
                        reestr.FetchAttributes.Add(new Path(HOSPITAL_REESTR_MAIN.sipLpuMain, LPU_MAIN.siaCode));
                        reestr.FetchAttributes.Add(new Path(HOSPITAL_REESTR_MAIN.sipLpuMain, LPU_MAIN.siaLpuCode));
                        reestr.Fetch();
                        // The build proceeds only when the contract organization is an insurance
                        // company; otherwise Abort is called with a message saying the contract is
                        // not with an insurance organization.
                        if (reestr.Contract.Organization is INSURANCE_COMPANY)
                        {
                            // The error report is a semicolon-separated text with a quoted header
                            // line. Each error line is formatted with
                            // HospitalReestrBuilder.ErrsStrFormat.
                            StringBuilder errors = new StringBuilder();
                            errors.AppendLine("\"№ карты\";\"Дата начала лечения в отд.\";\"Поле\";\"Значение\";\"Ошибка\"");
                            process.SetProcesStatus(1, "Формирование данных");
                            // The length after the header is remembered, so any later growth shows
                            // that the builder or the validation added at least one error line.
                            int errLength = errors.Length;
                            // The builder receives the same StringBuilder, so its own errors and
                            // the validation errors below end up in one report.
                            List<HOSPITAL_REESTR_ITEM> items = new HospitalReestrBuilder(process, reestr, errors, _enumHolder).CreateReestr();
                            process.SetProcesStatus(70, "Проверка");
                            // Each item and each of its child rows (services, reanimation, VMP,
                            // INO) is validated. Every failing attribute adds one line keyed by
                            // the parent item's NOIS and DATIN, so child errors are reported
                            // against their card.
                            foreach (HOSPITAL_REESTR_ITEM item in items)
                            {
                                ValidateErrorsCollection errs = item.Validate();
                                if (errs != null && errs.Count > 0)
                                {
                                    foreach (KeyValuePair<KernelId, Dictionary<string, string>> errs2 in errs)
                                    {
                                        foreach (KeyValuePair<string, string> errs3 in errs2.Value)
                                        {
                                            // The attribute key is resolved to its description to
                                            // fill the field column, and the value column holds
                                            // the current value read as a string by name.
                                            IAttributeDescription ad = item.Description.Attributes[errs3.Key];
                                            errors.AppendLine(String.Format(HospitalReestrBuilder.ErrsStrFormat, item.NOIS.Value, item.DATIN.Value, ad.Description, item.GetAttributeAsString(new StepString(ad.Name)), errs3.Value.ToString()));
                                        }
                                    }
                                }

                                foreach (HOSPITAL_REESTR_DOPUSL dopusl in item.HospitalReestrDopusls)
                                {
                                    errs = dopusl.Validate();
                                    if (errs != null && errs.Count > 0)
                                    {
                                        foreach (KeyValuePair<KernelId, Dictionary<string, string>> errs2 in errs)
                                        {
                                            foreach (KeyValuePair<string, string> errs3 in errs2.Value)
                                            {
                                                IAttributeDescription ad = dopusl.Description.Attributes[errs3.Key];
                                                errors.AppendLine(String.Format(HospitalReestrBuilder.ErrsStrFormat, item.NOIS.Value, item.DATIN.Value, ad.Description, dopusl.GetAttributeAsString(new StepString(ad.Name)), errs3.Value.ToString()));
                                            }
                                        }
                                    }
                                }

                                foreach (HOSPITAL_REESTR_REANIM reanim in item.HospitalReestrReanims)
                                {
                                    errs = reanim.Validate();
                                    if (errs != null && errs.Count > 0)
                                    {
                                        foreach (KeyValuePair<KernelId, Dictionary<string, string>> errs2 in errs)
                                        {
                                            foreach (KeyValuePair<string, string> errs3 in errs2.Value)
                                            {

                                                IAttributeDescription ad = reanim.Description.Attributes[errs3.Key];
                                                errors.AppendLine(String.Format(HospitalReestrBuilder.ErrsStrFormat, item.NOIS.Value, item.DATIN.Value, ad.Description, reanim.GetAttributeAsString(new StepString(ad.Name)), errs3.Value.ToString()));
                                            }
                                        }
                                    }
                                }

                                foreach (HOSPITAL_REESTR_R_VMP vmp in item.HospitalReestrRVmps)
                                {
                                    errs = vmp.Validate();
                                    if (errs != null && errs.Count > 0)
                                    {
                                        foreach (KeyValuePair<KernelId, Dictionary<string, string>> errs2 in errs)
                                        {
                                            foreach (KeyValuePair<string, string> errs3 in errs2.Value)
                                            {
                                                IAttributeDescription ad = vmp.Description.Attributes[errs3.Key];
                                                errors.AppendLine(String.Format(HospitalReestrBuilder.ErrsStrFormat, item.NOIS.Value, item.DATIN.Value, ad.Description, vmp.GetAttributeAsString(new StepString(ad.Name)), errs3.Value.ToString()));
                                            }
                                        }
                                    }
                                }

                                if (item.HospitalReestrItemIno!=null)
                                {
                                    errs = item.HospitalReestrItemIno.Validate();
                                    if (errs != null && errs.Count > 0)
                                    {
                                        foreach (KeyValuePair<KernelId, Dictionary<string, string>> errs2 in errs)
                                        {
                                            foreach (KeyValuePair<string, string> errs3 in errs2.Value)
                                            {
                                                IAttributeDescription ad = item.HospitalReestrItemIno.Description.Attributes[errs3.Key];
                                                errors.AppendLine(String.Format(HospitalReestrBuilder.ErrsStrFormat, item.NOIS.Value, item.DATIN.Value, ad.Description, item.HospitalReestrItemIno.GetAttributeAsString(new StepString(ad.Name)), errs3.Value.ToString()));
                                            }
                                        }
                                    }
                                }

                            }
                            // Any error line stops the branch before cost calculation or saving.
                            // The report goes to the empty-string output, and the return also
                            // skips the final status and the true output at the end.
                            if (errors.Length > errLength)
                            {
                                process.SetProcesStatus(100, "Ошибка!");
                                processOutput[String.Empty] = errors.ToString();
                                return;
                            }
                            process.SetProcesStatus(75, "Выполнение подсчета стоимости..");
                            // Here the CalculateCost text is only stored; the save below goes
                            // ahead whatever string is returned.
                            processOutput["error"] = HospitalReestrBuilder.CalculateCost(reestr, items);
                            // A new register is inserted whole. An existing one produces a
                            // correction register that holds only items selected by the comparer.
                            if (reestr.IsNew)
                            {
                                // The original process object, not the clone, gets the make time,
                                // the current user and the generated code, and it is the object
                                // inserted below.
                                HOSPITAL_REESTR_MAIN reestr2 = (HOSPITAL_REESTR_MAIN)registr;
                                reestr2.MakeTime.Value = DateTime.Now;
                                // MakeDate is filled from MakeTime's date only when it was left
                                // unset, so a date entered beforehand is kept.
                                if (reestr2.MakeDate.IsNull)
                                    reestr2.MakeDate.Value = reestr2.MakeTime.Date;
                                reestr2.Users = (USERS)ParametersHolder.GetCurrentUserSt();
                                reestr2.Code.Value = GetCode(reestr);
                                process.SetProcesStatus(85, "Сортировка");
                                // Items are sorted before numbering, so P_NOM follows the
                                // ReestrItemCompare order: the first sorted item gets 1, the
                                // second 2, and so on.
                                items.Sort(ReestrItemCompare);
                                process.SetProcesStatus(87, "Сохранение");
                                HOSPITAL_REESTR_MAIN registrMain = reestr2.GetTheSame();
                                Process saveProcess = new Process("BLANK_PROCESS");
                                // Insertion order is the register first, then for each item the
                                // item, its INO row, services, reanimation rows and VMP rows, so
                                // parents are queued before their children.
                                saveProcess.Add(KernelInsertProcess.Create(reestr2));
                                for (int i = 0; i < items.Count; i++)
                                {
                                    HOSPITAL_REESTR_ITEM item = items[i];
                                    // In a main register each item points to the register both as
                                    // its main register and as its current register.
                                    item.HospitalReestrMain = registrMain;
                                    item.HospitalReestr = registrMain;
                                    item.P_NOM.Value = i + 1;
                                    item.MovementResult = item.MovementResult.GetTheSame(item.Apartment);
                                    saveProcess.Add(KernelInsertProcess.Create(item));

                                    if (item.HospitalReestrItemIno!=null)
                                    {
                                        saveProcess.Add(KernelInsertProcess.Create(item.HospitalReestrItemIno));
                                    }

                                    foreach (HOSPITAL_REESTR_DOPUSL dopusl in item.HospitalReestrDopusls)
                                    {
                                        saveProcess.Add(KernelInsertProcess.Create(dopusl));
                                    }

                                    foreach (HOSPITAL_REESTR_REANIM reanim in item.HospitalReestrReanims)
                                    {
                                        saveProcess.Add(KernelInsertProcess.Create(reanim));
                                    }

                                    foreach (HOSPITAL_REESTR_R_VMP vmp in item.HospitalReestrRVmps)
                                    {
                                        saveProcess.Add(KernelInsertProcess.Create(vmp));
                                    }
                                }

                                // The stored procedure receives the register's primary key as
                                // "HospitalReestrMain" and is added to the transaction process
                                // obtained from saveProcess.
                                saveProcess.GetTransactionProcess(false).Add(ExecStoredProcedureProcess.Create("sp_SetHospitalRegisterMainItems", new Hashtable{{"HospitalReestrMain", reestr2.PrimaryKey}}));

                                saveProcess.Run();
                            }
                            else
                            {
                                // The list collects a path for every attribute whose name is
                                // entirely upper case, on the item and its four child kinds.
                                // "P_NOM" passes this test and "MovementResult" does not. These
                                // paths drive both the lookup of the earlier item and the
                                // comparison.
                                List<Path> ino = new List<Path>();
                                foreach (IAttributeDescription ad in BaseObject.GetObjectDescription("AKUZ.HOSPITAL_REESTR_ITEM").Attributes.Values)
                                {
                                    if (ad.Name == ad.Name.ToUpperInvariant())
                                        ino.Add(new Path(new StepString(ad.Name)));
                                }
                                foreach (IAttributeDescription ad in BaseObject.GetObjectDescription("AKUZ.HOSPITAL_REESTR_REANIM").Attributes.Values)
                                {
                                    if (ad.Name == ad.Name.ToUpperInvariant())
                                        ino.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrReanims, new StepString(ad.Name)));
                                }
                                foreach (IAttributeDescription ad in BaseObject.GetObjectDescription("AKUZ.HOSPITAL_REESTR_DOPUSL").Attributes.Values)
                                {
                                    if (ad.Name == ad.Name.ToUpperInvariant())
                                        ino.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrDopusls, new StepString(ad.Name)));
                                }
                                foreach (IAttributeDescription ad in BaseObject.GetObjectDescription("AKUZ.HOSPITAL_REESTR_ITEM_INO").Attributes.Values)
                                {
                                    if (ad.Name == ad.Name.ToUpperInvariant())
                                        ino.Add(new Path(HOSPITAL_REESTR_ITEM.silHospitalReestrItemIno, new StepString(ad.Name)));
                                }
                                foreach (IAttributeDescription ad in BaseObject.GetObjectDescription("AKUZ.HOSPITAL_REESTR_R_VMP").Attributes.Values)
                                {
                                    if (ad.Name == ad.Name.ToUpperInvariant())
                                        ino.Add(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrRVmps, new StepString(ad.Name)));
                                }
                                // The comparer receives the same path array that is later passed
                                // to GetLastRegisterItem.
                                CreateRegisterProcessHandler.BaseObjectComparer comparer = new CreateRegisterProcessHandler.BaseObjectComparer(ino.ToArray());
                                HOSPITAL_REESTR_MAIN registrMain = reestr.GetTheSame();
                                // A new correction register instance is created; it is saved only
                                // if at least one item qualifies.
                                HOSPITAL_REESTR_CORR registrCorr = (HOSPITAL_REESTR_CORR)BaseObject.GetInstance("AKUZ.HOSPITAL_REESTR_CORR", true);
                                foreach (HOSPITAL_REESTR_ITEM item in items)
                                {
                                    // The earlier version of the item is searched for with the
                                    // same upper-case attribute paths.
                                    HOSPITAL_REESTR_ITEM itemInMain = GetLastRegisterItem(item, ino.ToArray());
                                    // Only items whose comparer result is true are linked to the
                                    // correction register and to their item in the main register.
                                    // Only these items take P_NOM from itemInMain and are added to
                                    // registrCorr.
                                    if (comparer.Compare(itemInMain, item))
                                    {
                                        // The comparer result alone decides whether the item joins
                                        // the correction register; the branch does not check
                                        // itemInMain for null before using it.
                                        item.HospitalReestr = registrCorr.GetTheSame(item.Apartment);
                                        item.HospitalReestrMain = registrMain;
                                        item.HospitalReestrItemInMain = itemInMain.GetTheSame(item.Apartment);
                                        item.HospitalReestrItemInMain.HospitalReestr = registrMain;
                                        // The correction item reuses the sequence number of its
                                        // counterpart, so it is not renumbered the way
                                        // new-register items are.
                                        item.P_NOM.Value = itemInMain.P_NOM.Value;
                                        registrCorr.HospitalReestrItems.Add(item);
                                    }
                                }

                                // When no item qualifies, nothing is saved and the branch ends
                                // with the "Готово" status.
                                if (registrCorr.HospitalReestrItems.Count > 0)
                                {
                                    registrCorr.HospitalReestrMain = registrMain;
                                    registrCorr.MakeTime.Value = DateTime.Now;
                                    // The optional "date" parameter must be a DateTime or null. If
                                    // it is null, the make date is the date part of MakeTime.
                                    registrCorr.MakeDate.Value = (DateTime?)process.GetParameterValue("date") ?? registrCorr.MakeTime.Date;
                                    registrCorr.Users = (USERS)ParametersHolder.GetCurrentUserSt();
                                    Process saveProcess = new Process("BLANK_PROCESS");
                                    saveProcess.Add(KernelInsertProcess.Create(registrCorr));
                                    // For each correction item, its counterpart in the main
                                    // register is updated to persist the link set above. The item
                                    // is then inserted, followed by its INO, reanimation, service
                                    // and VMP rows.
                                    foreach (HOSPITAL_REESTR_ITEM item in registrCorr.HospitalReestrItems)
                                    {
                                        item.MovementResult = item.MovementResult.GetTheSame(item.Apartment);
                                        saveProcess.Add(KernelUpdateProcess.Create(item.HospitalReestrItemInMain));
                                        saveProcess.Add(KernelInsertProcess.Create(item));
                                        if (item.HospitalReestrItemIno!=null)
                                        {
                                            saveProcess.Add(KernelInsertProcess.Create(item.HospitalReestrItemIno));
                                        }
                                        foreach (HOSPITAL_REESTR_REANIM reanim in item.HospitalReestrReanims)
                                        {
                                            saveProcess.Add(KernelInsertProcess.Create(reanim));
                                        }
                                        foreach (HOSPITAL_REESTR_DOPUSL dopusl in item.HospitalReestrDopusls)
                                        {
                                            saveProcess.Add(KernelInsertProcess.Create(dopusl));
                                        }
                                        foreach (HOSPITAL_REESTR_R_VMP vmp in item.HospitalReestrRVmps)
                                        {
                                            saveProcess.Add(KernelInsertProcess.Create(vmp));
                                        }
                                    }
                                    saveProcess.Run();
                                }
                            }
                        }
                        else
                        {
                            // The branch stops with a message saying the contract is not with an
                            // insurance organization, and no register is built.
                            process.Abort("Данный договор не со страховой организацией.");
                        }
                    }
                    // This status is reached after a successful save, after a correction run with
                    // no qualifying items, and for registers that are not main registers.
                    process.SetProcesStatus(100, "Готово");
                }
                catch (Exception exc)
                {
                    // The status is set before Abort so the progress display shows the error state
                    // along with the abort message.
                    process.SetProcesStatus(100, "Ошибка!");
                    process.Abort("Произошла ошибка при формировании реестра.", exc);
                }
                // The empty-string key holds true on this path, while the validation-error path
                // leaves the error report text under the same key.
                processOutput[String.Empty] = true;                
            }
        }
    }
}
