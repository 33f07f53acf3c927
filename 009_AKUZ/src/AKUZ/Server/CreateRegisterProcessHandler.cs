/*
 * Server-side handler for three register processes; Prepare picks the work by process.Name.
 * CreateRegisterDbfProcess queries a saved register with its items and writes item rows, extra
 * item rows and one header row into three DBF files in a fresh temp folder. It then packs those
 * files with 7za into one archive that goes into the process output. CreateRegisterProcess runs
 * the nested builders over a main register's contract data and validates the built items into CSV
 * error text, then inserts either a new main register or a correction register holding only
 * changed items. DetachRegisterItemsProcess clears the Register link of items chosen by order
 * number.
 */
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Server.Holders;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using VCLib.Common;
using VCLib.DBF;
using VCLib.Extensions.BaseObject;


namespace AKUZ.Server
{
    /// <summary>
    /// Handler registered through GetProcessKeys; Initialize must run before Prepare because the
    /// builders created in Prepare read the enum holder it stores.
    /// </summary>
    internal class CreateRegisterProcessHandler : PriteTra.Common.BaseHandler
    {
        /// <summary>
        /// Component info for the enum holder, filled by Initialize and passed to
        /// MakeRegisterMainHelper and to the two visit builders, which call Get&lt;EnumHolder&gt;()
        /// on it once in their constructors.
        /// </summary>
        private VCLib.Common.ComponentInfo _enumHolder;

        /// <summary>
        /// The base initialization runs first, then the enum holder component is looked up through
        /// the provider by BaseEnumHolder.Key and kept for every later Prepare call.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
        }

