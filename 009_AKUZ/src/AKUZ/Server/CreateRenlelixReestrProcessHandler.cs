/*
 * Builds and exports registers of doctor visits for a RENLELIX_REESTR_MAIN object under two
 * process names. The export path queries the register's items as rows whose column order matches a
 * DBF field list, writes them to a temporary DBF file and returns its bytes. The build path
 * fetches the register's contract and program settings. MakeRenlelixRegisterMainHelper then
 * queries DOCTOR_VISIT rows for the period, insurer and patient category, and turns each one into
 * a RENLELIX_REESTR_ITEM through CreateReestrItem and DoctorVisitsBuilder.FillItem. Validation
 * errors come back as CSV text; otherwise a new register and its numbered items are inserted in
 * one process together with a stored procedure call. The helper finds its builder through
 * IReestrItemBuilder.Entity, so the builder must be added before items are created.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Rights;
using PriteTra.Server.Holders;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using VCLib.Common;
using VCLib.DBF;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    /// <summary>
    /// Serves two processes on a RENLELIX_REESTR_MAIN object, dispatching in Prepare on
    /// process.Name; any other process name falls through both branches of Prepare and nothing
    /// happens here.
    /// </summary>
    internal class CreateRenlelixReestrProcessHandler : BaseHandler
    {
        /// <summary>
        /// Получить список обрабатываемых процессов
        /// </summary>
        /// <returns>Список обрабатываемых процессов</returns>
        public override List<ProcessKey> GetProcessKeys()
        {
            // Starts from the base handler's keys so those registrations are kept, then adds both
            // processes for the same entity; each name added here needs a matching branch in
            // Prepare.
            List<ProcessKey> pk = base.GetProcessKeys();

            pk.Add(new ProcessKey("CreateRenlelixRegisterProcess", "AKUZ.RENLELIX_REESTR_MAIN"));
            pk.Add(new ProcessKey("CreateRenlelixReestrDbfProcess", "AKUZ.RENLELIX_REESTR_MAIN"));

            return pk;
        }

        /// <summary>
        /// Подготовка
        /// </summary>
        /// <param name="process">Текущий процесс</param>
        /// <param name="processOutput">Выходные параметры процесса</param>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Both branches below need the process object to be a RENLELIX_REESTR_MAIN, since the
            // as-cast gives null for any other type and reg is used right away.
            RENLELIX_REESTR_MAIN reg = process.Object as RENLELIX_REESTR_MAIN;
            if (process.Name == "CreateRenlelixReestrDbfProcess")
            {
                // Replaces any previous fetch list, so Fetch loads only the export-mode flags and
                // the program name that decide the optional trailing columns.
                reg.FetchAttributes = new PathsCollection();
                reg.FetchAttributes.Add(RENLELIX_REESTR_MAIN.siaDISP);
                reg.FetchAttributes.Add(RENLELIX_REESTR_MAIN.siaIsMod);
                reg.FetchAttributes.Add(new Path(RENLELIX_REESTR_MAIN.sipWarrantyProgram, WARRANTY_PROGRAM.siaName));
                reg.Fetch(false);
                // The two flags choose the tail of both the query's column list and the DBF field
                // list. DISP wins when both flags hold, and the plain case gets six empty
                // operation columns.
                bool isDisp = reg.DISP.Value;
                // Modernisation is set either by the flag or by the program name containing the
                // fragment, compared case-insensitively; a program name holding that fragment in
                // any casing makes isMod true even when IsMod is false.
                bool isMod = reg.IsMod.Value || (reg.WarrantyProgram.Name.Value.IndexOf("модерниз", StringComparison.OrdinalIgnoreCase) != -1);

                // Restricts rows to items of this register, plus a null test on SUM whose sense is
                // set by the trailing true argument.
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(new Path(RENLELIX_REESTR_ITEM.sipRenlelixReestrMain), new BaseObjectOperand(reg)));
                criteria.Add(new Criterion(new Path(RENLELIX_REESTR_ITEM.siaSUM), new ConstOperand(null), true));

                // Builds a projection query: each entry of sl becomes one column of each result
                // row, and the rows are written to the DBF unchanged, so the column order here
                // must equal the field order in fl.
                QueryValue q = new QueryValue();
                q.EntityName = RENLELIX_REESTR_ITEM._Entity;
                q.Condition = criteria;
                // Positional contract with fl below: both lists have 53 common entries in the same
                // order, e.g. zero-based index 27 is the register number here and NUMREE there.
                // Inserting or moving one entry without the other shifts every later DBF field.
                LexemList sl = new LexemList();
                sl.Add(RENLELIX_REESTR_ITEM.siaMON);
                sl.Add(RENLELIX_REESTR_ITEM.siaYEA);
                sl.Add(RENLELIX_REESTR_ITEM.siaTYPER);
                sl.Add(RENLELIX_REESTR_ITEM.siaNPOS);
                sl.Add(RENLELIX_REESTR_ITEM.siaFIO);
                sl.Add(RENLELIX_REESTR_ITEM.siaBIRTHDATA);
                sl.Add(RENLELIX_REESTR_ITEM.siaSEX);
                sl.Add(RENLELIX_REESTR_ITEM.siaTYPEDOC);
                sl.Add(RENLELIX_REESTR_ITEM.siaSER);
                sl.Add(RENLELIX_REESTR_ITEM.siaNUM);
                sl.Add(RENLELIX_REESTR_ITEM.siaKODSTR);
                sl.Add(RENLELIX_REESTR_ITEM.siaKODLPU);
                sl.Add(RENLELIX_REESTR_ITEM.siaADR);
                sl.Add(RENLELIX_REESTR_ITEM.siaWORKPLACE);
                sl.Add(RENLELIX_REESTR_ITEM.siaTR);
                sl.Add(RENLELIX_REESTR_ITEM.siaNAIMSTR);
                sl.Add(RENLELIX_REESTR_ITEM.siaCODVR);
                sl.Add(RENLELIX_REESTR_ITEM.siaCUREBEG);
                sl.Add(RENLELIX_REESTR_ITEM.siaCUREEND);
                sl.Add(RENLELIX_REESTR_ITEM.siaMKB);
                sl.Add(RENLELIX_REESTR_ITEM.siaMKBDOP);
                sl.Add(RENLELIX_REESTR_ITEM.siaKSG);
                sl.Add(RENLELIX_REESTR_ITEM.siaED1);
                sl.Add(RENLELIX_REESTR_ITEM.siaSUM);
                sl.Add(RENLELIX_REESTR_ITEM.siaRAION);
                sl.Add(RENLELIX_REESTR_ITEM.siaKODPRICH);
                sl.Add(RENLELIX_REESTR_ITEM.siaCOD_OTD);
                // The register's own number, reached through the item's link to its register,
                // fills the NUMREE field.
                sl.Add(new Path(RENLELIX_REESTR_ITEM.sipRenlelixReestrMain, RENLELIX_REESTR_MAIN.siaNumber));
                sl.Add(RENLELIX_REESTR_ITEM.siaDAT1);
                sl.Add(RENLELIX_REESTR_ITEM.siaDAT2);
                sl.Add(RENLELIX_REESTR_ITEM.siaKATEG);
                sl.Add(RENLELIX_REESTR_ITEM.siaSCHET);
                sl.Add(RENLELIX_REESTR_ITEM.siaDATSCHET);
                sl.Add(RENLELIX_REESTR_ITEM.siaTYPEREE);
                sl.Add(RENLELIX_REESTR_ITEM.siaUET);
                sl.Add(RENLELIX_REESTR_ITEM.siaSS);
                sl.Add(RENLELIX_REESTR_ITEM.siaPS_INN);
                sl.Add(RENLELIX_REESTR_ITEM.siaPS_KPP);
                sl.Add(RENLELIX_REESTR_ITEM.siaN_D);
                sl.Add(RENLELIX_REESTR_ITEM.siaDATE_D);
                sl.Add(RENLELIX_REESTR_ITEM.siaPRVD);
                sl.Add(RENLELIX_REESTR_ITEM.siaSSD);
                sl.Add(RENLELIX_REESTR_ITEM.siaQ_Z);
                sl.Add(RENLELIX_REESTR_ITEM.siaV_MU);
                sl.Add(RENLELIX_REESTR_ITEM.siaDATE_P);
                sl.Add(RENLELIX_REESTR_ITEM.siaC_MU);
                sl.Add(RENLELIX_REESTR_ITEM.siaK_MU);
                sl.Add(RENLELIX_REESTR_ITEM.siaRES_G);
                sl.Add(RENLELIX_REESTR_ITEM.siaD_LISTIN);
                sl.Add(RENLELIX_REESTR_ITEM.siaD_LISTOUT);
                sl.Add(RENLELIX_REESTR_ITEM.siaPENSION);
                sl.Add(RENLELIX_REESTR_ITEM.siaN_MK);
                sl.Add(RENLELIX_REESTR_ITEM.siaISH_KOD);
                // The tail columns mirror the field tail added after fl's common part: one DISP
                // value, six null placeholders for OPER1 to OPER6, or nothing for modernisation
                // registers.
                if (isDisp)
                {
                    sl.Add(new Path(RENLELIX_REESTR_ITEM.sipRenlelixReestrMain, RENLELIX_REESTR_MAIN.siaDISP));
                }
                else if (!isMod)
                {
                    // Null constants keep the row width equal to the field count, so the OPER
                    // fields are written empty.
                    sl.Add(new ConstOperand(null));
                    sl.Add(new ConstOperand(null));
                    sl.Add(new ConstOperand(null));
                    sl.Add(new ConstOperand(null));
                    sl.Add(new ConstOperand(null));
                    sl.Add(new ConstOperand(null));
                }
                q.Value = sl;
                // Runs the projection and orders the rows; the argument 3 matches NPOS's
                // zero-based position in sl, and NPOS is the one-based sequence number assigned
                // when the register is saved.
                QueryValueResult r = q.Run();
                r.Sort(3);
                // An empty result aborts the process with the message that the register was not
                // found.
                if (r.Count == 0)
                {
                    process.Abort("Счет-реестр не найден в базе данных");
                }

                // DBF layout with name, native type, width and decimals per column. The widths cap
                // what is stored, e.g. ADR is 70 wide, matching the 70-character cut in
                // CreateReestrItem.
                List<DBFField> fl = new List<DBFField>();
                fl.Add(new DBFField("MON", NativeDbType.Char, 2));
                fl.Add(new DBFField("YEA", NativeDbType.Char, 4));
                fl.Add(new DBFField("TYPER", NativeDbType.Numeric, 1));
                fl.Add(new DBFField("NPOS", NativeDbType.Numeric, 5));
                fl.Add(new DBFField("FIO", NativeDbType.Char, 50));
                fl.Add(new DBFField("BIRTHDATA", NativeDbType.Date));
                fl.Add(new DBFField("SEX", NativeDbType.Numeric, 1));
                fl.Add(new DBFField("TYPEDOC", NativeDbType.Numeric, 1));
                fl.Add(new DBFField("SER", NativeDbType.Char, 8));
                fl.Add(new DBFField("NUM", NativeDbType.Char, 8));
                fl.Add(new DBFField("KODSTR", NativeDbType.Char, 2));
                fl.Add(new DBFField("KODLPU", NativeDbType.Char, 2));
                fl.Add(new DBFField("ADR", NativeDbType.Char, 70));
                fl.Add(new DBFField("WORKPLACE", NativeDbType.Char, 60));
                fl.Add(new DBFField("TR", NativeDbType.Numeric, 2));
                fl.Add(new DBFField("NAIMSTR", NativeDbType.Char, 40));
                fl.Add(new DBFField("CODVR", NativeDbType.Char, 7));
                fl.Add(new DBFField("CUREBEG", NativeDbType.Date));
                fl.Add(new DBFField("CUREEND", NativeDbType.Date));
                fl.Add(new DBFField("MKB", NativeDbType.Char, 6));
                fl.Add(new DBFField("MKBDOP", NativeDbType.Char, 6));
                fl.Add(new DBFField("KSG", NativeDbType.Numeric, 5));
                // ED1 is numeric, 6 wide with 2 decimals; FillItem sets it to 1 for doctor visits.
                fl.Add(new DBFField("ED1", NativeDbType.Numeric, 6, 2));
                fl.Add(new DBFField("SUM", NativeDbType.Numeric, 12, 2));
                fl.Add(new DBFField("RAION", NativeDbType.Char, 2));
                fl.Add(new DBFField("KODPRICH", NativeDbType.Numeric, 3));
                fl.Add(new DBFField("COD_OTD", NativeDbType.Char, 2));
                fl.Add(new DBFField("NUMREE", NativeDbType.Numeric, 6));
                fl.Add(new DBFField("DAT1", NativeDbType.Date));
                fl.Add(new DBFField("DAT2", NativeDbType.Date));
                fl.Add(new DBFField("KATEG", NativeDbType.Numeric, 1));
                fl.Add(new DBFField("SCHET", NativeDbType.Char, 5));
                fl.Add(new DBFField("DATSCHET", NativeDbType.Date));
                fl.Add(new DBFField("TYPEREE", NativeDbType.Numeric, 1));
                fl.Add(new DBFField("UET", NativeDbType.Numeric, 6, 2));
                fl.Add(new DBFField("SS", NativeDbType.Char, 14));
                fl.Add(new DBFField("PS_INN", NativeDbType.Char, 12));
                fl.Add(new DBFField("PS_KPP", NativeDbType.Char, 9));
                fl.Add(new DBFField("N_D", NativeDbType.Char, 10));
                fl.Add(new DBFField("DATE_D", NativeDbType.Date));
                fl.Add(new DBFField("PRVD", NativeDbType.Char, 3));
                fl.Add(new DBFField("SSD", NativeDbType.Char, 14));
                fl.Add(new DBFField("Q_Z", NativeDbType.Char, 1));
                fl.Add(new DBFField("V_MU", NativeDbType.Char, 2));
                fl.Add(new DBFField("DATE_P", NativeDbType.Date));
                fl.Add(new DBFField("C_MU", NativeDbType.Numeric, 1));
                fl.Add(new DBFField("K_MU", NativeDbType.Numeric, 5, 2));
                fl.Add(new DBFField("RES_G", NativeDbType.Char, 2));
                fl.Add(new DBFField("D_LISTIN", NativeDbType.Date));
                fl.Add(new DBFField("D_LISTOUT", NativeDbType.Date));
                fl.Add(new DBFField("PENSION", NativeDbType.Numeric, 1));
                fl.Add(new DBFField("N_MK", NativeDbType.Char, 20));
                fl.Add(new DBFField("ISH_KOD", NativeDbType.Char, 2));
                // Must stay in step with the tail added to sl above, one field per extra column.
                if (isDisp)
                {
                    fl.Add(new DBFField("DISP", NativeDbType.Numeric, 1));
                }
                else if (!isMod)
                {
                    fl.Add(new DBFField("OPER1", NativeDbType.Char, 14));
                    fl.Add(new DBFField("OPER2", NativeDbType.Char, 14));
                    fl.Add(new DBFField("OPER3", NativeDbType.Char, 14));
                    fl.Add(new DBFField("OPER4", NativeDbType.Char, 14));
                    fl.Add(new DBFField("OPER5", NativeDbType.Char, 14));
                    fl.Add(new DBFField("OPER6", NativeDbType.Char, 14));
                }

                // GetTempFileName creates an empty file with a unique name and returns its path;
                // the writer then writes into that file.
                String file = System.IO.Path.GetTempFileName();

                try
                {
                    // The using block closes the writer before ReadAllBytes, so the file is
                    // complete when its bytes are read.
                    using (DBFWriter w = new DBFWriter(file))
                    {
                        // Header settings are assigned before the first WriteRecord. Fields comes
                        // from fl, and each record is the object array of one result row in column
                        // order.
                        w.LanguageDriver = 0x26;
                        w.Fields = fl.ToArray();
                        // Each result row is an object[] whose length equals the field count, as
                        // long as the sl and fl tails match.
                        foreach (object[] os in r)
                        {
                            w.WriteRecord(os);
                        }
                    }

                    // The whole DBF file is returned as a byte array under the process key.
                    processOutput[process] = System.IO.File.ReadAllBytes(file);
                }
                finally
                {
                    // Deleting the temp file is attempted whether writing succeeded or not, and a
                    // failed delete is ignored so it does not replace the result or the original
                    // exception.
                    try
                    {
                        System.IO.File.Delete(file);
                    }
                    catch
                    {

                    }
                }
            }
            else if (process.Name == "CreateRenlelixRegisterProcess")
            {
                // The whole build runs inside one try, so any exception sets the status to error
                // and aborts with a general message that carries the exception.
                try
                {
                    // Status values are percentages. This step reports 0, data building reports 1,
                    // and the helper reports 5 to 100 while reading and processing. Saving reports
                    // 80, and the end or an error reports 100.
                    process.SetProcesStatus(0, "Подготовка параметров");
                    // Settings are read through a clone, so the large fetch list is set on the
                    // copy, while the save-time fields below are written to reg.
                    RENLELIX_REESTR_MAIN rm = (RENLELIX_REESTR_MAIN)reg.Clone();
                    rm.FetchAttributes = new PathsCollection();
                    // One fetch loads everything read later: the LPU code, the period and make
                    // date, the social category, the contract type and insurer code, and the
                    // program's groups with their items, priorities, criteria, entity names and
                    // date path.
                    rm.FetchAttributes.Add(new Path(RENLELIX_REESTR_MAIN.sipLpuMain, LPU_MAIN.siaTFomsCode));
                    rm.FetchAttributes.Add(RENLELIX_REESTR_MAIN.siaDateBegin);
                    rm.FetchAttributes.Add(RENLELIX_REESTR_MAIN.siaMakeDate);
                    rm.FetchAttributes.Add(RENLELIX_REESTR_MAIN.siaDateEnd);
                    rm.FetchAttributes.Add(RENLELIX_REESTR_MAIN.sichSocialCategory);
                    rm.FetchAttributes.Add(new Path(RENLELIX_REESTR_MAIN.sipOmsContract, CONTRACT.sichContractType));
                    rm.FetchAttributes.Add(new Path(RENLELIX_REESTR_MAIN.sipOmsContract, CONTRACT.sipOrganization, new StepAs(INSURANCE_COMPANY._Entity), ORGANIZATION.siaCode));
                    rm.FetchAttributes.Add(new Path(RENLELIX_REESTR_MAIN.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.siaName));
                    rm.FetchAttributes.Add(new Path(RENLELIX_REESTR_MAIN.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.siaCriteria));
                    rm.FetchAttributes.Add(new Path(RENLELIX_REESTR_MAIN.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sipEntity, ENTITIES.siaEntName));
                    rm.FetchAttributes.Add(new Path(RENLELIX_REESTR_MAIN.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems, WARRANTY_PROGRAM_ITEM.siaCode));
                    rm.FetchAttributes.Add(new Path(RENLELIX_REESTR_MAIN.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems, WARRANTY_PROGRAM_ITEM.siaPriority));
                    rm.FetchAttributes.Add(new Path(RENLELIX_REESTR_MAIN.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems, WARRANTY_PROGRAM_ITEM.siaCriteria));
                    rm.FetchAttributes.Add(new Path(RENLELIX_REESTR_MAIN.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.siaDatePath));
                    rm.Fetch();
                    // The contract's organization must be an insurance company, otherwise the
                    // process aborts; a missing warranty program aborts as well.
                    if (rm.OmsContract.Organization is INSURANCE_COMPANY)
                    {
                        if (rm.WarrantyProgram != null)
                        {
                            process.SetProcesStatus(1, "Формирование данных");
                            // Collects validation errors as CSV with quoted fields separated by
                            // semicolons. The header's length is stored so that any later append
                            // can be detected by length alone.
                            StringBuilder errorBuilder = new StringBuilder();
                            errorBuilder.AppendLine("\"№ карты\";\"Дата посещения\";\"Поле\";\"Значение\";\"Ошибка\"");
                            int errBuilderLength = errorBuilder.Length;

                            // The helper must hold a builder for the DOCTOR_VISIT entity before
                            // CreateRegisterItems, because it looks the builder up by the group's
                            // entity name.
                            MakeRenlelixRegisterMainHelper helper = new MakeRenlelixRegisterMainHelper(process);
                            helper.AddBuilder(new DoctorVisitsBuilder());
                            IList<RENLELIX_REESTR_ITEM> items = helper.CreateRegisterItems(rm);

                            // Every item is validated, and each error entry becomes one CSV row:
                            // card number, visit date, the attribute's description, its current
                            // value and the message.
                            foreach (RENLELIX_REESTR_ITEM item in items)
                            {
                                ValidateErrorsCollection _err = item.Validate();
                                if (_err != null && _err.Count > 0)
                                {
                                    foreach (KeyValuePair<KernelId, Dictionary<string, string>> kp in _err)
                                    {
                                        foreach (KeyValuePair<string, string> prop in kp.Value)
                                        {
                                            IAttributeDescription ia = item.Description.Attributes[prop.Key];
                                            // An empty attribute string is shown as NULL, so an
                                            // item with an empty FIO gives "NULL" in the value
                                            // column of its row.
                                            errorBuilder.AppendLine(string.Format("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\"", item.N_MK.Value, item.DATE_P.Value.ToShortDateString(), ia.Description, item.GetAttributeAsString(new StepString(ia.Name)) == string.Empty ? "NULL" : item.GetAttributeAsString(new StepString(ia.Name)), prop.Value));
                                        }
                                    }
                                }
                            }

                            // When at least one error row was added, the status is set to error,
                            // the CSV text is returned under the empty key and nothing is saved.
                            if (errorBuilder.Length > errBuilderLength)
                            {
                                process.SetProcesStatus(100, "Ошибка!");
                                processOutput[string.Empty] = errorBuilder.ToString();
                                return;
                            }

                            // Only a new register is saved; for an existing one the items are
                            // built and validated, but nothing is inserted.
                            if (rm.IsNew)
                            {
                                // MakeTime records the current time. MakeDate takes its date part
                                // only when it is still null, so a date the user already set is
                                // kept.
                                reg.MakeTime.Value = DateTime.Now;
                                if (reg.MakeDate.IsNull)
                                {
                                    reg.MakeDate.Value = reg.MakeTime.Date;
                                }
                                // The current user is taken from the parameter holder and cast to
                                // USERS.
                                reg.Users = (USERS)ParametersHolder.GetCurrentUserSt();
                                // With no items nothing is inserted, not even the register header.
                                if (items.Count > 0)
                                {
                                    process.SetProcesStatus(80, "Сохранение");

                                    // All inserts go into one BLANK_PROCESS: the header first,
                                    // then each item linked to tsr from reg.GetTheSame and
                                    // numbered from 1, e.g. the third item gets NPOS 3. The DBF
                                    // export later sorts by this number.
                                    RENLELIX_REESTR_MAIN tsr = reg.GetTheSame();

                                    Process p = new Process("BLANK_PROCESS");
                                    p.Add(KernelInsertProcess.Create(reg));
                                    for (int i = 0; i < items.Count; i++)
                                    {
                                        RENLELIX_REESTR_ITEM item = items[i];
                                        item.RenlelixReestrMain = tsr;
                                        item.NPOS.Value = i + 1;
                                        p.Add(KernelInsertProcess.Create(item));
                                    }

                                    // The stored procedure receives the register key and the
                                    // program key. It is added to the transaction process of p
                                    // before p.Run, next to the inserts.
                                    p.GetTransactionProcess(false).Add(ExecStoredProcedureProcess.Create("sp_CalcRenlelixReestr", new Hashtable { { "Reestr", reg.PrimaryKey }, { "warrantyProgramID", reg.WarrantyProgram.PrimaryKey } }));
                                    p.Run();
                                }
                            }
                        }
                        else
                        {
                            process.Abort("В договоре не указана программа страхования.");
                        }
                    }
                    else
                    {
                        process.Abort("Данный договор не со страховой организацией.");
                    }
                    // Reached after every branch that did not return or throw, including the paths
                    // that save nothing, so the status reports completion.
                    process.SetProcesStatus(100, "Готово");
                }
                catch (Exception e)
                {
                    // Any exception from building or saving ends here: status 100 with the error
                    // text, then Abort with the exception attached.
                    process.SetProcesStatus(100, "Ошибка!");
                    process.Abort("Произошла ошибка при формировании реестра.", e);
                }
                // The empty key holds true on normal completion; the error-CSV path returns
                // earlier and leaves the CSV text there instead.
                processOutput[string.Empty] = true;
            }
        }

        /// <summary>
        /// Describes how a DOCTOR_VISIT maps to a register item: where its event, post and date
        /// live, which visits qualify, which extra paths to load, and which outcome fields to fill
        /// after CreateReestrItem.
        /// </summary>
        private class DoctorVisitsBuilder : IReestrItemBuilder
        {
            /// <summary>
            /// Used both as the key in the helper's builder list and as the entity the helper's
            /// query reads.
            /// </summary>
            public string Entity
            {
                get { return DOCTOR_VISIT._Entity; }
            }

            /// <summary>
            /// Path from a visit to its ambulance event; the helper groups visits by this event's
            /// key and reaches the patient through it.
            /// </summary>
            public Path EventPath
            {
                get { return new Path(VISIT.sipAmbulanceEvent); }
            }

            public Path PostPath
            {
                get { return new Path(VISIT.sipPost); }
            }

            /// <summary>
            /// The visit date, used for the period filter, the age test, the policy lookup and
            /// DATE_P.
            /// </summary>
            public Path DatePath
            {
                get { return new Path(VISIT.siaVisitDate); }
            }

            public Lexem Filter
            {
                // A null comparison on the outcome record with the trailing true argument; a new
                // Criteria is built on each read of the property.
                get
                {
                    Criteria c = new Criteria();
                    c.Add(new Criterion(VISIT.sipOutcomeRecord, new ConstOperand(null), true));

                    return c;
                }
            }

            public PathsList RequiredAttributes
            {
                // Outcome-side paths that FillItem reads: quantity, main and accompanying
                // diagnosis codes, disease mode, and the outcome code under both outcome subtypes
                // through StepAs casts. The date path is included so that it is loaded as well.
                get
                {
                    PathsList l = new PathsList();
                    l.Add(new Path(VISIT.siaQuantity));
                    l.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                    l.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode, ENUMS.siaCode));
                    l.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                    l.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                    l.Add(new Path(VISIT.sipOutcomeRecord, new StepAs(OUTCOM_OF_INSPECTION._Entity), OUTCOM_OF_INSPECTION.sipOutcome, ENUMS.siaCode));
                    l.Add(new Path(VISIT.sipOutcomeRecord, new StepAs(OUTCOME_OF_CONSULTATION._Entity), OUTCOME_OF_CONSULTATION.sipOutcome, ENUMS.siaCode));
                    l.Add(DatePath);

                    return l;
                }
            }

            /// <summary>
            /// Runs after CreateReestrItem, so ri already holds the period, patient and policy
            /// fields and possibly an Error text. Messages here are appended after a line break and
            /// never replace earlier ones.
            /// </summary>
            public void FillItem(BaseObject bo, BaseObject item)
            {
                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                RENLELIX_REESTR_ITEM ri = (RENLELIX_REESTR_ITEM)item;
                OUTCOME_OF_INSPECTION o = dv.OutcomeRecord;
                // A null quantity becomes 0 in UET; C_MU, ED1 and K_MU are fixed at 1 for every
                // visit.
                ri.UET.Value = dv.Quantity.IsNull ? 0 : dv.Quantity.Value;
                ri.C_MU.Value = 1;
                ri.ED1.Value = 1;
                ri.K_MU.Value = 1;
                // Without an outcome only an error is recorded, and MKB, Q_Z, RES_G and MKBDOP
                // stay unset; the visit link below is still set.
                if (o == null)
                {
                    string mes = string.Format("Отсутствует исход посещения");
                    if (ri.Error.IsNull)
                    {
                        ri.Error.Value = mes;
                    }
                    else
                    {
                        ri.Error.Value += Environment.NewLine + mes;
                    }
                }
                else
                {
                    ri.MKB.Value = o.MKBCode.Value;
                    if (o.SicknessMode != null)
                    {
                        // Q_Z gets the disease mode code as text and stays unset when there is no
                        // disease mode.
                        ri.Q_Z.Value = o.SicknessMode.Code.Value.ToString();
                    }
                    // Inspection outcomes map their code through the table below, e.g. 11 or 17
                    // give "01", 12 gives "02" and 20 gives "03". Any code not listed leaves RES_G
                    // unset and appends an error that names the code.
                    if (o is OUTCOM_OF_INSPECTION)
                    {
                        OUTCOM_OF_INSPECTION ob = (OUTCOM_OF_INSPECTION)o;
                        switch (ob.Outcome.Code.Value)
                        {
                            case 11:
                            case 17:
                                ri.RES_G.Value = "01";
                                break;
                            case 12:
                                ri.RES_G.Value = "02";
                                break;
                            case 13:
                            case 14:
                            case 20:
                            case 21:
                            case 22:
                                ri.RES_G.Value = "03";
                                break;
                            case 16:
                                ri.RES_G.Value = "04";
                                break;
                            case 18:
                                ri.RES_G.Value = "08";
                                break;
                            case 19:
                                ri.RES_G.Value = "10";
                                break;
                            case 23:
                                ri.RES_G.Value = "09";
                                break;
                            default:
                                string mes = string.Format("Недопустимый код исхода случая заболевания: '{0}'", ob.Outcome.Code.Value);
                                if (ri.Error.IsNull)
                                {
                                    ri.Error.Value = mes;
                                }
                                else
                                {
                                    ri.Error.Value += Environment.NewLine + mes;
                                }
                                break;
                        }
                    }
                    else if (o is OUTCOME_OF_CONSULTATION)
                    {
                        OUTCOME_OF_CONSULTATION ob = (OUTCOME_OF_CONSULTATION)o;
                        if (ob.Outcome.Code.Value == 6)
                        {
                            ri.RES_G.Value = "04";
                        }
                        else
                        {
                            ri.RES_G.Value = "09";
                        }
                    }
                    // Only the first accompanying disease with type 0 counts. When it is reached
                    // the flag turns on and the loop stops on that same item, copying its code to
                    // MKBDOP or appending an error if it has no code. Earlier diseases of other
                    // types are skipped, and with no type 0 disease MKBDOP stays unset.
                    bool fl = false;
                    foreach (ACCOMPANYING_DISEASES item1 in o.AccompanyingDiseasess)
                    {
                        if (item1.TypeDisease.Value == 0)//0 - Сопутствующее заболевание
                            fl = true;
                        if (fl)
                        {
                            if (!item1.MKBCode.IsNull)
                            {
                                ri.MKBDOP.Value = item1.MKBCode.Value;
                                break;
                            }
                            else
                            {
                                string mess = "В сопутствуещем заболевании не проставлен код МКБ";
                                if (ri.Error.IsNull)
                                {
                                    ri.Error.Value = mess;
                                }
                                else
                                {
                                    ri.Error.Value += Environment.NewLine + mess;
                                }
                                break;
                            }
                        }
                    }
                }
                // Links the item to the same visit object in the item's Apartment context through
                // GetTheSame; this runs whether or not an outcome was found.
                ri.Visit = (VISIT)dv.GetTheSame(ri.Apartment);
            }
        }

        /// <summary>
        /// Builds the items for one register: picks the program group for doctor visits, queries
        /// matching visits and turns each into an item. For DISP registers it also checks the visit
        /// count per event, then returns the items in query order.
        /// </summary>
        internal class MakeRenlelixRegisterMainHelper
        {
            private readonly Process process;
            private RENLELIX_REESTR_MAIN reg;
            /// <summary>
            /// Builders keyed by entity name; SortedList.Add throws on a duplicate key, so each
            /// entity can be registered only once.
            /// </summary>
            private readonly SortedList<string, IReestrItemBuilder> builderList = new SortedList<string, IReestrItemBuilder>();

            public MakeRenlelixRegisterMainHelper(Process process)
            {
                this.process = process;
            }

            public void AddBuilder(IReestrItemBuilder builder)
            {
                builderList.Add(builder.Entity, builder);
            }

            /// <summary>
            /// Steps: find the group, sort its items by priority, build the query with all needed
            /// paths and criteria, and run it. Then one item is created and filled per visit, and
            /// the DISP count check runs last.
            /// </summary>
            public IList<RENLELIX_REESTR_ITEM> CreateRegisterItems(RENLELIX_REESTR_MAIN rm)
            {
                WARRANTY_PROGRAM_GROUP wpg = null;
                // Takes the first group whose entity is DOCTOR_VISIT; any other groups of the
                // program are ignored.
                foreach (WARRANTY_PROGRAM_GROUP group in rm.WarrantyProgram.WarrantyProgramGroups)
                {
                    if (group.Entity.FullName == DOCTOR_VISIT._Entity)
                    {
                        wpg = group;
                        break;
                    }
                }

                // Abort is called when no such group exists or when the group has no date path.
                if (wpg == null)
                {
                    process.Abort("Не найден обработчик группы тарифов с типом данных " + DOCTOR_VISIT._Entity);
                }

                if (wpg.DatePath.IsNull)
                {
                    process.Abort("В программе страхования не указан атрибут даты");
                }

                // reg must be assigned before GetCriteria and CreateReestrItem run, because both
                // read it.
                this.reg = rm;
                List<KeyValuePair<RENLELIX_REESTR_ITEM, string>> fr = new List<KeyValuePair<RENLELIX_REESTR_ITEM, string>>();

                this.process.SetProcesStatus(5, "Чтение (" + wpg.Name.Value + ")");
                // Sorting by priority sets the order in which CreateReestrItem tries the item
                // conditions, so the first matching item in this order supplies KodPgg.
                wpg.WarrantyProgramItems.Sort(new PathsList(WARRANTY_PROGRAM_ITEM.siaPriority));
                IReestrItemBuilder builder = builderList[wpg.Entity.FullName];
                Query q = new Query(builder.Entity);
                // The query reads in temp table mode with read-uncommitted isolation, so rows from
                // transactions that are not yet committed can be included.
                q.TempTableMode = true;
                q.IsolationLevel = IsolationLevel.ReadUncommitted;
                // The return attributes are the builder's fixed paths plus every path the program
                // items' conditions need, so Evaluate in CreateReestrItem finds those values
                // loaded.
                PathsCollection paths = GetRequiredAttributes(builder);
                foreach (WARRANTY_PROGRAM_ITEM item in wpg.WarrantyProgramItems)
                {
                    if (item.Condition != null)
                    {
                        paths.Add(LexemProcessor.GetRequiredAttributes(item.Condition, null));
                    }
                }
                q.ReturnAttributes = paths;
                // The group's date path string is parsed into a Path for the period criteria, and
                // the group's own condition, when present, is added on top of the builder's
                // criteria.
                Criteria c = GetCriteria(builder, LexemProcessor.ParseToPath(wpg.DatePath.Value));
                if (wpg.Condition != null)
                {
                    c.Add(wpg.Condition);
                }
                q.Condition = c;
                QueryResult res = q.Run(true);
                // An empty result aborts with the message that no suitable visit was found in the
                // period.
                if (res.Count == 0)
                {
                    this.process.Abort("За указанный период не найдено ни одного подходящего посещения.");
                }

                string mes = "Обработка (" + wpg.Name.Value + ")";
                this.process.SetProcesStatus(50, mes);
                // Progress moves from 50 to 80 over the visits. With tot 4 the first visit gives
                // 50 + (int)(30 * 0.25) = 57 and the last gives 50 + 30 = 80; pr is decimal, so
                // the division is not cut to zero.
                decimal pr = 1;
                int tot = res.Count;
                // dc counts visits per event key and exists only for DISP registers; every use of
                // it is guarded by the same flag.
                Dictionary<string, int> dc = reg.DISP.Value ? new Dictionary<string, int>() : null;
                foreach (BaseObject bo in res)
                {
                    this.process.SetProcesStatus(50 + (int)(30 * (pr++ / tot)), mes);

                    // CreateReestrItem fills the register and patient fields, then the builder
                    // adds the outcome fields. fr keeps each item paired with its event key for
                    // the count check.
                    RENLELIX_REESTR_ITEM item = CreateReestrItem(bo, builder, wpg);
                    builder.FillItem(bo, item);
                    EVENT_BASE e = (EVENT_BASE)bo.GetAttribute(builder.EventPath);
                    fr.Add(new KeyValuePair<RENLELIX_REESTR_ITEM, string>(item, e.PrimaryKeyAsString));
                    if (reg.DISP.Value)
                    {
                        if (!dc.ContainsKey(e.PrimaryKeyAsString))
                        {
                            dc[e.PrimaryKeyAsString] = 1;
                        }
                        else
                        {
                            dc[e.PrimaryKeyAsString]++;
                        }
                    }
                }

                // For DISP registers each event needs an exact visit count: 8 when the item's
                // visit date is before the fixed cutoff, 3 otherwise. E.g. an event with 2 visits
                // after the cutoff adds the message with counts 2 and 3 to both of its items.
                if (reg.DISP.Value)
                {
                    DateTime d = new DateTime(2012, 3, 1);
                    foreach (KeyValuePair<RENLELIX_REESTR_ITEM, string> kp in fr)
                    {
                        int c2;
                        if (dc.TryGetValue(kp.Value, out c2))
                        {
                            // The required count is chosen per item from its own DATE_P, so visits
                            // of one event that fall on both sides of the cutoff are checked
                            // against different numbers.
                            if (c2 != (kp.Key.DATE_P.Value < d ? 8 : 3))
                            {
                                // A null Error is set to an empty string before the message is
                                // appended; unlike FillItem, no line break is put between messages
                                // here.
                                if (kp.Key.Error.IsNull)
                                {
                                    kp.Key.Error.Value = string.Empty;
                                }
                                kp.Key.Error.Value += string.Format("В случае {0} посещений. Необходимо {1}.", c2, kp.Key.DATE_P.Value < d ? 8 : 3);
                            }
                        }
                        else
                        {
                            // Every key in fr was counted in the loop above, so this throw is
                            // reached only if that pairing breaks.
                            throw new Exception("Не найден случай в списке подсчета посещений..");
                        }
                    }
                }

                if (fr.Count == 0)
                {
                    this.process.Abort("Не создано ни одного элемента счета-реестра");
                }
                this.process.SetProcesStatus(100, "Готово (" + wpg.Name.Value + ")");

                // Returns only the items, in the order the query returned the visits; this order
                // becomes NPOS when the register is saved.
                return fr.Select(x => x.Key).ToList();
            }

            /// <summary>
            /// Collects the paths that the item mapping reads: card, patient, policy, insurer,
            /// address, job, SNILS and certificate paths relative to the event. After them come
            /// speciality, division and worker paths relative to the post, then the builder's own
            /// paths.
            /// </summary>
            private static PathsCollection GetRequiredAttributes(IReestrItemBuilder builder)
            {
                // rs starts from the event path, and AppendToEveryEnd attaches each event-relative
                // path in euo to it, so they resolve from the visit through its event.
                PathsCollection rs = new PathsCollection(builder.EventPath);
                PathsCollection euo = new PathsCollection();
                euo.Add(new Path(AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.siaOpenDate));
                euo.Add(new Path(AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.silMedicalCertificateClose, MEDICAL_CERTIFICATE_CLOSE.siaDateClose));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaCode));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaWorkPlace));

                // StepAs casts the policy to AKUZ.OMS_POLICY so that attributes found only on OMS
                // policies, such as the policy form and insurer name, can be loaded.
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, new StepAs("AKUZ.OMS_POLICY"), POLICY.siaSerial));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, new StepAs("AKUZ.OMS_POLICY"), POLICY.siaNumber));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sichPolicyForm));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, new StepAs("AKUZ.OMS_POLICY"), POLICY.siaLastName));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, new StepAs("AKUZ.OMS_POLICY"), POLICY.siaFirstName));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, new StepAs("AKUZ.OMS_POLICY"), POLICY.siaFatherName));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, new StepAs("AKUZ.OMS_POLICY"), POLICY.siaBirthday));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, new StepAs("AKUZ.OMS_POLICY"), POLICY.sipSex, ENUMS.siaCode));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.siaInsuranceCompanyName));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, new StepAs("AKUZ.OMS_POLICY"), POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, new StepAs("AKUZ.OMS_POLICY"), POLICY.sipInsuranceCompany, ORGANIZATION.siaINN));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, new StepAs("AKUZ.OMS_POLICY"), POLICY.sipInsuranceCompany, ORGANIZATION.siaKPP));

                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaCode));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
                euo.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));

                rs.AppendToEveryEnd(euo);

                // The same pattern applies to the post: post2 holds paths relative to POST and
                // RESOURCE, which are attached after the builder's post path.
                PathsCollection post = new PathsCollection(builder.PostPath);
                PathsCollection post2 = new PathsCollection();
                post2.Add(POST.siaCode);
                post2.Add(new Path(RESOURCE.sipPostType, POST_TYPE.siaCode));
                post2.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaCodeMz));
                post2.Add(new Path(RESOURCE.sipDivision, DIVISION.siaCode));
                post2.Add(new Path(POST.sipWorker, WORKER.siaSnils));
                post.AppendToEveryEnd(post2);

                rs.Add(post);

                rs.Add(builder.RequiredAttributes);

                return rs;
            }

            private Criteria GetCriteria(IReestrItemBuilder builder, Path datePath)
            {
                // Combines the builder's filter with the period, patient, insurer, age and social
                // category tests; each test reaches the patient from the visit through the event
                // path.
                Criteria c = new Criteria();
                c.Add(builder.Filter);
                // The period compares with DateBegin's date using Greater and with the day after
                // DateEnd using Less. So for an end day D, a visit at any time on D passes, while
                // D+1 at 00:00 does not.
                c.Add(new Criterion(datePath, new ConstOperand(this.reg.DateBegin.Date), CriterionOperator.Greater));
                c.Add(new Criterion(datePath, new ConstOperand(this.reg.DateEnd.Date.AddDays(1)), CriterionOperator.Less));
                // The special-case choice Студент is compared with the trailing true argument, in
                // the same form as the other null and flag tests here.
                c.Add(new Criterion(builder.EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand((int)PATIENT.SpecialCaseEnum.Студент, "AKUZ.PATIENT", "SpecialCase"), true));
                // The patient's OMS policy is taken as of the visit date through a parameterised
                // step, and its insurer must equal the contract's insurance company.
                c.Add(new Criterion(builder.EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, new StepString("OmsPolicy", new LexemList(builder.DatePath)), POLICY.sipInsuranceCompany), new BaseObjectOperand(this.reg.OmsContract.InsuranceCompany)));
                // Age test: birthday plus 18 years against the visit date. The adult category uses
                // Less, so a patient whose 18th birthday falls after the visit is excluded. The
                // other categories use Greater and keep only patients who are under 18 on the
                // visit date.
                c.Add(new Criterion(new DateAdd(DatePartEnum.Year, new ConstOperand(18), builder.EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday)), builder.DatePath, this.reg.SocialCategory.Value == (int)RENLELIX_REESTR_MAIN.SocialCategoryType.Взрослое_население ? CriterionOperator.Less : CriterionOperator.Greater));
                // For non-adult categories the social status TFOMS code is compared with 1. The
                // third argument is true except for the regional-budget category, so the two
                // remaining categories use different flag values on the same comparison.
                if (this.reg.SocialCategory.Value != (int)RENLELIX_REESTR_MAIN.SocialCategoryType.Взрослое_население)
                {
                    c.Add(new Criterion(builder.EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaTFomsCode), new ConstOperand(1), this.reg.SocialCategory.Value != (int)RENLELIX_REESTR_MAIN.SocialCategoryType.За_счет_областного_бюджета));
                }

                return c;
            }

            /// <summary>
            /// Fills every register-level and patient-level field of a new item from reg, the visit
            /// and the patient's policy at the visit date. Problems are gathered in errb and stored
            /// in Error at the end.
            /// </summary>
            private RENLELIX_REESTR_ITEM CreateReestrItem(BaseObject bo, IReestrItemBuilder builder, WARRANTY_PROGRAM_GROUP pg)
            {
                StringBuilder errb = new StringBuilder();
                RENLELIX_REESTR_ITEM item = (RENLELIX_REESTR_ITEM)BaseObject.GetInstance(RENLELIX_REESTR_ITEM._Entity, true);
                // MON is the make month padded to two digits, e.g. month 3 gives "03", matching
                // the 2-character DBF field.
                item.MON.Value = this.reg.MakeDate.Month.ToString("00");
                item.YEA.Value = this.reg.MakeDate.Year.ToString();
                item.TYPER.Value = this.reg.Typer.Value;
                item.NUMREE.Value = this.reg.Number.Value;
                item.DAT1.Value = this.reg.DateBegin.Value;
                item.DAT2.Value = this.reg.DateEnd.Value;
                item.DATSCHET.Value = this.reg.MakeDate.Value;
                item.TYPEREE.Value = 1;
                item.N_D.Value = this.reg.OmsContract.Number.Value;
                item.DATE_D.Value = this.reg.OmsContract.ContractDate.Date;
                item.KODLPU.Value = this.reg.LpuMain.TFomsCode.Value;
                // DATE_P, CUREBEG and CUREEND all get the visit date; the cast expects the date
                // path to give a DateTime.
                item.DATE_P.Value = item.CUREBEG.Value = item.CUREEND.Value = (DateTime)bo.GetAttribute(builder.DatePath);

                POST ps = (POST)bo.GetAttribute(builder.PostPath);
                AMBULANCE_EVENT ae = (AMBULANCE_EVENT)bo.GetAttribute(builder.EventPath);
                AMBULANCE_CARD card = (AMBULANCE_CARD)bo.GetAttribute(builder.EventPath.Add(true, EVENT_BASE.sipAmbulanceCard));
                PATIENT p = card.Patient;
                // The policy is picked for the visit date, so a patient with several policies is
                // reported under the one valid that day. Without one only an error is recorded,
                // and the name, birth, sex and policy fields stay unset.
                OMS_POLICY op = p.GetPolicyOMS(item.DATE_P.Value);
                if (op != null)
                {
                    // Each name part uses the policy value, then the patient value, then a
                    // placeholder, and the joined result is uppercased; e.g. when both first names
                    // are empty the middle part is Б/И.
                    item.FIO.Value = ((op.LastName.IsEmpty ? p.LastName.IsEmpty ? "Б/Ф" : p.LastName.Value : op.LastName.Value) + " " + (op.FirstName.IsEmpty ? p.FirstName.IsEmpty ? "Б/И" : p.FirstName.Value : op.FirstName.Value) + " " + (op.FatherName.IsEmpty ? p.FatherName.IsEmpty ? "Б/О" : p.FatherName.Value : op.FatherName.Value)).ToUpper();
                    item.BIRTHDATA.Value = op.Birthday.IsNull ? p.Birthday.Value : op.Birthday.Value;
                    item.SEX.Value = op.Sex.Code.IsNull ? p.Sex.Code.Value : op.Sex.Code.Value;
                    item.TYPEDOC.Value = 1;
                    item.KODSTR.Value = op.InsuranceCompany.Code.Value;
                    item.NAIMSTR.Value = op.InsuranceCompanyName.IsEmpty ? string.Empty : op.InsuranceCompanyName.Value;
                    if (!op.InsuranceCompany.INN.IsNull)
                    {
                        item.PS_INN.Value = op.InsuranceCompany.INN.Value;
                    }
                    if (!op.InsuranceCompany.KPP.IsNull)
                    {
                        item.PS_KPP.Value = op.InsuranceCompany.KPP.Value;
                    }
                    // SER and NUM come from splitting the policy number by form: 8 + 8 characters
                    // for the single form and 3 + 6 for temporary ones. A length other than the
                    // enum's value records an error and leaves both unset, and other forms copy
                    // the serial and number as stored.
                    switch ((OMS_POLICY.PolicyFormEnum)op.PolicyForm.Value)
                    {
                        case OMS_POLICY.PolicyFormEnum.Единого_образца:
                            // GetHashCode on an int-based enum value gives that integer, which is
                            // used here as the required length.
                            if (op.Number.Value.Length == OMS_POLICY.PolicyNumberLengthEnum.Single.GetHashCode())
                            {
                                item.SER.Value = op.Number.Value.Substring(0, 8);
                                item.NUM.Value = op.Number.Value.Substring(8, 8);
                            }
                            else
                            {
                                errb.AppendLine("Длина номера полиса ОМС единого образца должна быть равной " + OMS_POLICY.PolicyNumberLengthEnum.Single.GetHashCode() + " симоволов.");
                            }
                            break;
                        case OMS_POLICY.PolicyFormEnum.Временный:
                            if (op.Number.Value.Length == OMS_POLICY.PolicyNumberLengthEnum.Temporary.GetHashCode())
                            {
                                item.SER.Value = op.Number.Value.Substring(0, 3);
                                item.NUM.Value = op.Number.Value.Substring(3, 6);
                            }
                            else
                            {
                                errb.AppendLine("Длина номера временного полиса ОМС должна быть равной " + OMS_POLICY.PolicyNumberLengthEnum.Temporary.GetHashCode() + " симоволов.");
                            }
                            break;
                        default:
                            item.SER.Value = op.Serial.IsNull ? string.Empty : op.Serial.Value;
                            item.NUM.Value = op.Number.Value;
                            break;
                    }
                }
                else
                {
                    errb.AppendLine("Отсутствует полис ОМС.");
                }

                // The legal address is cut to 70 characters to fit the ADR field width.
                item.ADR.Value = p.GetAttribute(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress)) as string;
                if (!item.ADR.IsNull && item.ADR.Value.Length > 70)
                {
                    item.ADR.Value = item.ADR.Value.Substring(0, 70);
                }
                // District code: only a 13-character value is mapped. Its fifth character picks a
                // branch and an exact match inside that branch chooses the RAION value. Any other
                // value in the branch, any other fifth character, a different length or null gives
                // "01".
                string b4 = p.GetAttribute(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaCode)) as string;
                if (b4 != null && b4.Length == 13)
                {
                    switch (b4[4])
                    {
                        case '1':
                            switch (b4)
                            {
                                case "7300100000000": item.RAION.Value = "01"; break;
                                case "7301100000000": item.RAION.Value = "15"; break;
                                case "7302100000000": item.RAION.Value = "27"; break;
                                default: item.RAION.Value = "01"; break;
                            }
                            break;
                        case '2':
                            switch (b4)
                            {
                                case "7300200000000": item.RAION.Value = "02"; break;
                                case "7301200000000": item.RAION.Value = "16"; break;
                                default: item.RAION.Value = "01"; break;
                            }
                            break;
                        case '3':
                            switch (b4)
                            {
                                case "7300300000000": item.RAION.Value = "03"; break;
                                case "7301300000000": item.RAION.Value = "18"; break;
                                default: item.RAION.Value = "01"; break;
                            }
                            break;
                        case '4':
                            switch (b4)
                            {
                                case "7300400000000": item.RAION.Value = "04"; break;
                                case "7301400000000": item.RAION.Value = "19"; break;
                                default: item.RAION.Value = "01"; break;
                            }
                            break;
                        case '5':
                            switch (b4)
                            {
                                case "7300500000000": item.RAION.Value = "08"; break;
                                case "7301500000000": item.RAION.Value = "20"; break;
                                default: item.RAION.Value = "01"; break;
                            }
                            break;
                        case '6':
                            switch (b4)
                            {
                                case "7300600000000": item.RAION.Value = "09"; break;
                                case "7301600000000": item.RAION.Value = "21"; break;
                                default: item.RAION.Value = "01"; break;
                            }
                            break;
                        case '7':
                            switch (b4)
                            {
                                case "7300700000000": item.RAION.Value = "10"; break;
                                case "7301700000000": item.RAION.Value = "22"; break;
                                default: item.RAION.Value = "01"; break;
                            }
                            break;
                        case '8':
                            switch (b4)
                            {
                                case "7300800000000": item.RAION.Value = "12"; break;
                                case "7301800000000": item.RAION.Value = "23"; break;
                                default: item.RAION.Value = "01"; break;
                            }
                            break;
                        case '9':
                            switch (b4)
                            {
                                case "7300900000000": item.RAION.Value = "13"; break;
                                case "7301900000000": item.RAION.Value = "24"; break;
                                default: item.RAION.Value = "01"; break;
                            }
                            break;
                        case '0':
                            switch (b4)
                            {
                                case "7301000000000": item.RAION.Value = "14"; break;
                                case "7302000000000": item.RAION.Value = "26"; break;
                                default: item.RAION.Value = "01"; break;
                            }
                            break;
                        default: item.RAION.Value = "01"; break;
                    }
                }
                else
                    item.RAION.Value = "01";

                // KATEG mirrors the register's social category, and WORKPLACE is set only when the
                // patient has a job.
                item.KATEG.Value = reg.SocialCategory.Value;
                PATIENT_JOB pj = p.GetAttribute(PATIENT.sipJob) as PATIENT_JOB;
                if (pj != null)
                {
                    item.WORKPLACE.Value = pj.WorkPlace.Value;
                }
                // TR is set to null explicitly, KSG is set to 0 only when TYPER is 1 and stays
                // unset otherwise, and KODPRICH is always 0.
                item.TR.IsNull = true;
                item.CODVR.Value = ps.Code.IsNull ? string.Empty : ps.Code.Value;
                if (item.TYPER.Value == 1)
                {
                    item.KSG.Value = 0;
                }
                item.KODPRICH.Value = 0;
                // One-character speciality codes are padded with a leading 0, e.g. "7" becomes
                // "07", and the same value goes to COD_OTD and V_MU, both 2 characters wide in the
                // DBF.
                if (ps.Speciality != null)
                {
                    item.COD_OTD.Value = item.V_MU.Value = ps.Speciality.CodeMz.Value.Length == 1 ? "0" + ps.Speciality.CodeMz.Value : ps.Speciality.CodeMz.Value;
                }
                // SNILS values are copied only when they are not blank after trimming, and the
                // value is copied untrimmed.
                if (p.SNILS.SnilsID.Value.Trim().Length > 0)
                {
                    item.SS.Value = p.SNILS.SnilsID.Value;
                }
                if (ps.Worker.Snils.Value.Trim().Length > 0)
                {
                    item.SSD.Value = ps.Worker.Snils.Value;
                }
                // Only the first medical certificate of the event supplies the sick-list open and
                // close dates.
                if (ae.MedicalCertificates.Count > 0)
                {
                    MEDICAL_CERTIFICATE med = (MEDICAL_CERTIFICATE)ae.MedicalCertificates[0];
                    if (med.GetAttribute(MEDICAL_CERTIFICATE.siaOpenDate) != null)
                    {
                        item.D_LISTIN.Value = ((DateTime)med.GetAttribute(MEDICAL_CERTIFICATE.siaOpenDate));
                    }
                    if (med.MedicalCertificateClose != null)
                    {
                        item.D_LISTOUT.Value = med.MedicalCertificateClose.DateClose.Value;
                    }
                }
                // PENSION is 1 for the social status codes "4.1" and "4.2" and 2 for every other
                // code.
                item.PENSION.Value = p.SocialStatus.Code.Value == "4.1" || p.SocialStatus.Code.Value == "4.2" ? 1 : 2;
                item.N_MK.Value = card.Number.Value;
                
                // Picks the program item code: the first item in priority order whose Criteria is
                // empty or whose Condition evaluates to true for the visit; when none matches, an
                // error is recorded.
                foreach (WARRANTY_PROGRAM_ITEM pgi in pg.WarrantyProgramItems)
                {
                    if (pgi.Criteria.IsEmpty || (bool)pgi.Condition.Evaluate(bo))
                    {
                        item.KodPgg.Value = pgi.Code.Value;
                        break;
                    }
                }
                if (item.KodPgg.IsNull)
                    errb.AppendLine("Не найден соответствующий элемент ПГГ");

                // The collected errors replace Error as one text, with a line break after each
                // message; FillItem then appends its own messages.
                if (errb.Length > 0)
                {
                    item.Error.Value = errb.ToString();
                }

                return item;
            }
        }

        /// <summary>
        /// Contract between the helper and a source entity. Entity keys the builder and names the
        /// entity the query reads, and the three paths locate the event, post and date on a source
        /// object. Filter and RequiredAttributes extend the query, and FillItem completes an item
        /// after CreateReestrItem.
        /// </summary>
        public interface IReestrItemBuilder
        {
            string Entity { get; }
            Path EventPath { get; }
            Path PostPath { get; }
            Path DatePath { get; }
            Lexem Filter { get; }
            PathsList RequiredAttributes { get; }
            void FillItem(BaseObject bo, BaseObject item);
        }
    }
}
