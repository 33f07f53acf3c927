/*
 * Builds a claims register for a NORRIRIA_REESTR object in one of two ways, chosen by the process
 * name. The DBF process loads the register's stored items, derives DBF column definitions from the
 * item entity's upper-case attributes, writes the table to a temporary folder and returns its
 * bytes. The register process makes MakeNorririaReestrHelper query matching service results and
 * turn each into a register item, writing conversion problems into a shared semicolon-separated
 * text. Validation errors are added to that same text. Any error row makes the text the output;
 * otherwise a new register is saved with its items and a stored procedure in one batch.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Description.Realization;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using VCLib.DBF;
using VCLib.Extensions.BaseObject;
using PriteTra.Server.Holders;
using AKUZ.Entities;
using System.Xml.Serialization;
using Path = PriteTra.Expression.Path;
namespace AKUZ.Server
{
    class CreateNorririaReestrProcessHandler : BaseHandler
    {
        
        public CreateNorririaReestrProcessHandler() : base() {}
        
        /// <summary>
        /// Keeps the base keys and adds both process names for the "AKUZ.NORRIRIA_REESTR" entity,
        /// so this handler receives both kinds of request; Prepare tells them apart by
        /// process.Name.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> list = base.GetProcessKeys();
            list.Add(new ProcessKey("CreateNorririaRegisterProcess", "AKUZ.NORRIRIA_REESTR"));
            list.Add(new ProcessKey("CreateNorririaRegisterDbfProcess", "AKUZ.NORRIRIA_REESTR"));
            return list;
        }
        /// <summary>
        /// Dispatches on process.Name; a name other than the two registered ones leaves
        /// processOutput untouched.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            NORRIRIA_REESTR reestr = (NORRIRIA_REESTR)process.Object;
            if (process.Name == "CreateNorririaRegisterDbfProcess")
            {
                // The items are selected by the register's primary key through their register
                // link, together with a criterion comparing the error code with a null constant.
                Criteria c = new Criteria();
                c.Add(new Criterion(new Path(NORRIRIA_REESTR_ITEM.sipNorririaReestr, NORRIRIA_REESTR.siaNorririaReestrID), new ConstOperand(reestr.PrimaryKey)));
                c.Add(new Criterion(new Path(NORRIRIA_REESTR_ITEM.sichErrorCode), new ConstOperand((ConstOperand)null)));
                Query cr = new Query("AKUZ.NORRIRIA_REESTR_ITEM", c);
                PathsCollection norririaAttrs = new PathsCollection();
                // Step.All requests every attribute, because the DBF writer reads the item columns
                // from these rows.
                norririaAttrs.Add(new Path(Step.All));
                cr.ReturnAttributes = norririaAttrs;
                cr.TempTableMode = true;
                QueryResult qr = cr.Run();
                // Abort is called with "register not found"; the lines after it run only if Abort
                // returns.
                if (qr.Count == 0)
                {
                    process.Abort("Счет-реестр не найден в базе данных");
                }
                //Узнаем ширину
                List<DBFField> fields = new List<DBFField>();
                NativeDbType nativeDbType;
                // Only attributes whose name is already entirely upper case become DBF columns: a
                // name like "KOD_USL" equals its ToUpperInvariant form and is kept, while a
                // mixed-case name such as "EventServiceResult" is skipped.
                foreach (IAttributeDescription box in BaseObject.GetObjectDescription("AKUZ.NORRIRIA_REESTR_ITEM").Attributes.Values)
                {
                    if (box.Name == box.Name.ToUpperInvariant())
                    {
                        string nm = box.Name;
                        // The attribute FILENAME is written to the DBF under the column name FILE;
                        // every other column keeps the attribute name.
                        if (nm == "FILENAME")
                        {
                            nm = "FILE";
                        }
                        // Maps the entity data type to a DBF type; any other type throws, which
                        // ends the whole DBF export before any file is created.
                        switch (box.Type)
                        {
                            case DataType.Decimal:
                                nativeDbType = NativeDbType.Numeric;
                                break;
                            case DataType.Integer:
                                nativeDbType = NativeDbType.Integer;
                                break;
                            case DataType.String:
                                nativeDbType = NativeDbType.Char;
                                break;
                            case DataType.DateTime:
                                nativeDbType = NativeDbType.Date;
                                break;
                            case DataType.Double:
                                nativeDbType = NativeDbType.Double;
                                break;
                            default:
                                throw new Exception("Нераспознанный тип: " + box.Type.ToString());
                        }
                        // Date columns take no size argument.
                        if (nativeDbType == NativeDbType.Date)
                        {
                            fields.Add(new DBFField(nm, nativeDbType));
                        }
                        else if (nativeDbType == NativeDbType.Double)
                        {
                            // Double attributes become Numeric columns. NumericScale or
                            // NumericPrecision equal to -1 counts as not set. With a scale, both
                            // precision and scale are passed; with only a precision, precision
                            // alone; with neither, the export throws.
                            IValueAttributeDescription tmp = (IValueAttributeDescription)box;
                            if (tmp.NumericScale != -1)
                            {
                                fields.Add(new DBFField(nm, NativeDbType.Numeric, tmp.NumericPrecision, tmp.NumericScale));
                            }
                            else if (tmp.NumericPrecision != -1)
                            {
                                fields.Add(new DBFField(nm, NativeDbType.Numeric, tmp.NumericPrecision));
                            }
                            else
                            {
                                throw new Exception("Не указана длина поля: " + nm);
                            }
                        }
                        else if (nativeDbType == NativeDbType.Numeric || nativeDbType == NativeDbType.Integer)
                        {
                            // Numeric and Integer columns get one size argument, taken from the
                            // attribute's NumericScale.
                            fields.Add(new DBFField(nm, nativeDbType, ((IValueAttributeDescription)box).NumericScale));
                        }
                        else
                        {
                            // Every remaining case here is Char, sized by the attribute's
                            // CharacterMaximumLength.
                            fields.Add(new DBFField(nm, nativeDbType, ((IValueAttributeDescription)box).CharacterMaximumLength));
                        }
                    }
                }
                // A fresh GUID-named folder under the system temp path keeps concurrent exports
                // from writing to the same REESTR.DBF.
                string tmpDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
                Directory.CreateDirectory(tmpDir);
                try
                {
                    EntityDbfCreator cdbf = new EntityDbfCreator("AKUZ.NORRIRIA_REESTR_ITEM", 201, qr, fields, null);
                    cdbf.DbfName = "REESTR.DBF";
                    // CreateTable returns the path of the written file; its bytes become the
                    // output stored under this process.
                    string tmpPath = cdbf.CreateTable(tmpDir);
                    processOutput[process] = File.ReadAllBytes(tmpPath);
                }
                finally
                {
                    // Directory.Delete without recursion needs an empty folder, so the files are
                    // deleted first. Any cleanup failure is swallowed, so it cannot replace the
                    // result or the exception from the try block.
                    try
                    {
                        foreach (string f in Directory.GetFiles(tmpDir))
                        {
                            File.Delete(f);
                        }
                        Directory.Delete(tmpDir);
                    }
                    catch { /*ну хоть что то*/ }
                }
            }
            else if (process.Name == "CreateNorririaRegisterProcess")
            {
                try
                {
                    // Progress runs 0, 1, 25 (set inside the helper), 70, 80 and finally 100.
                    process.SetProcesStatus(0, "Подготовка параметров");
                    // The helper reads DmsContract, DateBegin and DateEnd from this fetched clone,
                    // while the save below writes to the original reestr.
                    NORRIRIA_REESTR reestrClone = (NORRIRIA_REESTR)reestr.Clone();
                    reestrClone.FetchAttributes = new PathsCollection();
                    reestrClone.FetchAttributes.Add(NORRIRIA_REESTR.sipLpuMain);
                    reestrClone.FetchAttributes.Add(NORRIRIA_REESTR.siaDateBegin);
                    reestrClone.FetchAttributes.Add(NORRIRIA_REESTR.siaDateEnd);
                    reestrClone.Fetch();
                    process.SetProcesStatus(1, "Формирование данных");
                    StringBuilder builder = new StringBuilder();
                    // Header row of the error report: card number, service, field, value and
                    // error, each quoted and separated by semicolons.
                    builder.AppendLine("\"Номер карты\";\"Услуга\";\"Поле\";\"Значение\";\"Ошибка\"");
                    // The header length is remembered so that any row appended later, by the
                    // helper or by validation, shows up as extra length at the check below.
                    int lengthAppendedHeader = builder.Length;
                    // The helper receives the same builder, so its conversion errors and the
                    // validation errors end up in one report.
                    MakeNorririaReestrHelper mcrh = new MakeNorririaReestrHelper(process, reestrClone, builder);
                    List<NORRIRIA_REESTR_ITEM> toReestr = mcrh.CreateReestr();
                    process.SetProcesStatus(70, "Проверка");
                    foreach (NORRIRIA_REESTR_ITEM cri in toReestr)
                    {
                        // Each validation error entry maps an attribute name to a message and
                        // produces one report row. The row carries the ambulance card number, the
                        // service as "code|name", the attribute's description and current value,
                        // and the message.
                        ValidateErrorsCollection col = cri.Validate();
                        if (col != null && col.Count > 0)
                        {
                            foreach (KeyValuePair<KernelId, Dictionary<string, string>> pair1 in col)
                            {
                                foreach (KeyValuePair<string, string> pair in pair1.Value)
                                {

                                    IAttributeDescription desc = cri.Description.Attributes[pair.Key];
                                    builder.AppendLine(
                                        string.Format("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\"",
                                            cri.GetAttributeAsString(new Path(NORRIRIA_REESTR_ITEM.sipEventServiceResult,
                                                EVENT_SERVICE_RESULT.sipEventService, EVENT_SERVICE.sipAmbulanceEvent,
                                                EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber)), cri.EventServiceResult.ServiceCode.Value + "|" + cri.EventServiceResult.ServiceName.Value,
                                            desc.Description, cri.GetAttributeAsString(new StepString(desc.Name)),
                                            pair.Value.ToString()));
                                }
                            }
                        }
                    }
                    // If the builder holds anything beyond the header, the report text is returned
                    // under the empty key. Returning here also skips the later true result and
                    // leaves everything unsaved.
                    if (builder.Length > lengthAppendedHeader)
                    {
                        process.SetProcesStatus(100, "Ошибка!");
                        processOutput[string.Empty] = builder.ToString();
                        return;
                    }
                    // Only a register that is still new gets saved; for an existing one the items
                    // are built and checked but nothing is written, and the output is true.
                    if (reestrClone.IsNew)
                    {
                        reestr.MakeTime.Value = DateTime.Now;
                        // MakeDate is filled from the date part of MakeTime only when it is empty,
                        // so a preset date is kept.
                        if (reestr.MakeDate.IsNull)
                        {
                            reestr.MakeDate.Value = reestr.MakeTime.Date;
                        }

                        reestr.Users = (USERS) ParametersHolder.GetCurrentUserSt();
                        // With no items, the new register is not inserted at all.
                        if (toReestr.Count > 0)
                        {
                            process.SetProcesStatus(80, "Сохранение");
                            #region Сохранение в базе MakeReestr
                            NORRIRIA_REESTR tmpReestr = reestr.GetTheSame<NORRIRIA_REESTR>(null);

                            // The batch first inserts the register, then each item linked to
                            // tmpReestr, then calls sp_UpdateNorririaReestrItems with the
                            // register's primary key. Items reference the register, so it has to
                            // come first.
                            Process blankProcess = new Process("BLANK_PROCESS");
                            //сначала сохранение нового реестра
                            blankProcess.Add(KernelInsertProcess.Create(reestr));
                            //потом приравнивание реестра к услугам
                            for (int i = 0; i < toReestr.Count; i++)
                            {
                                NORRIRIA_REESTR_ITEM item = toReestr[i];
                                item.NorririaReestr = tmpReestr;
                                blankProcess.Add(KernelInsertProcess.Create(item));
                            }
                            //и обновление Проводки услуги
                            blankProcess.GetTransactionProcess(false).Add(ExecStoredProcedureProcess.Create("sp_UpdateNorririaReestrItems",
                                new Hashtable()
                                {
                                    {"ReestrId", reestr.PrimaryKey}
                                }));
                            // Nothing is written before this Run; all inserts and the procedure
                            // call happen here.
                            blankProcess.Run();
                        }


                        #endregion
                    }

                    process.SetProcesStatus(100, "Готово");
                }
                catch (Exception ex)
                {
                    // Any exception during building, checking or saving sets the status to error
                    // and aborts with the exception attached.
                    process.SetProcesStatus(100, "Ошибка!");
                    process.Abort("Произошла ошибка при формировании реестра.", ex);
                }
                // Reached after a save, after a check on an existing register, or after the catch
                // if Abort returns; the report path returns earlier.
                processOutput[string.Empty] = true;
            }
        }
        /// <summary>
        /// Builds register items from service results. Conversion problems go into the shared
        /// builder as report rows instead of stopping the run.
        /// </summary>
        private class MakeNorririaReestrHelper
        {
            private NORRIRIA_REESTR Reestr;
            private Process Proc;
            private StringBuilder ErrBuilder;
            public MakeNorririaReestrHelper(Process p, NORRIRIA_REESTR cr, StringBuilder errBuilder)
            {
                this.Reestr = cr;
                this.Proc = p;
                this.ErrBuilder = errBuilder;
            }

            /// <summary>
            /// Entity queried for candidate service results.
            /// </summary>
            string Entity => "AKUZ.EVENT_SERVICE_RESULT";

            /// <summary>
            /// Path from a service result through its event service and ambulance event to the
            /// ambulance card. It is used as a returned attribute and read back in GetReeItem.
            /// </summary>
            Path AmbulanceCardPath => new Path(EVENT_SERVICE_RESULT.sipEventService, EVENT_SERVICE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard);

            /// <summary>
            /// Rebuilt on each access. Results must fall between DateBegin and DateEnd and have
            /// status 1. Their contract's LpuMain must equal that of the register's DmsContract.
            /// The link to a register item is compared with an empty constant. The OR group accepts
            /// a DMS_CONTRACT with the register contract's organization, or a PHYSICAL_CONTRACT
            /// whose inner contract has that organization.
            /// </summary>
            Criteria Condition
            {
                get
                {
                    Criteria c = new Criteria();
                    c.Add(new Criterion(new Path(EVENT_SERVICE_RESULT.siaDate), new ConstOperand(new DateTime[] {Reestr.DateBegin.Value, Reestr.DateEnd.Value }), CriterionOperator.Between));
                    Criteria orC = new Criteria(ConditionType.Or);

                    Criteria dmsApplyC = new Criteria();
                    dmsApplyC.Add(new Criterion(new Path(EVENT_SERVICE_RESULT.sipEventService, EVENT_SERVICE.sipContract, BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription(DMS_CONTRACT._Entity).Index)));
                    dmsApplyC.Add(new Criterion(new Path(EVENT_SERVICE_RESULT.sipEventService, EVENT_SERVICE.sipContract, CONTRACT.sipOrganization), new BaseObjectOperand(((CONTRACT)Reestr.DmsContract).Organization)));
                    orC.Add(dmsApplyC);

                    Criteria phyApplyC = new Criteria();
                    phyApplyC.Add(new Criterion(new Path(EVENT_SERVICE_RESULT.sipEventService, EVENT_SERVICE.sipContract, BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription(PHYSICAL_CONTRACT._Entity).Index)));
                    phyApplyC.Add(new Criterion(new Path(EVENT_SERVICE_RESULT.sipEventService, EVENT_SERVICE.sipContract, new StepAs(PHYSICAL_CONTRACT._Entity), PHYSICAL_CONTRACT.sipContract, CONTRACT.sipOrganization), new BaseObjectOperand(((CONTRACT)Reestr.DmsContract).Organization)));
                    orC.Add(phyApplyC);

                    c.Add(new Criterion(new Path(EVENT_SERVICE_RESULT.sipEventService, EVENT_SERVICE.sipContract, CONTRACT.sipLpuMain), new BaseObjectOperand(((CONTRACT)Reestr.DmsContract).LpuMain)));

                   
                    c.Add(orC);
                    c.Add(new Criterion(new Path(EVENT_SERVICE_RESULT.silNorririaReestrItem), new ConstOperand()));
                  
                    c.Add(new Criterion(new Path(EVENT_SERVICE_RESULT.sichStatus), new ConstOperand(1)));
                    return c;
                }
            }

            /// <summary>
            /// Lists the attributes loaded with each result, matching what GetReeItem and the
            /// validation report read. That includes the patient's DMS policy, policy names, dates
            /// and contract number, the card number, the service code, name, date and MKB, the
            /// total cost, the post code, and the contract number reached directly or through a
            /// physical contract.
            /// </summary>
            PathsCollection ReqAttrs
            {
                get
                {
                    PathsCollection r = new PathsCollection();
                    r.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipDmsPolicy));
                    r.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, BaseObject.SSDisplayName));
                    r.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaIssueDate));
                    r.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaValidThrough));
                    r.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaLastName));
                    r.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaFirstName));
                    r.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.DMS_POLICY"), DMS_POLICY.sipDmsContract, CONTRACT.siaNumber));
                    r.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.siaNumber));

                    r.Add(new Path(EVENT_SERVICE_RESULT.siaServiceCode));
                    r.Add(new Path(EVENT_SERVICE_RESULT.siaServiceName));
                    r.Add(new Path(EVENT_SERVICE_RESULT.siaDate));
                    r.Add(new Path(EVENT_SERVICE_RESULT.siaMkb));
                    r.Add(new Path(EVENT_SERVICE_RESULT.sipEventService, EVENT_SERVICE.siaServiceTotalCost));
                    r.Add(new Path(EVENT_SERVICE_RESULT.sipPost, POST.siaCode));

                    r.Add(new Path(EVENT_SERVICE_RESULT.sipEventService, EVENT_SERVICE.sipContract, CONTRACT.siaNumber));
                    r.Add(new Path(EVENT_SERVICE_RESULT.sipEventService, EVENT_SERVICE.sipContract, new StepAs(PHYSICAL_CONTRACT._Entity), PHYSICAL_CONTRACT.sipContract, CONTRACT.siaNumber));
                    r.Add(AmbulanceCardPath);
                    return r;
                }
            }
            /// <summary>
            /// Each read of this property runs a new query; CreateReestr reads it once.
            /// </summary>
            QueryResult Query
            {
                get
                {
                    Query q = new Query(Entity, Condition);
                    q.ReturnAttributes = ReqAttrs;
                    q.TempTableMode = true;
                    return q.Run();

                }
            }
            /// <summary>
            /// Returns one item per service result, in the query's order. Items with conversion
            /// errors are still included, and their problems are already in the report.
            /// </summary>
            public List<NORRIRIA_REESTR_ITEM> CreateReestr()
            {
                Proc.SetProcesStatus(25, "Выполняется поиск необходимых (Проводка услуги)..");
                List<NORRIRIA_REESTR_ITEM> toR = new List<NORRIRIA_REESTR_ITEM>();
                QueryResult qr = this.Query;
                if (qr.Count == 0)
                {
                    // Abort is called with "no service postings found for the period"; the loop
                    // below handles an empty result without adding items.
                    Proc.Abort("За указанный период не найдено ни одного 'Проводка услуги'");
                }
                foreach (EVENT_SERVICE_RESULT res in qr)
                {
                    toR.Add(GetReeItem(res));
                }
                return toR;
            }

            /// <summary>
            /// Fills the DBF-style fields of a new item from one result. For each field that cannot
            /// be derived, it appends a report row with the card number and "code|name" and leaves
            /// the field unset.
            /// </summary>
            private NORRIRIA_REESTR_ITEM GetReeItem(EVENT_SERVICE_RESULT result)
            {
                NORRIRIA_REESTR_ITEM cri = (NORRIRIA_REESTR_ITEM)NORRIRIA_REESTR_ITEM.GetInstance("AKUZ.NORRIRIA_REESTR_ITEM", true);
                int intValue;
                AMBULANCE_CARD card = (AMBULANCE_CARD)result.GetAttribute(this.AmbulanceCardPath);
                // The DMS policy is chosen for the date part of the service date; when there is
                // none, DOG_DMS, POL_DMS, FAM and NAME stay unset.
                DMS_POLICY dmsPolicy = card.Patient.GetPolicyDMS(result.Date.Date);
                if (dmsPolicy == null)
                {
                    this.AppendError(card.Number.Value, result.ServiceCode.Value + "|" + result.ServiceName.Value, "Номер полиса ДМС", "NULL", ErrsEnum.NULL_FIELD_VALUE);
                }
                else
                {
                    if (dmsPolicy.DmsContract != null)
                    {
                        cri.DOG_DMS.Value = ((CONTRACT)dmsPolicy.DmsContract).Number.Value;
                    }
                    // The policy number must parse as an int to become POL_DMS; for example
                    // "00123" gives 123, while any letter makes it a format error.
                    if (int.TryParse(dmsPolicy.Number.Value, out intValue))
                    {
                        cri.POL_DMS.Value = intValue;
                    }
                    else
                    {
                        this.AppendError(card.Number.Value, result.ServiceCode.Value + "|" + result.ServiceName.Value, "Номер полиса ДМС", dmsPolicy.Number.Value, ErrsEnum.INCORRECT_FORMAT);
                    }
                }
                // DOGOVOR always comes from the register's own contract, while DOG_DMS comes from
                // the patient's policy or the service's contract.
                cri.DOGOVOR.Value = ((CONTRACT)this.Reestr.DmsContract).Number.Value;
                cri.DATIN.Value = result.Date.Date;
                // KOD_USL comes from the second and third characters of the service code, and
                // KOD_PR below from the first. For a code such as "512", that gives 12 and 5. A
                // code shorter than three characters makes Substring throw, which reaches the
                // catch in Prepare.
                if (int.TryParse(result.ServiceCode.Value.Substring(1, 2), out intValue))
                {
                    cri.KOD_USL.Value = intValue;
                }
                else
                {
                    this.AppendError(card.Number.Value, result.ServiceCode.Value + "|" + result.ServiceName.Value, result.ServiceCode.Description.Description, result.ServiceCode.Value, ErrsEnum.INCORRECT_FORMAT + " (второй символ)");
                }
                // The unboxing cast needs the total cost to be stored as a decimal; any other
                // boxed type throws.
                cri.TARIF.Value = (decimal)result.EventService.GetAttribute(EVENT_SERVICE.siaServiceTotalCost);
                cri.WID_OBSL.Value = result.ServiceName.Value;
                cri.KOD_OBSL.Value = result.ServiceCode.Value;
                // KOD_VR is the post code parsed as an int.
                if (int.TryParse(result.Post.Code.Value, out intValue))
                {
                    cri.KOD_VR.Value = intValue;
                }
                else
                {
                    this.AppendError(card.Number.Value, result.ServiceCode.Value + "|" + result.ServiceName.Value, result.Post.Code.Description.Description, result.Post.Code.Value, ErrsEnum.INCORRECT_FORMAT);
                }
                if (int.TryParse(result.ServiceCode.Value.Substring(0, 1), out intValue))
                {
                    cri.KOD_PR.Value = intValue;
                }
                else
                {
                    this.AppendError(card.Number.Value, result.ServiceCode.Value + "|" + result.ServiceName.Value, result.ServiceCode.Description.Description, result.ServiceCode.Value, ErrsEnum.INCORRECT_FORMAT + " (первый символ)");
                }
                // Only the first dot is removed from the MKB code, so "J06.9" becomes "J069"; a
                // missing code is reported as null.
                if (!result.Mkb.IsNull)
                {
                    intValue = result.Mkb.Value.IndexOf('.');
                    if (intValue != -1)
                    {
                        cri.DIAGN.Value = result.Mkb.Value.Remove(intValue, 1);
                    }
                    else
                    {
                        cri.DIAGN.Value = result.Mkb.Value;
                    }
                }
                else
                {
                    this.AppendError(card.Number.Value, result.ServiceCode.Value + "|" + result.ServiceName.Value, "Код МКБ", "NULL", ErrsEnum.NULL_FIELD_VALUE);
                }
                // When the policy gave no contract number, the service's own contract is used. A
                // physical contract supplies its inner contract's number and reports an error if
                // there is none. A plain contract supplies its number. No contract at all is
                // reported.
                if (cri.DOG_DMS.IsNull)
                {
                    if (result.EventService.Contract is PHYSICAL_CONTRACT)
                    {
                        if (((PHYSICAL_CONTRACT)result.EventService.Contract).Contract != null)
                        {
                            cri.DOG_DMS.Value = ((CONTRACT)((PHYSICAL_CONTRACT)result.EventService.Contract).Contract).Number.Value;
                        }
                        else
                        {
                            this.AppendError(card.Number.Value, result.ServiceCode.Value + "|" + result.ServiceName.Value, "Договор ДМС", "NULL", ErrsEnum.NULL_FIELD_VALUE);
                        }
                    }
                    else if (result.EventService.Contract != null)
                    {
                        cri.DOG_DMS.Value = ((CONTRACT)result.EventService.Contract).Number.Value;
                    }
                    else
                    {
                        this.AppendError(card.Number.Value, result.ServiceCode.Value + "|" + result.ServiceName.Value, "Номер договора ДМС", "NULL", ErrsEnum.NULL_FIELD_VALUE);
                    }
                }
                // KOD_LPU is the organization code of the register's contract and must parse as an
                // int.
                if (int.TryParse(((CONTRACT)this.Reestr.DmsContract).Organization.Code.Value, out intValue))
                {
                    cri.KOD_LPU.Value = intValue;
                }
                else
                {
                    this.AppendError(card.Number.Value, result.ServiceCode.Value + "|" + result.ServiceName.Value, ((CONTRACT)this.Reestr.DmsContract).Organization.Code.Description.Description, ((CONTRACT)this.Reestr.DmsContract).Organization.Code.Value, ErrsEnum.INCORRECT_FORMAT);
                }
                cri.EventServiceResult = result;
                // Surname and first name are taken from the policy only when one was found.
                if (dmsPolicy != null)
                {
                    cri.FAM.Value = dmsPolicy.LastName.Value;
                    cri.NAME.Value = dmsPolicy.FirstName.Value;
                }
                return cri;
            }
            /// <summary>
            /// Writes one report row in the same quoted, semicolon-separated layout as the header
            /// in Prepare.
            /// </summary>
            void AppendError(string ambCardNum, string service, string field, string value, string error)
            {
                this.ErrBuilder.AppendLine(string.Format("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\"", ambCardNum, service, field, value, error));
            }

        }//MakeNorririaReestrHelper
    }
}