        /// <summary>
        /// Extends the base key list instead of replacing it: two process names bind to the
        /// REGISTER entity and the detach process binds to REGISTER_MAIN, so Prepare can see any of
        /// the three names.
        /// </summary>
        public override System.Collections.Generic.List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            List<PriteTra.Common.ProcessKey> result = base.GetProcessKeys();
            result.Add(new PriteTra.Common.ProcessKey("CreateRegisterProcess", "AKUZ.REGISTER"));
            result.Add(new PriteTra.Common.ProcessKey("CreateRegisterDbfProcess", "AKUZ.REGISTER"));
            //DetachRegisterItemsProcess
            result.Add(new PriteTra.Common.ProcessKey("DetachRegisterItemsProcess", "AKUZ.REGISTER_MAIN"));
            return result;
        }

        /// <summary>
        /// Single dispatcher for all three processes; a process name other than the three listed
        /// leaves Prepare with no effect. For the DBF export, results go to processOutput keyed by
        /// the process. The create branch writes to the empty-string key, either error CSV text or
        /// an item count.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // The cast runs before the name check, so every process routed here must carry a
            // REGISTER (or subtype) as its object, even the detach process that only needs it as a
            // query operand.
            AKUZ.Entities.REGISTER register = (AKUZ.Entities.REGISTER)process.Object;
            // DBF export: read the register and its items in one query, build row arrays by field
            // name, write three DBF files, pack them and always remove the temp folder afterwards.
            if (process.Name == "CreateRegisterDbfProcess")
            {
                // Return-attribute tree for the query; the top level asks only for MakeDate, and
                // nested collections add attributes per subtype and per item collection.
                PriteTra.Expression.PathsCollection pc = new PriteTra.Expression.PathsCollection();
                pc.Add(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER.siaMakeDate));
                PriteTra.Expression.PathsCollection pc1 = new PriteTra.Expression.PathsCollection();
                // Main-register attributes needed for the header row and for the VMP_TAR decision:
                // contract type, branch code through the users link, number, period bounds, code
                // and file version.
                pc1.Add(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_MAIN.sipContract,
                    AKUZ.Entities.CONTRACT.sichContractType));
                pc1.Add(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER.sipUsers,
                    AKUZ.Entities.USERS.sipBranch, AKUZ.Entities.BRANCH.siaTFomsCode));
                pc1.Add(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_MAIN.siaNumber));
                pc1.Add(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_MAIN.siaDateBegin));
                pc1.Add(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_MAIN.siaDateEnd));
                pc1.Add(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_MAIN.siaCode));
                pc1.Add(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_MAIN.siaFileVersion));
                // The same pc1 is attached twice: once under the REGISTER_MAIN cast and once under
                // REGISTER_CORR followed by its RegisterMain link, so a correction register brings
                // back its main register's header data too.
                pc.GetCollection(new PriteTra.Expression.StepAs("AKUZ.REGISTER_MAIN")).Add(pc1);
                pc.GetCollection(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.REGISTER_CORR"),
                    AKUZ.Entities.REGISTER_CORR.sipRegisterMain)).Add(pc1);

                // Item return attributes, built from the V2 item description so new upper-case
                // attributes are fetched without editing this list.
                PriteTra.Expression.PathsCollection pc2 = new PriteTra.Expression.PathsCollection();
                IObjectDescription objD = PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.REGISTER_ITEM_V2");
                foreach (IAttributeDescription attrD in objD.Attributes.Values)
                {
                    // Only names equal to their upper-invariant form pass; for example "FAM"
                    // passes while "strah_or" fails, which is why strah_or is added explicitly
                    // just below.
                    if (attrD.Name == attrD.Name.ToUpperInvariant())
                    {
                        pc2.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.REGISTER_ITEM_V2"), new PriteTra.Expression.StepString(attrD.Name)));
                    }
                }
                pc2.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.REGISTER_ITEM_V2"),
                    AKUZ.Entities.REGISTER_ITEM_V2.siastrah_or));
                // Step.All pulls every attribute of the linked extra item, which the k_ino row
                // mapping later reads by attribute name.
                pc2.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.REGISTER_ITEM_V2"),
                    AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, PriteTra.Expression.Step.All));
                // Base REGISTER_ITEM attributes that the fallback switch below reads: patient
                // code, service date, quantity, order number and cost.
                pc2.Add(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM.siaPatientCode));
                pc2.Add(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM.siaServiceDate));
                pc2.Add(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM.siaQuantity));
                pc2.Add(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM.siaOrderNum));
                pc2.Add(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM.siaCost));
                pc.GetCollection(AKUZ.Entities.REGISTER.sicRegisterItems).Add(pc2);

                // Query on the entity REGISTER with the process object's primary key, so the data
                // written comes from the stored register, not from the in-memory object passed in.
                PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.REGISTER", new PriteTra.Expression.Criterion(AKUZ.Entities.REGISTER.siaRegisterID, register.PrimaryKey));
                query.ReturnAttributes = pc;
                PriteTra.Common.QueryResult coll = query.Run();
                // No row for the key sends the process to Abort with a not-found message.
                if (coll.Count == 0)
                {
                    process.Abort("Счет-реестр не найден в базе данных");
                }
                // The first row is taken as the register; its runtime type (main or correction)
                // decides the attribute prefix used for the header row.
                AKUZ.Entities.REGISTER reg = (AKUZ.Entities.REGISTER)coll[0];

                //Формирование данных
                List<PriteTra.Common.BaseObject> collRegInos = new List<PriteTra.Common.BaseObject>();
                // Only REGISTER_ITEM_V2 items go into the export; items of any other REGISTER_ITEM
                // type are skipped by the type test below.
                List<AKUZ.Entities.REGISTER_ITEM_V2> regItems = new List<AKUZ.Entities.REGISTER_ITEM_V2>();
                foreach (AKUZ.Entities.REGISTER_ITEM regItem in reg.RegisterItems)
                {
                    if (regItem is AKUZ.Entities.REGISTER_ITEM_V2)
                    {
                        collRegInos.Add((regItem as AKUZ.Entities.REGISTER_ITEM_V2).RegisterItemIno);
                        regItems.Add(regItem as AKUZ.Entities.REGISTER_ITEM_V2);
                    }
                }

                // Header layout for k_set.dbf; the seven values written later into arr are placed
                // by index, so this order must match arr[0]..arr[6].
                List<VCLib.DBF.DBFField> field = new List<VCLib.DBF.DBFField>();
                field.Add(new VCLib.DBF.DBFField("KODLPU", NativeDbType.Char, 10));
                field.Add(new VCLib.DBF.DBFField("NOMRE", NativeDbType.Numeric, 3));
                field.Add(new VCLib.DBF.DBFField("DATRE", NativeDbType.Date));
                field.Add(new VCLib.DBF.DBFField("DATN", NativeDbType.Date));
                field.Add(new VCLib.DBF.DBFField("DATK", NativeDbType.Date));
                field.Add(new VCLib.DBF.DBFField("KOMU", NativeDbType.Char, 2));
                field.Add(new VCLib.DBF.DBFField("FILE_FRM", NativeDbType.Char, 10));

                // Layout of k_ree.dbf with 57 columns; each record array is created with
                // itemfield.Count slots, and slot j is filled for itemfield[j], so adding a field
                // here adds a slot automatically.
                List<VCLib.DBF.DBFField> itemfield = new List<VCLib.DBF.DBFField>();
                itemfield.Add(new VCLib.DBF.DBFField("KOD", NativeDbType.Char, 7));
                itemfield.Add(new VCLib.DBF.DBFField("TBK", NativeDbType.Char, 2));
                itemfield.Add(new VCLib.DBF.DBFField("POLIS", NativeDbType.Char, 30));
                itemfield.Add(new VCLib.DBF.DBFField("NOM_DOC", NativeDbType.Char, 16));
                itemfield.Add(new VCLib.DBF.DBFField("PR_DOC", NativeDbType.Numeric, 1));
                itemfield.Add(new VCLib.DBF.DBFField("FAM", NativeDbType.Char, 40));
                itemfield.Add(new VCLib.DBF.DBFField("NAME", NativeDbType.Char, 40));
                itemfield.Add(new VCLib.DBF.DBFField("OTCH", NativeDbType.Char, 40));
                itemfield.Add(new VCLib.DBF.DBFField("POL", NativeDbType.Char, 1));
                itemfield.Add(new VCLib.DBF.DBFField("DROD", NativeDbType.Date));
                itemfield.Add(new VCLib.DBF.DBFField("KODADR", NativeDbType.Char, 11));
                itemfield.Add(new VCLib.DBF.DBFField("RA_NP", NativeDbType.Char, 50));
                itemfield.Add(new VCLib.DBF.DBFField("STREET", NativeDbType.Char, 30));
                itemfield.Add(new VCLib.DBF.DBFField("HOUSE", NativeDbType.Numeric, 4));
                itemfield.Add(new VCLib.DBF.DBFField("HOUSELET", NativeDbType.Char, 1));
                itemfield.Add(new VCLib.DBF.DBFField("BLOCK", NativeDbType.Numeric, 2));
                itemfield.Add(new VCLib.DBF.DBFField("FLAT", NativeDbType.Numeric, 4));
                itemfield.Add(new VCLib.DBF.DBFField("FLATLET", NativeDbType.Char, 1));
                itemfield.Add(new VCLib.DBF.DBFField("SOC", NativeDbType.Char, 3));
                itemfield.Add(new VCLib.DBF.DBFField("CEL", NativeDbType.Char, 2));
                itemfield.Add(new VCLib.DBF.DBFField("RES_G", NativeDbType.Numeric, 2));
                itemfield.Add(new VCLib.DBF.DBFField("DLISTO", NativeDbType.Date));
                itemfield.Add(new VCLib.DBF.DBFField("DLISTZ", NativeDbType.Date));
                itemfield.Add(new VCLib.DBF.DBFField("RECEPT", NativeDbType.Char, 1));
                itemfield.Add(new VCLib.DBF.DBFField("GDE", NativeDbType.Char, 1));
                itemfield.Add(new VCLib.DBF.DBFField("LPU_IN", NativeDbType.Char, 10));
                itemfield.Add(new VCLib.DBF.DBFField("DATR1", NativeDbType.Date));
                itemfield.Add(new VCLib.DBF.DBFField("DATR", NativeDbType.Date));
                itemfield.Add(new VCLib.DBF.DBFField("KOD_PGG", NativeDbType.Char, 8));
                itemfield.Add(new VCLib.DBF.DBFField("MKB", NativeDbType.Char, 5));
                // Numeric fields with a second number carry decimals, e.g. KOL is width 7 with 2
                // decimals and K_TAR1 is width 8 with 5 decimals.
                itemfield.Add(new VCLib.DBF.DBFField("KOL", NativeDbType.Numeric, 7, 2));
                itemfield.Add(new VCLib.DBF.DBFField("STO", NativeDbType.Numeric, 9, 2));
                itemfield.Add(new VCLib.DBF.DBFField("HARAK", NativeDbType.Char, 1));
                itemfield.Add(new VCLib.DBF.DBFField("LPU_OUT", NativeDbType.Char, 10));
                itemfield.Add(new VCLib.DBF.DBFField("VID", NativeDbType.Char, 1));
                itemfield.Add(new VCLib.DBF.DBFField("KOD_V", NativeDbType.Numeric, 4));
                itemfield.Add(new VCLib.DBF.DBFField("KODV", NativeDbType.Char, 3));
                itemfield.Add(new VCLib.DBF.DBFField("PRVD", NativeDbType.Numeric, 4));
                itemfield.Add(new VCLib.DBF.DBFField("V_MU", NativeDbType.Numeric, 2));
                itemfield.Add(new VCLib.DBF.DBFField("PERVP", NativeDbType.Numeric, 1));
                itemfield.Add(new VCLib.DBF.DBFField("LGOT_F", NativeDbType.Logical, 1));
                itemfield.Add(new VCLib.DBF.DBFField("PROCH", NativeDbType.Char, 1));
                itemfield.Add(new VCLib.DBF.DBFField("P_NOM", NativeDbType.Numeric, 6));
                itemfield.Add(new VCLib.DBF.DBFField("FAM_R", NativeDbType.Char, 40));
                itemfield.Add(new VCLib.DBF.DBFField("NAME_R", NativeDbType.Char, 40));
                itemfield.Add(new VCLib.DBF.DBFField("OTCH_R", NativeDbType.Char, 40));
                itemfield.Add(new VCLib.DBF.DBFField("NOM_DOC_R", NativeDbType.Char, 16));
                itemfield.Add(new VCLib.DBF.DBFField("TIP_DOC_R", NativeDbType.Numeric, 1));
                // STRAH_OR is 40 characters wide; the mapping below truncates longer values to
                // this width.
                itemfield.Add(new VCLib.DBF.DBFField("STRAH_OR", NativeDbType.Char, 40));
                itemfield.Add(new VCLib.DBF.DBFField("OSOB_SL", NativeDbType.Char, 10));
                itemfield.Add(new VCLib.DBF.DBFField("K_TAR1", NativeDbType.Numeric, 8, 5));
                itemfield.Add(new VCLib.DBF.DBFField("K_TAR2", NativeDbType.Numeric, 8, 5));
                itemfield.Add(new VCLib.DBF.DBFField("FAP", NativeDbType.Char, 4));
                itemfield.Add(new VCLib.DBF.DBFField("TIMRV", NativeDbType.Char, 5));
                itemfield.Add(new VCLib.DBF.DBFField("VMP_TAR", NativeDbType.Numeric, 9, 2));
                itemfield.Add(new VCLib.DBF.DBFField("KODOKAZ", NativeDbType.Char, 4));
                itemfield.Add(new VCLib.DBF.DBFField("VPOLIS", NativeDbType.Numeric, 1));


                // Layout of k_ino.dbf with 26 columns, filled for each item that has a
                // RegisterItemIno; P_NOM and KOD repeat the parent item's order number and patient
                // code so rows can be matched across the two files.
                List<VCLib.DBF.DBFField> inoitemfield = new List<VCLib.DBF.DBFField>();
                inoitemfield.Add(new VCLib.DBF.DBFField("P_NOM", NativeDbType.Numeric, 6));
                inoitemfield.Add(new VCLib.DBF.DBFField("KOD", NativeDbType.Char, 7));
                inoitemfield.Add(new VCLib.DBF.DBFField("C_OKATO2", NativeDbType.Char, 5));
                inoitemfield.Add(new VCLib.DBF.DBFField("OKATO_OMS", NativeDbType.Char, 5));
                inoitemfield.Add(new VCLib.DBF.DBFField("DATE_N", NativeDbType.Date));
                inoitemfield.Add(new VCLib.DBF.DBFField("DATE_E", NativeDbType.Date));
                inoitemfield.Add(new VCLib.DBF.DBFField("STAT_P", NativeDbType.Numeric, 1));
                inoitemfield.Add(new VCLib.DBF.DBFField("Q_OGRN", NativeDbType.Char, 15));
                inoitemfield.Add(new VCLib.DBF.DBFField("C_OKSM", NativeDbType.Char, 3));
                inoitemfield.Add(new VCLib.DBF.DBFField("C_DOC", NativeDbType.Numeric, 2));
                inoitemfield.Add(new VCLib.DBF.DBFField("S_DOC", NativeDbType.Char, 9));
                inoitemfield.Add(new VCLib.DBF.DBFField("N_DOC", NativeDbType.Char, 8));
                inoitemfield.Add(new VCLib.DBF.DBFField("R_NAME", NativeDbType.Char, 150));
                inoitemfield.Add(new VCLib.DBF.DBFField("Q_NP", NativeDbType.Numeric, 2));
                inoitemfield.Add(new VCLib.DBF.DBFField("NP_NAME", NativeDbType.Char, 150));
                inoitemfield.Add(new VCLib.DBF.DBFField("Q_UL", NativeDbType.Numeric, 2));
                inoitemfield.Add(new VCLib.DBF.DBFField("UL_NAME", NativeDbType.Char, 150));
                inoitemfield.Add(new VCLib.DBF.DBFField("DOM", NativeDbType.Char, 7));
                inoitemfield.Add(new VCLib.DBF.DBFField("KOR", NativeDbType.Char, 5));
                inoitemfield.Add(new VCLib.DBF.DBFField("KV", NativeDbType.Char, 5));
                inoitemfield.Add(new VCLib.DBF.DBFField("STAT_Z", NativeDbType.Numeric, 2));
                inoitemfield.Add(new VCLib.DBF.DBFField("PLACE_W", NativeDbType.Char, 150));
                inoitemfield.Add(new VCLib.DBF.DBFField("PRMP", NativeDbType.Numeric, 2));
                inoitemfield.Add(new VCLib.DBF.DBFField("PRVS", NativeDbType.Char, 9));
                inoitemfield.Add(new VCLib.DBF.DBFField("RSLT", NativeDbType.Numeric, 2));
                inoitemfield.Add(new VCLib.DBF.DBFField("ds_s", NativeDbType.Char, 7));

                // A new GUID folder under the system temp path gives each export its own
                // directory, so concurrent runs do not overwrite each other's k_ree, k_ino and
                // k_set files.
                string t = System.IO.Path.GetTempPath();
                Guid g = System.Guid.NewGuid();
                string temp = System.IO.Path.Combine(t, g.ToString());
                Directory.CreateDirectory(temp);
                // Collects the full paths of written DBF files in the order they are packed:
                // items, extra items, then header.
                List<string> files = new List<string>();
                try
                {
                    string k_ree = System.IO.Path.Combine(temp, "k_ree.dbf");
                    string k_ino = System.IO.Path.Combine(temp, "k_ino.dbf");

                    // Both writers are opened together because one pass over the items writes to
                    // both files; the using blocks dispose the writers before the files are listed
                    // for packing.
                    using (DBFWriter writeritems = new DBFWriter(k_ree))
                    {

                        using (DBFWriter inowriteritems = new DBFWriter(k_ino))
                        {
                            // Field lists are assigned before any WriteRecord, since each record
                            // array is matched to fields by position.
                            writeritems.Fields = itemfield.ToArray();
                            inowriteritems.Fields = inoitemfield.ToArray();
                            // One k_ree record per V2 item, in the order the query returned them;
                            // an extra k_ino record follows only when that item has a
                            // RegisterItemIno.
                            foreach (AKUZ.Entities.REGISTER_ITEM_V2 regitem in regItems)
                            {
                                object[] arr_item = new object[itemfield.Count];
                                for (int j = 0; j < itemfield.Count; j++)
                                {
                                    bool found = false;
                                    // Exact, case-sensitive name match between a DBF field and a
                                    // V2 attribute; when a match exists it wins even if the switch
                                    // below has a case for the same field name.
                                    foreach (IAttributeDescription attrD in objD.Attributes.Values)
                                    {
                                        if (attrD.Name == itemfield[j].Name)
                                        {
                                            arr_item[j] = regitem.GetAttribute(new PriteTra.Expression.StepString(attrD.Name));
                                            found = true;
                                            break;
                                        }
                                    }
                                    // Fields without a same-named attribute are mapped by hand;
                                    // any field not in the switch is written as null.
                                    if (!found)
                                    {
                                        switch (itemfield[j].Name)
                                        {
                                            // KOD is taken from the item's PatientCode.
                                            case "KOD":
                                                {
                                                    arr_item[j] = regitem.GetAttribute(AKUZ.Entities.REGISTER_ITEM.siaPatientCode);
                                                    break;
                                                }
                                            // DATR is taken from the item's ServiceDate.
                                            case "DATR":
                                                {
                                                    arr_item[j] = regitem.GetAttribute(AKUZ.Entities.REGISTER_ITEM.siaServiceDate);
                                                    break;
                                                }
                                            // An empty Quantity is written as null rather than
                                            // read through GetAttribute.
                                            case "KOL":
                                                {
                                                    if (!regitem.Quantity.IsNull)
                                                    {
                                                        arr_item[j] = regitem.GetAttribute(AKUZ.Entities.REGISTER_ITEM.siaQuantity);
                                                    }
                                                    else
                                                    {
                                                        arr_item[j] = null;
                                                    }
                                                    break;
                                                }
                                            // P_NOM is taken from the item's OrderNum.
                                            case "P_NOM":
                                                {
                                                    arr_item[j] = regitem.GetAttribute(AKUZ.Entities.REGISTER_ITEM.siaOrderNum);
                                                    break;
                                                }
                                            // Long values are cut to the first 40 characters to
                                            // fit the Char 40 column; e.g. a 45-character name
                                            // keeps characters 0 to 39. Null stays null.
                                            case "STRAH_OR":
                                                {
                                                    if (!regitem.strah_or.IsNull)
                                                    {
                                                        string str = regitem.strah_or.Value;
                                                        if (str.Length > 40)
                                                        {
                                                            str = str.Substring(0, 40);
                                                        }
                                                        arr_item[j] = str;
                                                    }
                                                    else
                                                    {
                                                        arr_item[j] = null;
                                                    }
                                                    break;
                                                }
                                            // VMP_TAR carries the item cost only when the main
                                            // register's contract type is 6 or 7; for a correction
                                            // register the main register is reached through its
                                            // RegisterMain link, otherwise the field is null.
                                            case "VMP_TAR":
                                                {
                                                    AKUZ.Entities.REGISTER_MAIN rm;
                                                    if (reg is AKUZ.Entities.REGISTER_MAIN)
                                                    {
                                                        rm = (AKUZ.Entities.REGISTER_MAIN)reg;
                                                    }
                                                    else
                                                    {
                                                        rm = ((AKUZ.Entities.REGISTER_CORR)reg).RegisterMain;
                                                    }
                                                    if (rm.Contract.ContractType.Value == 6 || rm.Contract.ContractType.Value == 7)
                                                    {
                                                        arr_item[j] = regitem.GetAttribute(AKUZ.Entities.REGISTER_ITEM.siaCost);
                                                    }
                                                    else
                                                    {
                                                        arr_item[j] = null;
                                                    }
                                                    break;
                                                }
                                            // Columns with no source in this export are written as
                                            // null.
                                            default:
                                                {
                                                    arr_item[j] = null;
                                                    break;
                                                }
                                        }
                                    }
                                }
                                writeritems.WriteRecord(arr_item);
                                // k_ino gets a row only for items with an extra record, so it can
                                // hold fewer rows than k_ree.
                                if (regitem.RegisterItemIno != null)
                                {
                                    arr_item = new object[inoitemfield.Count];
                                    for (int j = 0; j < inoitemfield.Count; j++)
                                    {

                                        bool found = false;
                                        // Same exact-name lookup as for the item, but against the
                                        // REGISTER_ITEM_INO description, fetched again for each
                                        // field.
                                        foreach (IAttributeDescription attrD in PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.REGISTER_ITEM_INO").Attributes.Values)
                                        {
                                            if (attrD.Name == inoitemfield[j].Name)
                                            {
                                                arr_item[j] = regitem.RegisterItemIno.GetAttribute(new PriteTra.Expression.StepString(attrD.Name));
                                                found = true;
                                                break;
                                            }
                                        }
                                        if (!found)
                                        {
                                            switch (inoitemfield[j].Name)
                                            {
                                                // P_NOM and KOD are read through the extra record's
                                                // link back to its V2 item, giving the same order
                                                // number and patient code as the parent k_ree row.
                                                case "P_NOM":
                                                    {
                                                        arr_item[j] = regitem.RegisterItemIno.GetAttribute(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_INO.sipRegisterItemV2, AKUZ.Entities.REGISTER_ITEM.siaOrderNum));
                                                        break;
                                                    }
                                                case "KOD":
                                                    {
                                                        arr_item[j] = regitem.RegisterItemIno.GetAttribute(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_INO.sipRegisterItemV2, AKUZ.Entities.REGISTER_ITEM.siaPatientCode));
                                                        break;
                                                    }
                                                default:
                                                    {
                                                        arr_item[j] = null;
                                                        break;
                                                    }
                                            }
                                        }
                                    }
                                    inowriteritems.WriteRecord(arr_item);
                                }
                            }
                        }
                    }

                    // Files are added only after both writers are disposed, and in a fixed order.
                    files.Add(k_ree);
                    files.Add(k_ino);

                    // Prefix for reading main-register attributes: a main register is read through
                    // its own cast, a correction register through its RegisterMain link, mirroring
                    // the two query branches above.
                    PriteTra.Expression.Path path;
                    if (reg is AKUZ.Entities.REGISTER_MAIN)
                    {
                        path = new PriteTra.Expression.Path(new StepAs("AKUZ.REGISTER_MAIN"));
                    }
                    else
                    {
                        path = new PriteTra.Expression.Path(new StepAs("AKUZ.REGISTER_CORR"), AKUZ.Entities.REGISTER_CORR.sipRegisterMain);
                    }

                    // Header row values, one per entry in field: KODLPU from the branch code,
                    // NOMRE from the number, DATRE from MakeDate, DATN and DATK from the period
                    // bounds, KOMU from Code and FILE_FRM from the file version.
                    object[] arr = new object[7];
                    arr[0] = reg.GetAttribute(path.Add(true, AKUZ.Entities.REGISTER.sipUsers, AKUZ.Entities.USERS.sipBranch, AKUZ.Entities.BRANCH.siaTFomsCode));
                    arr[1] = reg.GetAttribute(path.Add(true, AKUZ.Entities.REGISTER_MAIN.siaNumber));
                    // MakeDate is read from the register itself, not through the prefix, so a
                    // correction register's header shows its own creation date.
                    arr[2] = reg.GetAttribute(new PriteTra.Expression.Path(AKUZ.Entities.REGISTER.siaMakeDate));
                    arr[3] = reg.GetAttribute(path.Add(true, AKUZ.Entities.REGISTER_MAIN.siaDateBegin));
                    arr[4] = reg.GetAttribute(path.Add(true, AKUZ.Entities.REGISTER_MAIN.siaDateEnd));
                    arr[5] = reg.GetAttribute(path.Add(true, AKUZ.Entities.REGISTER_MAIN.siaCode));
                    arr[6] = reg.GetAttribute(path.Add(true, AKUZ.Entities.REGISTER_MAIN.siaFileVersion));

                    // k_set.dbf holds exactly one record, the register header.
                    string k_set = System.IO.Path.Combine(temp, "k_set.dbf");
                    using (DBFWriter writeritems = new DBFWriter(k_set))
                    {
                        writeritems.Fields = field.ToArray();
                        writeritems.WriteRecord(arr);
                    }
                    files.Add(k_set);

                    // 7za.exe is expected in the same folder as the executing assembly.
                    string path7zip = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    {
                        string fileexe = System.IO.Path.Combine(path7zip, "7za.exe");
                        List<string> files1 = new List<string>();
                        foreach (string file in files)
                        {
                            files1.Add(System.IO.Path.GetFileName(file));
                        }
                        files1.Add(path7zip + @"\Temp\copyright.dbf");

                        // Whatever Pack returns for archive name "ree.zip" becomes the output of
                        // this process.
                        processOutput[process] = EntityDbfCreator.Pack(fileexe, files1.ToArray(),
                            "ree.zip", temp);
                    }
                }
                finally
                {
                    // Cleanup always runs, even when packing or writing fails; every file in the
                    // temp folder is deleted and then the folder itself, and any exception here is
                    // swallowed so it cannot replace the original outcome.
                    try
                    {
                        string[] tempFiles = Directory.GetFiles(temp);
                        foreach (string file in tempFiles)
                        {
                            File.Delete(file);

                        }
                        Directory.Delete(temp);

                    }
                    catch { }
                }
            }
            else if (process.Name == "CreateRegisterProcess")
            {
                // Any exception from fetching, building, validating or saving lands in the catch
                // below, which marks the status and aborts with the exception attached.
                try
                {
                    // Only main registers are built here; for any other REGISTER subtype the
                    // branch does nothing and the status is set to done.
                    if (register is AKUZ.Entities.REGISTER_MAIN)
                    {
                        process.SetProcesStatus(0, "Подготовка параметров");
                        // Works on a clone with its own FetchAttributes so that fetching the deep
                        // contract tree does not change the object passed in with the process.
                        AKUZ.Entities.REGISTER_MAIN register_ = (AKUZ.Entities.REGISTER_MAIN)register.Clone();
                        register_.FetchAttributes = new PriteTra.Expression.PathsCollection();
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.sipLpuMain);
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.sichMedicalCareType);
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.siaDateBegin);
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.siaDateEnd);
                        // Contract data the code reads directly: contract type for builder flags
                        // and GetCode, organization code for types 3 and 4.
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.sipContract, AKUZ.Entities.CONTRACT.sichContractType);
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipOrganization, AKUZ.Entities.ORGANIZATION.siaCode);
                        // Warranty program groups with their names, criteria, entities, items and
                        // fields, fetched ahead for MakeRegisterMainHelper.
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipWarrantyProgram, AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramGroups, AKUZ.Entities.WARRANTY_PROGRAM_GROUP.siaName);
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipWarrantyProgram, AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramGroups, AKUZ.Entities.WARRANTY_PROGRAM_GROUP.siaCriteria);
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipWarrantyProgram, AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramGroups, AKUZ.Entities.WARRANTY_PROGRAM_GROUP.sipEntity, VCLib.Entities.ENTITIES.siaEntName);
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipWarrantyProgram, AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramGroups, AKUZ.Entities.WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems, AKUZ.Entities.WARRANTY_PROGRAM_ITEM.siaCode);
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipWarrantyProgram, AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramGroups, AKUZ.Entities.WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems, AKUZ.Entities.WARRANTY_PROGRAM_ITEM.siaPriority);
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipWarrantyProgram, AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramGroups, AKUZ.Entities.WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems, AKUZ.Entities.WARRANTY_PROGRAM_ITEM.siaCriteria);
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipWarrantyProgram, AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramGroups, AKUZ.Entities.WARRANTY_PROGRAM_GROUP.sicWarrantyProgramFields, AKUZ.Entities.WARRANTY_PROGRAM_FIELD.siaName);
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipWarrantyProgram, AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramGroups, AKUZ.Entities.WARRANTY_PROGRAM_GROUP.sicWarrantyProgramFields, AKUZ.Entities.WARRANTY_PROGRAM_FIELD.siaLexem);
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipWarrantyProgram, AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramGroups, AKUZ.Entities.WARRANTY_PROGRAM_GROUP.sicWarrantyProgramFields, AKUZ.Entities.WARRANTY_PROGRAM_FIELD.siaCondition);
                        register_.FetchAttributes.Add(AKUZ.Entities.REGISTER_MAIN.sipContract, AKUZ.Entities.CONTRACT.sipWarrantyProgram, AKUZ.Entities.WARRANTY_PROGRAM.sicWarrantyProgramGroups, AKUZ.Entities.WARRANTY_PROGRAM_GROUP.sicWarrantyProgramFields, AKUZ.Entities.WARRANTY_PROGRAM_FIELD.sichDataType);
                        // Loads every path listed above in one fetch before any of them is read.
                        register_.Fetch();
                        // Registers are only built for contracts with an INSURANCE_COMPANY
                        // organization and a warranty program; otherwise the process is aborted
                        // with a message.
                        if (register_.Contract.Organization is AKUZ.Entities.INSURANCE_COMPANY)
                        {
                            if (register_.Contract.WarrantyProgram != null)
                            {

                                // Progress values passed to SetProcesStatus rise from 0 through 1,
                                // 70, 78 and 80 to 100.
                                process.SetProcesStatus(1, "Формирование данных");
                                // The helper receives each builder with a flag; the builders are
                                // constructed here, so the X-ray builder's stored procedure runs
                                // at this point, before any items are created.
                                MakeRegisterMainHelper h = new MakeRegisterMainHelper(process, _enumHolder);
                                // Both doctor builders get false as their flag when the contract
                                // type is 5, and true for every other type.
                                h.AddBuilder(new DoctorVisitsBuilder(_enumHolder), (register_.Contract.ContractType.Value != 5));
                                h.AddBuilder(new DoctorInspectionBuilder(_enumHolder), (register_.Contract.ContractType.Value != 5));
                                // The flag is false only for contract type 3 together with medical
                                // care type 1; e.g. type 3 with care type 2 gives true, type 4
                                // with care type 1 gives true.
                                bool flag = register_.Contract.ContractType.Value != 3 || !(register_.MedicalCareType.Value == 1);
                                h.AddBuilder(new DiagnosticsResultBuilder("AKUZ.DIAGNOSTICS_RESULTS"), flag);
                                h.AddBuilder(new XRayDiagnosticBuilder(), flag);
                                h.AddBuilder(new DiagnosticsResultBuilder("AKUZ.PREGNANT_DIAGNOSTICS"), flag);
                                h.AddBuilder(new HitechDiagnosticsBuilder(), flag);
                                h.AddBuilder(new DiagnosticsResultBuilder("AKUZ.HEMODIALYSIS_RECORD"), flag);
                                h.AddBuilder(new AirMedicalSeviceBuilder(), flag);
                                // Builds the item list from the fetched register; the returned
                                // items are not yet saved.
                                List<AKUZ.Entities.REGISTER_ITEM_V2> list = h.CreateRegisterItems(register_, _enumHolder);
                                process.SetProcesStatus(70, "Проверка");
                                StringBuilder errSb = new StringBuilder();

                                // The CSV header row is written first and l stores its length, so
                                // any growth past l means at least one error row was added.
                                errSb.AppendLine("\"№ карты\";\"Дата\";\"Поле\";\"Значение\";\"Ошибка\"");
                                int l = errSb.Length;
                                foreach (AKUZ.Entities.REGISTER_ITEM_V2 item in list)
                                {
                                    // Each item is validated; every failing attribute adds one
                                    // semicolon-separated row with patient code, service date,
                                    // attribute description, current value and message.
                                    ValidateErrorsCollection validateErrorsCollection = item.Validate();
                                    if (validateErrorsCollection != null && validateErrorsCollection.Count > 0)
                                    {
                                        foreach (KeyValuePair<PriteTra.Common.KernelId, Dictionary<string, string>> keyValuePair in validateErrorsCollection)
                                        {
                                            foreach (KeyValuePair<string, string> keyValuePair1 in keyValuePair.Value)
                                            {
                                                // Attribute keys from the validation result are
                                                // resolved through the item's own description to get
                                                // a readable field label and the attribute name used
                                                // to read the value.
                                                PriteTra.Description.IAttributeDescription attributeDescription = item.Description.Attributes[keyValuePair1.Key];
                                                errSb.AppendLine(string.Format("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\"", item.GetAttributeAsString(AKUZ.Entities.REGISTER_ITEM.siaPatientCode), item.GetAttributeAsString(AKUZ.Entities.REGISTER_ITEM.siaServiceDate), attributeDescription.Description, item.GetAttributeAsString(new PriteTra.Expression.StepString(attributeDescription.Name)), keyValuePair1.Value.ToString()));

                                            }
                                        }
                                    }
                                    // Extra records are validated separately, but their rows still
                                    // use the parent item's patient code and service date so both
                                    // kinds of error can be traced to one card.
                                    if (item.RegisterItemIno != null)
                                    {
                                        validateErrorsCollection = item.RegisterItemIno.Validate();
                                        if (validateErrorsCollection != null && validateErrorsCollection.Count > 0)
                                        {
                                            foreach (KeyValuePair<PriteTra.Common.KernelId, Dictionary<string, string>> keyValuePair in validateErrorsCollection)
                                            {
                                                foreach (KeyValuePair<string, string> keyValuePair1 in keyValuePair.Value)
                                                {
                                                    PriteTra.Description.IAttributeDescription attributeDescription = item.RegisterItemIno.Description.Attributes[keyValuePair1.Key];
                                                    errSb.AppendLine(string.Format("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\"", item.GetAttributeAsString(AKUZ.Entities.REGISTER_ITEM.siaPatientCode), item.GetAttributeAsString(AKUZ.Entities.REGISTER_ITEM.siaServiceDate), attributeDescription.Description, item.RegisterItemIno.GetAttributeAsString(new PriteTra.Expression.StepString(attributeDescription.Name)), keyValuePair1.Value.ToString()));

                                                }
                                            }
                                        }
                                    }


                                }
                                // Any error row stops the run before saving; the CSV text is
                                // returned under the empty-string key with an error status.
                                if (errSb.Length > l)
                                {
                                    process.SetProcesStatus(100, "Ошибка!");
                                    processOutput[string.Empty] = errSb.ToString();
                                    return;
                                }
                                else
                                {
                                    // New register: fill header data and insert the register with
                                    // all items; an existing register goes the correction path
                                    // instead.
                                    if (register_.IsNew)
                                    {
                                        // The header values are set on the original process
                                        // object, not on the fetched clone, and that original
                                        // object is what gets inserted.
                                        AKUZ.Entities.REGISTER_MAIN registMain = (AKUZ.Entities.REGISTER_MAIN)register;
                                        registMain.MakeTime.Value = DateTime.Now;
                                        // A MakeDate already set by the caller is kept; otherwise
                                        // it takes the date part of the current MakeTime.
                                        if (registMain.MakeDate.IsNull)
                                        {
                                            registMain.MakeDate.Value = registMain.MakeTime.Date;
                                        }
                                        registMain.Users = (AKUZ.Entities.USERS)ParametersHolder.GetCurrentUserSt();
                                        // Code comes from the contract type via GetCode, which
                                        // throws for unsupported types and so ends in the catch
                                        // below.
                                        registMain.Code.Value = GetCode(register_);
                                        // With no built items nothing is inserted here and only
                                        // the count 0 is returned.
                                        if (list.Count > 0)
                                        {
                                            process.SetProcesStatus(78, "Сортировка");
                                            // Sorting by patient code then service date happens
                                            // before numbering, so order numbers follow that
                                            // order.
                                            list.Sort(RegisterItemCompare);
                                            process.SetProcesStatus(80, "Сохранение");
                                            AKUZ.Entities.REGISTER_MAIN registerMain = registMain.GetTheSame<AKUZ.Entities.REGISTER_MAIN>();
                                            // BLANK_PROCESS is a container: the register insert
                                            // goes first, then each item and its extra record, all
                                            // run by one p.Run call.
                                            VCLib.Common.Process p = new VCLib.Common.Process("BLANK_PROCESS");
                                            p.Add(KernelInsertProcess.Create(registMain));
                                            for (int j = 0; j < list.Count; j++)
                                            {
                                                AKUZ.Entities.REGISTER_ITEM_V2 item = list[j];
                                                item.RegisterMain = registerMain;
                                                item.Register = registerMain;
                                                // Order numbers start at 1 and follow the sorted
                                                // position, e.g. the third item after sorting gets
                                                // 3.
                                                item.OrderNum.Value = j + 1;
                                                p.Add(KernelInsertProcess.Create(item));
                                                if (item.RegisterItemIno != null)
                                                {
                                                    p.Add(KernelInsertProcess.Create(item.RegisterItemIno));
                                                }
                                            }
                                            // The stored procedures are added to the transaction
                                            // process of p, so they run together with the inserts.
                                            VCLib.Common.Process p1 = p.GetTransactionProcess(false);
                                            p1.Add(ExecStoredProcedureProcess.Create("sp_SetRegisterMainItems", new System.Collections.Hashtable { { "RegisterMain", registMain.PrimaryKey } }));
                                            p1.Add(ExecStoredProcedureProcess.Create("sp_CalcRegister", new System.Collections.Hashtable { { "p1", registMain.PrimaryKey } }));
                                            p.Run();
                                        }
                                    }
                                    else
                                    {
                                        // Existing register: each built item is compared with the
                                        // matching earlier item, and only items that differ go
                                        // into a new correction register.
                                        if (list.Count > 0)
                                        {
                                            // Attributes whose change makes an item part of the
                                            // correction: patient data, address, policy, insurer,
                                            // codes, quantity and selected extra-record fields
                                            // reached through the RegisterItemIno link.
                                            BaseObjectComparer baseObjectComparer = new BaseObjectComparer(AKUZ.Entities.REGISTER_ITEM_V2.siaTBK,
                AKUZ.Entities.REGISTER_ITEM_V2.siaCEL, AKUZ.Entities.REGISTER_ITEM_V2.siaDROD, AKUZ.Entities.REGISTER_ITEM_V2.siaFAM, AKUZ.Entities.REGISTER_ITEM_V2.siaNAME,
                AKUZ.Entities.REGISTER_ITEM_V2.siaOTCH, AKUZ.Entities.REGISTER_ITEM_V2.siaNOM_DOC, AKUZ.Entities.REGISTER_ITEM_V2.siaPR_DOC,
                AKUZ.Entities.REGISTER_ITEM_V2.siaFAM_R, AKUZ.Entities.REGISTER_ITEM_V2.siaNAME_R, AKUZ.Entities.REGISTER_ITEM_V2.siaOTCH_R, AKUZ.Entities.REGISTER_ITEM_V2.siaNOM_DOC_R, AKUZ.Entities.REGISTER_ITEM_V2.siaTIP_DOC_R,
                AKUZ.Entities.REGISTER_ITEM_V2.siaKODADR,
                AKUZ.Entities.REGISTER_ITEM_V2.siaPOLIS,
                AKUZ.Entities.REGISTER_ITEM_V2.siastrah_or,
                AKUZ.Entities.REGISTER_ITEM_V2.siaPOL, AKUZ.Entities.REGISTER_ITEM_V2.siaPRVD, AKUZ.Entities.REGISTER_ITEM_V2.siaKODV, AKUZ.Entities.REGISTER_ITEM_V2.siaKOD_V,
                AKUZ.Entities.REGISTER_ITEM_V2.siaRA_NP, AKUZ.Entities.REGISTER_ITEM_V2.siaSOC, AKUZ.Entities.REGISTER_ITEM_V2.siaSTREET, AKUZ.Entities.REGISTER_ITEM.siaQuantity,
                AKUZ.Entities.REGISTER_ITEM_V2.siaMKB, AKUZ.Entities.REGISTER_ITEM_V2.siaHARAK, AKUZ.Entities.REGISTER_ITEM_V2.siaHOUSE,
                AKUZ.Entities.REGISTER_ITEM.siaKOD_PGG,
                AKUZ.Entities.REGISTER_ITEM_V2.siaGDE, AKUZ.Entities.REGISTER_ITEM_V2.siaPERVP, AKUZ.Entities.REGISTER_ITEM_V2.siaRES_G, AKUZ.Entities.REGISTER_ITEM_V2.siaVID, AKUZ.Entities.REGISTER_ITEM_V2.siaV_MU,
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.siaPLACE_W),
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.sichRSLT),
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.siaC_DOC),
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.siaS_DOC),
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.siaN_DOC),
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.siaC_OKATO2),
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.siaOKATO_OMS),
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.sichSTAT_Z),
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.sichSTAT_P),
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.siaQ_OGRN),
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.siaC_OKSM),
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.siaPRMP),
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.siaPRVS),
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.siaQ_NP),
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.siaQ_UL),
                new PriteTra.Expression.Path(AKUZ.Entities.REGISTER_ITEM_V2.silRegisterItemIno, AKUZ.Entities.REGISTER_ITEM_INO.siaDOM)
                );


                                            // The comparer returns its own collection instance, so
                                            // adding OrderNum here also extends it; Compare walks
                                            // the constructor array, so OrderNum is fetched for
                                            // GetLastRegisterItem but not compared.
                                            PriteTra.Expression.PathsCollection pc = baseObjectComparer.PathsCollection;
                                            pc.Add(AKUZ.Entities.REGISTER_ITEM.siaOrderNum);
                                            AKUZ.Entities.REGISTER_MAIN rm = register_.GetTheSame<AKUZ.Entities.REGISTER_MAIN>();
                                            // A new correction register is created up front and
                                            // only saved if at least one item differs.
                                            AKUZ.Entities.REGISTER_CORR reg_corr = (AKUZ.Entities.REGISTER_CORR)PriteTra.Common.BaseObject.GetInstance("AKUZ.REGISTER_CORR", true);
                                            foreach (AKUZ.Entities.REGISTER_ITEM_V2 item in list)
                                            {
                                                // Throws unless exactly one earlier item matches,
                                                // which aborts the whole correction through the
                                                // outer catch.
                                                AKUZ.Entities.REGISTER_ITEM_V2 ri = GetLastRegisterItem(item, pc);
                                                // Compare returns true when any listed attribute
                                                // differs; equal items are dropped and keep their
                                                // earlier copy.
                                                if (baseObjectComparer.Compare(ri, item))
                                                {
                                                    // A changed item is attached to the correction
                                                    // register and the main register, points at the
                                                    // earlier item, and reuses its order number so both
                                                    // rows share a position.
                                                    item.Register = (AKUZ.Entities.REGISTER)reg_corr.GetTheSame<AKUZ.Entities.REGISTER_CORR>(item.Apartment);
                                                    item.RegisterMain = rm;
                                                    item.RegisterItemInMain = (AKUZ.Entities.REGISTER_ITEM)ri.GetTheSame<AKUZ.Entities.REGISTER_ITEM_V2>(item.Apartment);
                                                    // The earlier item's Register is set to the main
                                                    // register; this change is stored by the update
                                                    // process queued below.
                                                    item.RegisterItemInMain.Register = item.RegisterMain;
                                                    item.OrderNum.Value = ri.OrderNum.Value;
                                                    reg_corr.RegisterItems.Add(item);
                                                }
                                            }
                                            if (reg_corr.RegisterItems.Count > 0)
                                            {
                                                reg_corr.RegisterMain = rm;
                                                reg_corr.MakeTime.Value = DateTime.Now;
                                                // The "date" process parameter, when given, becomes
                                                // the correction's MakeDate; otherwise the date part
                                                // of MakeTime is used.
                                                reg_corr.MakeDate.Value = (DateTime?)process.GetParameterValue("date") ?? reg_corr.MakeTime.Date;
                                                reg_corr.Users = (AKUZ.Entities.USERS)ParametersHolder.GetCurrentUserSt();
                                                VCLib.Common.Process p = new VCLib.Common.Process("BLANK_PROCESS");
                                                p.Add(KernelInsertProcess.Create(reg_corr));
                                                foreach (AKUZ.Entities.REGISTER_ITEM_V2 item in reg_corr.RegisterItems)
                                                {
                                                    // For each corrected item the earlier item is
                                                    // updated before the new one and its extra record
                                                    // are inserted.
                                                    p.Add(KernelUpdateProcess.Create(item.RegisterItemInMain));
                                                    p.Add(KernelInsertProcess.Create(item));
                                                    if (item.RegisterItemIno != null)
                                                    {
                                                        p.Add(KernelInsertProcess.Create(item.RegisterItemIno));
                                                    }
                                                }
                                                // Only sp_CalcRegister runs for the correction
                                                // register, inside the same transaction as the
                                                // inserts and updates.
                                                p.GetTransactionProcess(false).Add(ExecStoredProcedureProcess.Create("sp_CalcRegister", new System.Collections.Hashtable { { "p1", reg_corr.PrimaryKey } }));
                                                p.Run();
                                            }
                                        }


                                    }
                                    // Reports how many items were built, which counts all built
                                    // items even when only some of them went into the correction
                                    // register.
                                    processOutput[string.Empty] = list.Count;

                                }
                            }
                            else
                            {
                                // Abort messages here name the two preconditions checked above: a
                                // warranty program and an insurance-company contract.
                                process.Abort("В договоре не указана программа страхования.");
                            }
                        }
                        else
                        {
                            process.Abort("Данный договор не со страховой организацией.");
                        }
                    }
                    process.SetProcesStatus(100, "Готово");
                }
                catch (Exception e)
                {
                    // The status is set before Abort so the error state shows even though Abort
                    // ends the process.
                    process.SetProcesStatus(100, "Ошибка!");
                    process.Abort("Произошла ошибка при формировании реестра.", e);
                }
            }
            else if (process.Name == "DetachRegisterItemsProcess")
            {
                //Открепление счета реестра
                List<int> pos = process.GetParameter("nums") as List<int>;
                // "nums" holds order numbers of items to detach; a missing, non-list or empty
                // parameter leaves the process without work.
                if (pos != null && pos.Count > 0)
                {
                    // Matches items that either belong directly to this register, or belong to it
                    // as a main register and have no Register of their own, restricted to the
                    // given order numbers.
                    PriteTra.Expression.Criteria pcr = new Criteria();
                    PriteTra.Expression.Criteria cr1 = new Criteria(ConditionType.Or);
                    cr1.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.REGISTER_ITEM.sipRegister, new PriteTra.Expression.BaseObjectOperand(register)));
                    PriteTra.Expression.Criteria cr2 = new PriteTra.Expression.Criteria();
                    cr2.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.REGISTER_ITEM.sipRegisterMain, new PriteTra.Expression.BaseObjectOperand(register)));
                    cr2.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.REGISTER_ITEM.sipRegister, new PriteTra.Expression.ConstOperand(null)));
                    cr1.Add(cr2);
                    pcr.Add(cr1);
                    pcr.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.REGISTER_ITEM.siaOrderNum, new PriteTra.Expression.ConstOperand(pos.ToArray()), PriteTra.Expression.CriterionOperator.In));
                    // Loads the matching V2 items into a store keyed by OrderNum, so each
                    // requested number maps to at most one item.
                    AKUZ.Common.BaseObjectStorage<int, AKUZ.Entities.REGISTER_ITEM_V2> store = AKUZ.Common.BaseObjectStorage<int, AKUZ.Entities.REGISTER_ITEM_V2>.Create(AKUZ.Entities.REGISTER_ITEM.siaOrderNum, null, pcr, register.Apartment, PriteTra.Description.ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.REGISTER_ITEM_V2"));
                    foreach (int i in pos)
                    {
                        AKUZ.Entities.REGISTER_ITEM_V2 regitem;
                        if (store.TryGetValue(i, out regitem))
                        {
                            // Detaching means clearing the item's Register link; the save is
                            // queued on the process with process.Add rather than run here.
                            regitem.Register = null;
                            process.Add(PriteTra.Processes.SaveProcess.Create(regitem));
                        }
                        else
                        {
                            // A number with no matching item aborts the process with that number
                            // in the message.
                            process.Abort("Элемент реестра с порядковым номером " + i.ToString() + " не найден.");
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Finds the single stored V2 item for the same source record that has no Register set,
        /// using the visit link first and the service link only when there is no visit, and fetches
        /// the paths in pc so Compare can read them.
        /// </summary>
        private static AKUZ.Entities.REGISTER_ITEM_V2 GetLastRegisterItem(AKUZ.Entities.REGISTER_ITEM item, PriteTra.Expression.PathsCollection pc)
        {
            PriteTra.Expression.Criteria cr = new Criteria();
            cr.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.REGISTER_ITEM.sipRegister, new PriteTra.Expression.ConstOperand(null)));
            // When the item has neither a visit nor a service, only the null Register condition is
            // applied.
            if (item.Visit != null)
            {
                cr.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.REGISTER_ITEM.sipVisit, new PriteTra.Expression.BaseObjectOperand(item.Visit)));
            }
            else if (item.Service != null)
            {
                cr.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.REGISTER_ITEM.sipService, new PriteTra.Expression.BaseObjectOperand(item.Service)));
            }
            PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.REGISTER_ITEM_V2", cr);
            query.ReturnAttributes = pc;
            // Top 2 is enough to tell one match from several without fetching them all; a count of
            // 0 or 2 both throw.
            query.Top = 2;

            PriteTra.Common.QueryResult result = query.Run();
            if (result.Count != 1)
            {
                throw new Exception("Ошибка формирования исправительного счета-реестра. Не найден элемент для исправления.");

            }
            return (AKUZ.Entities.REGISTER_ITEM_V2)result[0];
        }

        /// <summary>
        /// Maps the contract type to the register code; types 3 and 4 use the insurer's own code,
        /// and any type outside 0 to 7 throws, e.g. type 1 returns "F1" and type 8 throws.
        /// </summary>
        private static string GetCode(AKUZ.Entities.REGISTER_MAIN rm)
        {
            if (rm.Contract.ContractType.Value == 0)
            {
                return "F7";
            }
            else if (rm.Contract.ContractType.Value == 1)
            {
                return "F1";
            }
            else if (rm.Contract.ContractType.Value == 2)
            {
                return "F8";
            }
            else if (rm.Contract.ContractType.Value == 3 || rm.Contract.ContractType.Value == 4)
            {
                // Types 3 and 4 cast the organization to INSURANCE_COMPANY; the caller has already
                // checked that it is one.
                return ((AKUZ.Entities.INSURANCE_COMPANY)rm.Contract.Organization).Code.Value;
            }
            else if (rm.Contract.ContractType.Value == 5)
            {
                return "FU";
            }
            else if (rm.Contract.ContractType.Value == 6)
            {
                return "V3";
            }
            else if (rm.Contract.ContractType.Value == 7)
            {
                return "V4";
            }
            else
            {
                throw new Exception("Данный вид договора не поддерживается.");
            }
        }

        /// <summary>
        /// Comparison for List.Sort: patient code first, service date only as a tie-breaker; e.g.
        /// two items with the same patient code are ordered by their service dates.
        /// </summary>
        private static int RegisterItemCompare(AKUZ.Entities.REGISTER_ITEM_V2 item1, AKUZ.Entities.REGISTER_ITEM_V2 item2)
        {
            int i = item1.PatientCode.Value.CompareTo(item2.PatientCode.Value);
            if (i == 0)
            {
                return item1.ServiceDate.Value.CompareTo(item2.ServiceDate.Value);
            }
            return i;
        }

        /// <summary>
        /// Builds items from doctor visits, derives purpose, diagnosis character, result codes and
        /// location per visit, and groups items per inspection so Complete can adjust all but the
        /// latest result.
        /// </summary>
        private class DoctorVisitsBuilder : IRegisterItemBuilder
        {
            /// <summary>
            /// Enum entries loaded once per builder; FillItem compares outcomes against them with
            /// BaseObject.Equals.
            /// </summary>
            private readonly PriteTra.Common.BaseObject outcome6;
            private readonly PriteTra.Common.BaseObject outcome2;

            private readonly PriteTra.Common.BaseObject outcomePoly11;
            private readonly PriteTra.Common.BaseObject outcomePoly12;
            private readonly PriteTra.Common.BaseObject outcomePoly13;
            private readonly PriteTra.Common.BaseObject outcomePoly14;
            private readonly PriteTra.Common.BaseObject outcomePoly15;
            private readonly PriteTra.Common.BaseObject outcomePoly16;
            private readonly PriteTra.Common.BaseObject outcomePoly18;
           
            /// <summary>
            /// Items grouped by visit id, each group sorted by visit date; filled in FillItem and
            /// emptied by Complete.
            /// </summary>
            private Dictionary<Guid, SortedList<DateTime, AKUZ.Entities.REGISTER_ITEM_V2>> list = new Dictionary<Guid, SortedList<DateTime, AKUZ.Entities.REGISTER_ITEM_V2>>();
            public DoctorVisitsBuilder(VCLib.Common.ComponentInfo _enumHolder)
            {
                // Reads the Outcome entries 2 and 6 and the OutcomePoly entries 11 to 16 and 18
                // from the enum holder.
                AKUZ.Entities.EnumHolder enumHodler = _enumHolder.Get<AKUZ.Entities.EnumHolder>();
                outcome2 = enumHodler["Outcome", 2];
                outcome6 = enumHodler["Outcome", 6];
                outcomePoly11 = enumHodler["OutcomePoly", 11];
                outcomePoly12 = enumHodler["OutcomePoly", 12];
                outcomePoly13 = enumHodler["OutcomePoly", 13];
                outcomePoly14 = enumHodler["OutcomePoly", 14];
                outcomePoly15 = enumHodler["OutcomePoly", 15];
                outcomePoly16 = enumHodler["OutcomePoly", 16];
                outcomePoly18 = enumHodler["OutcomePoly", 18];
            }
            /// <summary>
            /// Entity, item collection, event, post and date paths tell MakeRegisterMainHelper
            /// which records to read and how to reach their event, post and date.
            /// </summary>
            public string Entity
            {
                get
                {
                    return "AKUZ.DOCTOR_VISIT";
                }
            }
            public PriteTra.Expression.Lexem RegisterItems
            {
                get
                {
                    return new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sicRegisterItems);
                }
            }
            public PriteTra.Expression.Path EventPath
            {
                get
                {
                    return new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipAmbulanceEvent);
                }
            }
            public PriteTra.Expression.Path PostPath
            {
                get
                {
                    return new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost);
                }
            }

            public PriteTra.Expression.Path DatePath
            {
                get
                {
                    return new PriteTra.Expression.Path(AKUZ.Entities.VISIT.siaVisitDate);
                }
            }

            /// <summary>
            /// A new criteria object on each call, with one condition on OutcomeRecord against
            /// null; FillItem also throws when OutcomeRecord is null.
            /// </summary>
            public PriteTra.Expression.Lexem Filter
            {
                get
                {
                    PriteTra.Expression.Criteria cr = new PriteTra.Expression.Criteria();
                    cr.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.VISIT.sipOutcomeRecord, new PriteTra.Expression.ConstOperand(null), true));

                    return cr;
                }
            }
            /// <summary>
            /// Everything FillItem reads from a visit: quantity, date, location, mark, service,
            /// purpose code and type, services, diagnosis code, sickness mode and both outcome
            /// kinds.
            /// </summary>
            public PriteTra.Expression.PathsList RequiredAttributes
            {
                get
                {
                    PriteTra.Expression.PathsList pl = new PriteTra.Expression.PathsList();
                    pl.Add(AKUZ.Entities.VISIT.siaQuantity);
                    pl.Add(AKUZ.Entities.VISIT.siaVisitDate);
                    pl.Add(AKUZ.Entities.VISIT.sichVisitLocation);
                    pl.Add(AKUZ.Entities.VISIT.sichVisitMark);
                    pl.Add(AKUZ.Entities.VISIT.sipMedicalService);
                    pl.Add(AKUZ.Entities.DOCTOR_VISIT.sipVisitPurpose, AKUZ.Entities.VISIT_PURPOSE.siaCode);
                    pl.Add(AKUZ.Entities.DOCTOR_VISIT.sipVisitPurpose, AKUZ.Entities.VISIT_PURPOSE.sichPurposeType);
                    pl.Add(AKUZ.Entities.DOCTOR_VISIT.sicDoctorVisitServices);

                    pl.Add(AKUZ.Entities.VISIT.sipOutcomeRecord, AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode);
                    pl.Add(AKUZ.Entities.VISIT.sipOutcomeRecord, AKUZ.Entities.OUTCOME_OF_INSPECTION.sipSicknessMode, VCLib.Entities.ENUMS.siaCode);
                    pl.Add(AKUZ.Entities.VISIT.sipOutcomeRecord, new PriteTra.Expression.StepAs("AKUZ.OUTCOME_OF_CONSULTATION"), AKUZ.Entities.OUTCOME_OF_CONSULTATION.sipOutcome);
                    pl.Add(AKUZ.Entities.VISIT.sipOutcomeRecord, new PriteTra.Expression.StepAs("AKUZ.OUTCOM_OF_INSPECTION"), AKUZ.Entities.OUTCOM_OF_INSPECTION.sipOutcome);
                    // The DOCTOR_INSPECTION_RE cast with its inspection link lets FillItem group a
                    // re-visit under its parent inspection's id.
                    pl.Add(new PriteTra.Expression.StepAs("AKUZ.DOCTOR_INSPECTION_RE"), AKUZ.Entities.DOCTOR_INSPECTION_RE.sipDoctorInspection);
                    return pl;
                }
            }

            /// <summary>
            /// Fills one item from one visit; it throws on a missing or empty final diagnosis, and
            /// the message carries the item's KODV and patient code as already set.
            /// </summary>
            public void FillItem(PriteTra.Common.BaseObject bo, AKUZ.Entities.REGISTER_ITEM_V2 item)
            {
                AKUZ.Entities.DOCTOR_VISIT visit = (AKUZ.Entities.DOCTOR_VISIT)bo;
                AKUZ.Entities.OUTCOME_OF_INSPECTION outcome = visit.OutcomeRecord ?? throw new Exception(string.Format("Нет заключительного диагноза (Специальность:{0}, Пациент:{1}).", item.KODV.Value, item.PatientCode.Value));
                // Links the item to the same visit in the item's Apartment; GetLastRegisterItem
                // later searches by this visit link.
                item.Visit = visit.GetTheSame<AKUZ.Entities.DOCTOR_VISIT>(item.Apartment);
                string cel = visit.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.DOCTOR_VISIT.sipVisitPurpose, AKUZ.Entities.VISIT_PURPOSE.siaCode));
                // Without a purpose code CEL falls back to "1" when the visit has services and "2"
                // when it has none, and VID is "1"; with a code VID is the purpose type as text.
                if (string.IsNullOrEmpty(cel))
                {
                    if (visit.DoctorVisitServices.Count > 0)
                    {
                        cel = "1";
                    }
                    else
                    {
                        cel = "2";
                    }
                    item.VID.Value = "1";
                }
                else
                {
                    item.VID.Value = visit.VisitPurpose.PurposeType.Value.ToString();
                }
                item.CEL.Value = cel;
                string mkb = outcome.MKBCode.Value;
                item.MKB.Value = mkb;
                // An empty diagnosis code throws; a code starting with 'Z' leaves HARAK unset.
                if (!string.IsNullOrEmpty(mkb))
                {
                    if (mkb[0] != 'Z')
                    {
                        string harak = outcome.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sipSicknessMode, VCLib.Entities.ENUMS.siaCode));

                        // Without a sickness-mode code HARAK falls back to "3" for dentist
                        // services and "6" otherwise; e.g. a code starting with 'J' and no
                        // sickness mode on a non-dentist visit gives "6".
                        if (string.IsNullOrEmpty(harak))
                        {
                            if (visit.MedicalService is AKUZ.Entities.DENTIST_SERVICE)
                            {
                                harak = "3";
                            }
                            else
                            {
                                harak = "6";
                            }
                        }
                        item.HARAK.Value = harak;

                    }

                }
                else
                {
                    throw new Exception(string.Format("Заключительный диагноз введен неправильно (Специальность:{0}, Пациент:{1}).", item.KODV.Value, item.PatientCode.Value));
                }
                // RES_G starts at 3; a consultation outcome gives 4 for outcome6 and 2 for
                // anything else, and an inspection outcome gives 1, 2 or 4 for poly 11, 12 or 16,
                // while other inspection outcomes keep 3.
                int res = 3;
                if (outcome is AKUZ.Entities.OUTCOME_OF_CONSULTATION)
                {
                    if (PriteTra.Common.BaseObject.Equals(((AKUZ.Entities.OUTCOME_OF_CONSULTATION)outcome).Outcome, outcome6))
                    {
                        res = 4;
                    }
                    else
                    {
                        res = 2;
                    }
                }
                else if (outcome is AKUZ.Entities.OUTCOM_OF_INSPECTION)
                {
                    AKUZ.Entities.OUTCOM_OF_INSPECTION outCom = (AKUZ.Entities.OUTCOM_OF_INSPECTION)outcome;
                    if (PriteTra.Common.BaseObject.Equals(outCom.Outcome, outcomePoly11))
                    {
                        res = 1;
                    }
                    else if (PriteTra.Common.BaseObject.Equals(outCom.Outcome, outcomePoly12))
                    {
                        res = 2;
                    }
                    else if (PriteTra.Common.BaseObject.Equals(outCom.Outcome, outcomePoly16))
                    {
                        res = 4;
                    }
                }
                item.RES_G.Value = res;
                // RSLT is set only when an extra record exists: RES_G 1 or 2 is copied, otherwise
                // a consultation gives 5 for outcome2 and an inspection gives 3, 4, 5 or 6 for
                // poly 13, 14, 18 or 15. Anything else gives 7; e.g. consultation outcome6 yields
                // RES_G 4 and then RSLT 7 unless outcome6 equals outcome2.
                if (item.RegisterItemIno != null)
                {
                    int rslt = 7;
                    if(res == 1 || res == 2)
                    {
                        rslt = res;
                    }
                    else if (outcome is AKUZ.Entities.OUTCOME_OF_CONSULTATION)
                    {
                        if (PriteTra.Common.BaseObject.Equals(((AKUZ.Entities.OUTCOME_OF_CONSULTATION)outcome).Outcome, outcome2))
                        {
                            rslt = 5;
                        }
                    }
                    else if (outcome is AKUZ.Entities.OUTCOM_OF_INSPECTION)
                    {
                        AKUZ.Entities.OUTCOM_OF_INSPECTION outCom = (AKUZ.Entities.OUTCOM_OF_INSPECTION)outcome;
                        if (PriteTra.Common.BaseObject.Equals(outCom.Outcome, outcomePoly13))
                        {
                            rslt = 3;
                        }
                        else if (PriteTra.Common.BaseObject.Equals(outCom.Outcome, outcomePoly14))
                        {
                            rslt = 4;
                        }
                        else if (PriteTra.Common.BaseObject.Equals(outCom.Outcome, outcomePoly18))
                        {
                            rslt = 5;
                        }
                        else if (PriteTra.Common.BaseObject.Equals(outCom.Outcome, outcomePoly15))
                        {
                            rslt = 6;
                        }
                    }
                    item.RegisterItemIno.RSLT.Value = rslt;
                }
                // Quantity comes from the visit only for dentist services; otherwise it is left as
                // the helper set it.
                if (visit.MedicalService is AKUZ.Entities.DENTIST_SERVICE)
                {
                    item.Quantity.Value = visit.Quantity.Value;
                }
                item.GDE.Value = visit.VisitLocation.Value.ToString();
                item.PERVP.Value = visit.VisitMark.Value;
                // A visit without services gets KODV "057" for an emergency event or "058" for a
                // clinical ambulance event; any other event keeps the existing KODV.
                if (visit.DoctorVisitServices.Count == 0)
                {
                    if (visit.AmbulanceEvent is AKUZ.Entities.EMERGENCY_EVENT)
                    {
                        item.KODV.Value = "057";
                    }
                    else if (visit.AmbulanceEvent is AKUZ.Entities.CLINICAL_AMBULANCE_EVENT)
                    {
                        item.KODV.Value = "058";
                    }
                }
                // A re-visit is grouped under its parent inspection's VisitID, so the original and
                // its re-visits share one sorted list.
                Guid id;
                if(visit is AKUZ.Entities.DOCTOR_INSPECTION_RE)
                {
                    id = ((AKUZ.Entities.DOCTOR_INSPECTION_RE)visit).DoctorInspection.VisitID.Value;
                }
                else
                {
                    id = visit.VisitID.Value;
                }
                SortedList<DateTime, AKUZ.Entities.REGISTER_ITEM_V2> sl;
                if(!list.TryGetValue(id, out sl))
                {
                    sl = new SortedList<DateTime, AKUZ.Entities.REGISTER_ITEM_V2>();
                    list.Add(id, sl);
                }
                // Two items in one group may not share a visit date: SortedList.Add throws on a
                // duplicate key.
                sl.Add(visit.VisitDate.Value, item);

            }

            /// <summary>
            /// In each group every item but the one with the latest date gets RSLT 7 if it has an
            /// extra record; e.g. three visits in one group leave only the latest with its computed
            /// RSLT. Both levels are cleared so the builder starts empty on reuse.
            /// </summary>
            public void Complete()
            {
                foreach (SortedList<DateTime, AKUZ.Entities.REGISTER_ITEM_V2> sl in list.Values)
                {
                    for (int i = 0; i < sl.Count - 1; i++)
                    {
                        AKUZ.Entities.REGISTER_ITEM_V2 item = sl.Values[i];
                        if(item.RegisterItemIno != null)
                        {
                            item.RegisterItemIno.RSLT.Value = 7;
                        }
                    }
                    sl.Clear();
                }
                list.Clear();
            }

        }
        /// <summary>
        /// Builds items from doctor inspections; diagnosis and result codes come from the
        /// inspection, while purpose, location, mark and KODV come from its last doctor visit.
        /// </summary>
        private class DoctorInspectionBuilder : IRegisterItemBuilder
        {
            private readonly PriteTra.Common.BaseObject outcome6;
            private readonly PriteTra.Common.BaseObject outcome2;

            private readonly PriteTra.Common.BaseObject outcomePoly11;
            private readonly PriteTra.Common.BaseObject outcomePoly12;
            private readonly PriteTra.Common.BaseObject outcomePoly13;
            private readonly PriteTra.Common.BaseObject outcomePoly14;
            private readonly PriteTra.Common.BaseObject outcomePoly15;
            private readonly PriteTra.Common.BaseObject outcomePoly16;
            private readonly PriteTra.Common.BaseObject outcomePoly18;
            public DoctorInspectionBuilder(VCLib.Common.ComponentInfo _enumHolder)
            {
                AKUZ.Entities.EnumHolder enumHodler = _enumHolder.Get<AKUZ.Entities.EnumHolder>();
                outcome2 = enumHodler["Outcome", 2];
                outcome6 = enumHodler["Outcome", 6];
                outcomePoly11 = enumHodler["OutcomePoly", 11];
                outcomePoly12 = enumHodler["OutcomePoly", 12];
                outcomePoly13 = enumHodler["OutcomePoly", 13];
                outcomePoly14 = enumHodler["OutcomePoly", 14];
                outcomePoly15 = enumHodler["OutcomePoly", 15];
                outcomePoly16 = enumHodler["OutcomePoly", 16];
                outcomePoly18 = enumHodler["OutcomePoly", 18];
            }
            public string Entity
            {
                get
                {
                    return "AKUZ.DOCTOR_INSPECTION";
                }
            }
            public PriteTra.Expression.Lexem RegisterItems
            {
                get
                {
                    return new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sicRegisterItems);
                }
            }
            public PriteTra.Expression.Path EventPath
            {
                get
                {
                    return new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipAmbulanceEvent);
                }
            }
            public PriteTra.Expression.Path PostPath
            {
                get
                {
                    return new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost);
                }
            }

            /// <summary>
            /// The date is read from the inspection's last doctor visit rather than from the
            /// inspection record.
            /// </summary>
            public PriteTra.Expression.Path DatePath
            {
                get
                {
                    return new PriteTra.Expression.Path(AKUZ.Entities.DOCTOR_INSPECTION.sipLastDoctorVisit, AKUZ.Entities.VISIT.siaVisitDate);
                }
            }

            public PriteTra.Expression.Lexem Filter
            {
                get
                {
                    PriteTra.Expression.Criteria cr = new PriteTra.Expression.Criteria();
                    cr.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.VISIT.sipOutcomeRecord, new PriteTra.Expression.ConstOperand(null), true));

                    return cr;
                }
            }
            public PriteTra.Expression.PathsList RequiredAttributes
            {
                get
                {
                    PriteTra.Expression.PathsList pl = new PriteTra.Expression.PathsList();
                    pl.Add(AKUZ.Entities.VISIT.sipOutcomeRecord, AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode);
                    pl.Add(AKUZ.Entities.VISIT.sipOutcomeRecord, AKUZ.Entities.OUTCOME_OF_INSPECTION.sipSicknessMode, VCLib.Entities.ENUMS.siaCode);
                    pl.Add(AKUZ.Entities.VISIT.sipOutcomeRecord, new StepAs("AKUZ.OUTCOME_OF_CONSULTATION"), AKUZ.Entities.OUTCOME_OF_CONSULTATION.sipOutcome);
                    pl.Add(AKUZ.Entities.VISIT.sipOutcomeRecord, new StepAs("AKUZ.OUTCOM_OF_INSPECTION"), AKUZ.Entities.OUTCOM_OF_INSPECTION.sipOutcome);
                    pl.Add(AKUZ.Entities.VISIT.siaQuantity);
                    pl.Add(AKUZ.Entities.VISIT.siaVisitDate);
                    pl.Add(AKUZ.Entities.VISIT.sichVisitLocation);
                    pl.Add(AKUZ.Entities.VISIT.sichVisitMark);
                    pl.Add(AKUZ.Entities.VISIT.sipMedicalService);
                    pl.Add(AKUZ.Entities.DOCTOR_VISIT.sipVisitPurpose, AKUZ.Entities.VISIT_PURPOSE.siaCode);
                    pl.Add(AKUZ.Entities.DOCTOR_VISIT.sipVisitPurpose, AKUZ.Entities.VISIT_PURPOSE.sichPurposeType);
                    pl.Add(AKUZ.Entities.DOCTOR_VISIT.sicDoctorVisitServices);

                    // The same visit attributes are fetched for every re-inspection record, whose
                    // count FillItem uses for the quantity.
                    pl.Add(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.VISIT.siaQuantity);
                    pl.Add(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.VISIT.siaVisitDate);
                    pl.Add(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.VISIT.sichVisitLocation);
                    pl.Add(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.VISIT.sichVisitMark);
                    pl.Add(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.VISIT.sipMedicalService);
                    pl.Add(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.DOCTOR_VISIT.sipVisitPurpose, AKUZ.Entities.VISIT_PURPOSE.siaCode);
                    pl.Add(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.DOCTOR_VISIT.sipVisitPurpose, AKUZ.Entities.VISIT_PURPOSE.sichPurposeType);
                    pl.Add(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.DOCTOR_VISIT.sicDoctorVisitServices);

                    return pl;
                }
            }

            /// <summary>
            /// Same diagnosis, HARAK, RES_G and RSLT rules as the visit builder; nothing is grouped
            /// here, so Complete has no work.
            /// </summary>
            public void FillItem(PriteTra.Common.BaseObject bo, AKUZ.Entities.REGISTER_ITEM_V2 item)
            {
                AKUZ.Entities.DOCTOR_INSPECTION visit = (AKUZ.Entities.DOCTOR_INSPECTION)bo;

                AKUZ.Entities.OUTCOME_OF_INSPECTION outcome = visit.OutcomeRecord;
                if (outcome == null)
                {
                    throw new Exception(string.Format("Нет заключительного диагноза (Специальность:{0}, Пациент:{1}).", item.KODV.Value, item.PatientCode.Value));
                }
                item.Visit = visit.GetTheSame<AKUZ.Entities.DOCTOR_INSPECTION>(item.Apartment);
                // Purpose, services, location, mark and event are read from the last doctor visit
                // returned by GetLastDoctorVisit.
                AKUZ.Entities.DOCTOR_VISIT doctorVisit = visit.GetLastDoctorVisit();
                string cel = doctorVisit.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.DOCTOR_VISIT.sipVisitPurpose, AKUZ.Entities.VISIT_PURPOSE.siaCode));
                if (string.IsNullOrEmpty(cel))
                {
                    if (doctorVisit.DoctorVisitServices.Count > 0)
                    {
                        cel = "1";
                    }
                    else
                    {
                        cel = "2";
                    }
                    item.VID.Value = "1";
                }
                else
                {
                    item.VID.Value = doctorVisit.VisitPurpose.PurposeType.Value.ToString();
                }
                item.CEL.Value = cel;



                string mkb = outcome.MKBCode.Value;
                item.MKB.Value = mkb;
                if (!string.IsNullOrEmpty(mkb))
                {
                    if (mkb[0] != 'Z')
                    {
                        string harak = outcome.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sipSicknessMode, VCLib.Entities.ENUMS.siaCode));

                        if (string.IsNullOrEmpty(harak))
                        {
                            if (doctorVisit.MedicalService is AKUZ.Entities.DENTIST_SERVICE)
                            {
                                harak = "3";
                            }
                            else
                            {
                                harak = "6";
                            }
                        }
                        item.HARAK.Value = harak;

                    }

                }
                else
                {
                    throw new Exception(string.Format("Заключительный диагноз введен неправильно (Специальность:{0}, Пациент:{1}).", item.KODV.Value, item.PatientCode.Value));
                }
                int res = 3;
                if (outcome is AKUZ.Entities.OUTCOME_OF_CONSULTATION)
                {
                    if (PriteTra.Common.BaseObject.Equals(((AKUZ.Entities.OUTCOME_OF_CONSULTATION)outcome).Outcome, outcome6))
                    {
                        res = 4;
                    }
                    else
                    {
                        res = 2;
                    }
                }
                else if (outcome is AKUZ.Entities.OUTCOM_OF_INSPECTION)
                {
                    AKUZ.Entities.OUTCOM_OF_INSPECTION outCom = (AKUZ.Entities.OUTCOM_OF_INSPECTION)outcome;
                    if (PriteTra.Common.BaseObject.Equals(outCom.Outcome, outcomePoly11))
                    {
                        res = 1;
                    }
                    else if (PriteTra.Common.BaseObject.Equals(outCom.Outcome, outcomePoly12))
                    {
                        res = 2;
                    }
                    else if (PriteTra.Common.BaseObject.Equals(outCom.Outcome, outcomePoly16))
                    {
                        res = 4;
                    }
                }
                item.RES_G.Value = res;
                if (item.RegisterItemIno != null)
                {
                    int rslt = 7;
                    if (res == 1 || res == 2)
                    {
                        rslt = res;
                    }
                    else if (outcome is AKUZ.Entities.OUTCOME_OF_CONSULTATION)
                    {
                        if (PriteTra.Common.BaseObject.Equals(((AKUZ.Entities.OUTCOME_OF_CONSULTATION)outcome).Outcome, outcome2))
                        {
                            rslt = 5;
                        }
                    }
                    else if (outcome is AKUZ.Entities.OUTCOM_OF_INSPECTION)
                    {
                        AKUZ.Entities.OUTCOM_OF_INSPECTION outCom = (AKUZ.Entities.OUTCOM_OF_INSPECTION)outcome;
                        if (PriteTra.Common.BaseObject.Equals(outCom.Outcome, outcomePoly13))
                        {
                            rslt = 3;
                        }
                        else if (PriteTra.Common.BaseObject.Equals(outCom.Outcome, outcomePoly14))
                        {
                            rslt = 4;
                        }
                        else if (PriteTra.Common.BaseObject.Equals(outCom.Outcome, outcomePoly18))
                        {
                            rslt = 5;
                        }
                        else if (PriteTra.Common.BaseObject.Equals(outCom.Outcome, outcomePoly15))
                        {
                            rslt = 6;
                        }
                    }
                    item.RegisterItemIno.RSLT.Value = rslt;
                }


                // With re-inspections the quantity is one more than their count and DATR1 is the
                // inspection's date; e.g. two re-inspections give 3. Without them, dentist
                // services take the inspection's own Quantity.
                if (visit.DoctorInspectionRes.Count > 0)
                {
                    item.DATR1.Value = visit.VisitDate.Value;
                    item.Quantity.Value = (decimal)(1 + visit.DoctorInspectionRes.Count);
                }
                else if (visit.MedicalService is AKUZ.Entities.DENTIST_SERVICE)
                {
                    item.Quantity.Value = visit.Quantity.Value;
                }

                item.GDE.Value = doctorVisit.VisitLocation.Value.ToString();
                item.PERVP.Value = doctorVisit.VisitMark.Value;
                if (doctorVisit.DoctorVisitServices.Count == 0)
                {
                    if (doctorVisit.AmbulanceEvent is AKUZ.Entities.EMERGENCY_EVENT)
                    {
                        item.KODV.Value = "057";
                    }
                    else if (doctorVisit.AmbulanceEvent is AKUZ.Entities.CLINICAL_AMBULANCE_EVENT)
                    {
                        item.KODV.Value = "058";
                    }
                }

            }

            public void Complete()
            {

            }
        }
        /// <summary>
        /// Builds items from X-ray diagnostics, counting each parent record once with its children
        /// added to the quantity.
        /// </summary>
        private class XRayDiagnosticBuilder : IRegisterItemBuilder
        {
            /// <summary>
            /// Every construction runs sp_SetParentsXRay, so parent links are refreshed before the
            /// filter below selects parent records.
            /// </summary>
            public XRayDiagnosticBuilder()
            {
                PriteTra.Processes.ExecStoredProcedureProcess.Run("sp_SetParentsXRay");
            }
            public string Entity
            {
                get
                {
                    return "AKUZ.X_RAY_DIAGNOSTICS";
                }
            }
            public PriteTra.Expression.Lexem RegisterItems
            {
                get
                {
                    return new PriteTra.Expression.Path(AKUZ.Entities.DIAGNOSTICS_RESULTS.sicRegisterItems);
                }
            }
            public PriteTra.Expression.Path EventPath
            {
                get
                {
                    return new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
                }
            }
            public PriteTra.Expression.Path PostPath
            {
                get
                {
                    return new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost);
                }
            }

            public PriteTra.Expression.Path DatePath
            {
                get
                {
                    return new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate);
                }
            }

            /// <summary>
            /// Selects only records with no parent, and adds a condition on the ambulance event
            /// against EMERGENCY_EVENT with the Is operator and the flag true.
            /// </summary>
            public PriteTra.Expression.Lexem Filter
            {
                get
                {
                    PriteTra.Expression.Criteria cr = new PriteTra.Expression.Criteria();
                    cr.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.X_RAY_DIAGNOSTICS.sipParent, new PriteTra.Expression.ConstOperand(null)));
                    cr.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new PriteTra.Expression.StepAs("AKUZ.EMERGENCY_EVENT")), new PriteTra.Expression.ConstOperand("AKUZ.EMERGENCY_EVENT"), PriteTra.Expression.CriterionOperator.Is, true));
                    return cr;
                }
            }
            /// <summary>
            /// Fetches the posting date, the children collection used for the quantity, and the
            /// diagnosis code.
            /// </summary>
            public PriteTra.Expression.PathsList RequiredAttributes
            {
                get
                {
                    PriteTra.Expression.PathsList pl = new PriteTra.Expression.PathsList();
                    pl.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
                    pl.Add(new PriteTra.Expression.Path(AKUZ.Entities.X_RAY_DIAGNOSTICS.sicChildren));
                    pl.Add(new PriteTra.Expression.Path(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaMkb));
                    return pl;
                }
            }

            public void FillItem(PriteTra.Common.BaseObject bo, AKUZ.Entities.REGISTER_ITEM_V2 item)
            {
                AKUZ.Entities.X_RAY_DIAGNOSTICS dg = (AKUZ.Entities.X_RAY_DIAGNOSTICS)bo;
                item.Service = dg.GetTheSame<AKUZ.Entities.X_RAY_DIAGNOSTICS>(item.Apartment);
                if (!dg.Mkb.IsEmpty)
                {
                    item.MKB.Value = dg.Mkb.Value;
                }
                // Quantity counts the parent plus its children; e.g. a record with two children
                // gives 3.
                item.Quantity.Value = (decimal)(1 + dg.Children.Count);
                if (item.RegisterItemIno != null)
                {
                    // Every X-ray item with an extra record gets RSLT 7.
                    item.RegisterItemIno.RSLT.Value = 7;
                }
            }

            public void Complete()
            {

            }

        }
        /// <summary>
        /// One builder type used for three entity names passed by the constructor; records are read
        /// through the shared diagnostics-result paths with no filter.
        /// </summary>
        private class DiagnosticsResultBuilder : IRegisterItemBuilder
        {
            string EntityName;

            public DiagnosticsResultBuilder(string entityName)
            {
                EntityName = entityName;
            }

            public string Entity { get { return EntityName; } }
            public PriteTra.Expression.Lexem RegisterItems { get { return new PriteTra.Expression.Path(AKUZ.Entities.DIAGNOSTICS_RESULTS.sicRegisterItems); } }
            public PriteTra.Expression.Path EventPath { get { return new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent); } }
            public PriteTra.Expression.Path PostPath { get { return new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost); } }
            public PriteTra.Expression.Path DatePath { get { return new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate); } }
            public PriteTra.Expression.Lexem Filter { get { return null; } }
            public PriteTra.Expression.PathsList RequiredAttributes
            {
                get
                {
                    PriteTra.Expression.PathsList pl = new PriteTra.Expression.PathsList();
                    pl.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
                    pl.Add(new PriteTra.Expression.Path(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaMkb));
                    pl.Add(new PriteTra.Expression.Path(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaQuantity));
                    return pl;
                }
            }

            public void FillItem(PriteTra.Common.BaseObject bo, AKUZ.Entities.REGISTER_ITEM_V2 item)
            {
                AKUZ.Entities.DIAGNOSTICS_RESULTS dg = (AKUZ.Entities.DIAGNOSTICS_RESULTS)bo;
                item.Service = dg.GetTheSame<AKUZ.Entities.DIAGNOSTICS_RESULTS>(item.Apartment);
                if (!dg.Mkb.IsEmpty)
                {
                    item.MKB.Value = dg.Mkb.Value;
                }
                // The quantity is copied from the record, converted to decimal.
                item.Quantity.Value = (decimal)dg.Quantity.Value;
                if (item.RegisterItemIno != null)
                {
                    item.RegisterItemIno.RSLT.Value = 7;
                }
            }

            public void Complete()
            {

            }
        }
        /// <summary>
        /// Builds items from high-tech diagnostics with fixed RES_G 1, GDE "1" and VID "1".
        /// </summary>
        private class HitechDiagnosticsBuilder : IRegisterItemBuilder
        {
            public string Entity { get { return "AKUZ.HITECH_DIAGNOSTICS"; } }
            public PriteTra.Expression.Lexem RegisterItems { get { return new PriteTra.Expression.Path(AKUZ.Entities.DIAGNOSTICS_RESULTS.sicRegisterItems); } }
            public PriteTra.Expression.Path EventPath { get { return new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent); } }
            public PriteTra.Expression.Path PostPath { get { return new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost); } }
            public PriteTra.Expression.Path DatePath { get { return new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate); } }
            public PriteTra.Expression.Lexem Filter { get { return null; } }
            public PriteTra.Expression.PathsList RequiredAttributes
            {
                get
                {
                    PriteTra.Expression.PathsList pl = new PriteTra.Expression.PathsList();
                    pl.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
                    pl.Add(new PriteTra.Expression.Path(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaMkb));
                    return pl;
                }
            }

            public void FillItem(PriteTra.Common.BaseObject bo, AKUZ.Entities.REGISTER_ITEM_V2 item)
            {
                AKUZ.Entities.HITECH_DIAGNOSTICS dg = (AKUZ.Entities.HITECH_DIAGNOSTICS)bo;
                item.Service = dg.GetTheSame<AKUZ.Entities.HITECH_DIAGNOSTICS>(item.Apartment);
                item.RES_G.Value = 1;
                item.GDE.Value = "1";
                item.VID.Value = "1";
                if (!dg.Mkb.IsEmpty)
                {
                    item.MKB.Value = dg.Mkb.Value;
                    // HARAK is "2" only when a diagnosis code exists and does not start with 'Z';
                    // quantity is not set here.
                    if (item.MKB.Value[0] != 'Z')
                    {
                        item.HARAK.Value = "2";
                    }
                }
                if (item.RegisterItemIno != null)
                {
                    item.RegisterItemIno.RSLT.Value = 7;
                }
            }

            public void Complete()
            {

            }
        }
        /// <summary>
        /// Builds items from air medical on-site visits, reaching the event through the call record
        /// and the post through the responsible doctor.
        /// </summary>
        private class AirMedicalSeviceBuilder : IRegisterItemBuilder
        {
            public string Entity { get { return "AKUZ.AIR_MEDICAL_SERVICE_ONSITE_VISIT"; } }
            public PriteTra.Expression.Lexem RegisterItems { get { return new PriteTra.Expression.Path(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT.sicRegisterItems); } }
            public PriteTra.Expression.Path EventPath { get { return new PriteTra.Expression.Path(AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD.sipAirMedicalServiceCall, AKUZ.Entities.AIR_MEDICAL_SERVICE_CALL.sipAirMedicalServiceEvent); } }
            public PriteTra.Expression.Path PostPath { get { return new PriteTra.Expression.Path(AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD.sipResponsibleDoctor); } }
            public PriteTra.Expression.Path DatePath { get { return new PriteTra.Expression.Path(AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD.siaRecordDateTime); } }
            public PriteTra.Expression.Lexem Filter { get { return null; } }
            public PriteTra.Expression.PathsList RequiredAttributes
            {
                get
                {
                    PriteTra.Expression.PathsList pl = new PriteTra.Expression.PathsList();
                    pl.Add(new PriteTra.Expression.Path(AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD.siaRecordDateTime));
                    pl.Add(new PriteTra.Expression.Path(AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD.siaMkb));
                    return pl;
                }
            }

            /// <summary>
            /// Only the diagnosis code and a quantity of 1 are set; no visit or service link and no
            /// RSLT are set here.
            /// </summary>
            public void FillItem(PriteTra.Common.BaseObject bo, AKUZ.Entities.REGISTER_ITEM_V2 item)
            {
                AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT dg = (AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT)bo;
                if (!dg.Mkb.IsEmpty)
                {
                    item.MKB.Value = dg.Mkb.Value;
                }
                item.Quantity.Value = decimal.One;
            }

            public void Complete()
            {

            }
        }
        #region Компаратор BaseObjectComparer
        /// <summary>
        /// Tells whether two objects differ on any of a fixed list of attribute paths, and exposes
        /// those paths as a collection so they can be fetched before comparing.
        /// </summary>
        internal class BaseObjectComparer
        {
            readonly PriteTra.Expression.Path[] attrs;
            readonly PriteTra.Expression.PathsCollection pc = new PriteTra.Expression.PathsCollection();
            /// <summary>
            /// Throws on a null or empty list; each path goes into the collection and the array
            /// keeps the compare order.
            /// </summary>
            public BaseObjectComparer(params PriteTra.Expression.Path[] attrs)
            {
                if (attrs == null || attrs.Length == 0)
                {
                    throw new ArgumentException("Параметр 'steps' задан неверно.");
                }
                foreach (PriteTra.Expression.Path step in attrs)
                {
                    pc.Add(step);
                }
                this.attrs = attrs;
            }
            /// <summary>
            /// Returns the live collection, not a copy; callers that add to it change what is
            /// fetched but not what Compare checks.
            /// </summary>
            public PriteTra.Expression.PathsCollection PathsCollection
            {
                get
                {
                    return pc;
                }
            }
            /// <summary>
            /// Returns true as soon as one path differs and false only when every path matches; two
            /// nulls count as equal, one null as different, and other values use Equals, e.g. "A"
            /// and "A" match while null and "B" differ.
            /// </summary>
            public bool Compare(PriteTra.Common.BaseObject target, PriteTra.Common.BaseObject source)
            {
                foreach (PriteTra.Expression.Path atr in attrs)
                {
                    object t = target.GetAttribute(atr);
                    object s = source.GetAttribute(atr);

                    if (t != null || s != null)
                    {
                        if (t == null || s == null || !t.Equals(s))
                        {
                            return true;
                        }
                    }

                }
                return false;
            }
        }
        #endregion
    }
}
