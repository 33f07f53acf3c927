/*
 * Builds a zip-style archive of five DBF tables for one medical organisation (an LPU_MAIN) and a
 * date range: staff posts, patients with benefits split across three tables, and prescriptions.
 * Prepare takes a per-organisation write lock keyed by the LPU code and dispatches by process name
 * to AsulonExportProcess. AsulonExportProcess runs the three query methods, hands each result to
 * its matching Make…Dbf writer inside a fresh temp folder, packs the files with 7za.exe and always
 * tries to remove the folder. Every writer fills an object array indexed by a private enum whose
 * order must match its static DBFField array.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using PHARM.Entities;
using VCLib.Common;
using VCLib.DBF;
using VCLib.Entities;
using VCLib.Tools;
using LexemPath = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    class ExportToAsulonProcessHandler : BaseHandler
    {
        /// <summary>
        /// One lock per LPU code, so two exports for the same organisation cannot run at once,
        /// while different organisations do not block each other.
        /// </summary>
        WaitLocker<string> lpuCodeLocker=new WaitLocker<string>();
        /// <summary>
        /// How long Prepare waits for the per-organisation lock before giving up.
        /// </summary>
        TimeSpan timeSpan=TimeSpan.FromSeconds(10);
        /// <summary>
        /// Set in Initialize and read in MakeRecipeDbf, so Initialize must run before any recipe
        /// export.
        /// </summary>
        ComponentInfo _enumHolder;
        /// <summary>
        /// Joins the parts of an address built by GetAddres, e.g. ZIP, city and street become "zip,
        /// city, street".
        /// </summary>
        private const string SEPARATOR = ", ";


        /// <summary>
        /// Keeps the base setup and then looks up the component that serves the enum holder, which
        /// MakeRecipeDbf later uses to compare benefit views.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        /// <summary>
        /// Adds the single process this handler serves to the keys returned by the base class,
        /// binding the name "AsulonExportProcess" to the LPU_MAIN entity.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> ret = base.GetProcessKeys();
            ret.Add(new ProcessKey("AsulonExportProcess", LPU_MAIN._Entity));
            return ret;
        }

        /// <summary>
        /// The process object must be an LPU_MAIN; its Code value is the lock key for the whole
        /// export.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            var lm = (LPU_MAIN) process.Object;
            // If the lock for this code is not granted within timeSpan, the process is aborted
            // with a message telling the user that another user is running the export for this
            // organisation and to try later.
            if (!lpuCodeLocker.EnterWriteLock(lm.Code.Value,timeSpan))
            {
                process.Abort("В данный момент операцию экспорта в вашей МО выполняет другой пользователь. Попробуйте позже.");
            }
            // The name check means only "AsulonExportProcess" does work here; any other name only
            // takes and releases the lock.
            try
            {
                if (process.Name == "AsulonExportProcess")
                {
                    AsulonExportProcess(process, processOutput, lm);
                   
                }
            }
            finally
            {
                // Released in finally so an exception in the export cannot leave the
                // organisation's export locked.
                lpuCodeLocker.ExitWriteLock(lm.Code.Value);
            }
        }

        /// <summary>
        /// Writes all five tables into a new folder under the system temp path and stores the
        /// result of EntityDbfCreator.Pack in processOutput for this process. The "begin" and "end"
        /// parameters are cast straight to DateTime, so both must be set. The order of the files
        /// list fixes the order handed to the packer.
        /// </summary>
        private void AsulonExportProcess(Process process, ProcessOutput processOutput, LPU_MAIN lm)
        {
            // A GUID folder name keeps concurrent exports for different organisations from writing
            // into the same place.
            var filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(filePath);
            var dateBegin = (DateTime)process.GetParameterValue("begin");
            var dateEnd = (DateTime)process.GetParameterValue("end");

            try
            {
                string pathDoc = System.IO.Path.Combine(filePath, "Doc.dbf");
                var dataDoc = GetDocs(lm, dateBegin, dateEnd);
                MakeDocDbf(dataDoc, pathDoc);

                string pathTer1 = System.IO.Path.Combine(filePath, "terreg1.dbf");
                string pathTer2 = System.IO.Path.Combine(filePath, "terreg2.dbf");
                string pathTer3 = System.IO.Path.Combine(filePath, "terreg3.dbf");

                // MakeTers returns rows sorted by patient, which MakeTerDbf needs to write one
                // terreg1 row per patient.
                var dataTer = MakeTers(lm, dateBegin, dateEnd);
                MakeTerDbf(dataTer, pathTer1, pathTer2, pathTer3);

                string pathRecipe = System.IO.Path.Combine(filePath, "lrecipe.dbf");
                var dataRecipe = GetRecipes(lm, dateBegin, dateEnd);
                // Gets lm as well, because the recipe writer compares each benefit's LPU code with
                // the organisation's code.
                MakeRecipeDbf(dataRecipe, pathRecipe, lm);

                var files=new List<string>();
                files.Add(pathDoc);
                files.Add(pathTer1);
                files.Add(pathTer2);
                files.Add(pathTer3);
                files.Add(pathRecipe);

                // 7za.exe is looked for in the folder of the running assembly; the archive name is
                // a new GUID and the temp folder is passed as the place to work in.
                var res = EntityDbfCreator.Pack(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "7za.exe"), files.ToArray(), Guid.NewGuid().ToString(), filePath);
                processOutput[process] = res;
            }
            finally
            {
                // Cleanup errors are swallowed so a file still in use cannot hide the result or
                // the original exception of the export.
                try
                {
                    foreach (var file in Directory.GetFiles(filePath))
                    {
                        File.Delete(file);
                    }
                    Directory.Delete(filePath,true);
                }
                catch
                {
                    
                }
            }
        }

        /// <summary>
        /// Selects the DLO_ACCESSED_POSTS of this organisation (matched by LpuID) whose access
        /// period overlaps the export period: access begins on or before dateEnd, and both the
        /// expulsion date and the end-of-access date are either on or after dateBegin or not set.
        /// Only the returned attributes listed here are read later by MakeDocDbf.
        /// </summary>
        internal static QueryResult GetDocs(LPU_MAIN lm,DateTime dateBegin,DateTime dateEnd)
        {
            Criteria cr = new Criteria();
            cr.Add(DLO_ACCESSED_POSTS.sipLpuMain.Name, lm.LpuID.Value);
            cr.Add(DLO_ACCESSED_POSTS.siaBeginAccessDate.Name, CriterionOperator.LessOrEqual, dateEnd);

            // OR group: a person with no expulsion date counts as still active, so the null test
            // keeps them in.
            var ind = new Criteria(ConditionType.Or);
            ind.Add(DLO_ACCESSED_POSTS.siaExpulsionDate.Name, CriterionOperator.GreaterOrEqual, dateBegin);
            ind.Add(DLO_ACCESSED_POSTS.siaExpulsionDate.Name, null);
            cr.Add(ind);

            // Same open-ended rule for the end of access: null means access has not ended.
            var ind1 = new Criteria(ConditionType.Or);
            ind1.Add(DLO_ACCESSED_POSTS.siaEndAccessDate.Name, CriterionOperator.GreaterOrEqual, dateBegin);
            ind1.Add(DLO_ACCESSED_POSTS.siaEndAccessDate.Name, null);
            cr.Add(ind1);

            Query eq = new Query(DLO_ACCESSED_POSTS._Entity, cr);
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.siaPostCode.Name);
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.sipPostType.Name);

            // Path attributes like "sipLpuMain.Code" pull fields of the linked organisation into
            // the same result row, so MakeDocDbf can read them with GetAttribute without loading
            // the organisation.
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.sipLpuMain.Name+".Code");
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.sipLpuMain.Name + ".OGRNCode");
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.siaLastName.Name);
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.siaFirstName.Name);
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.siaFatherName.Name);
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.siaBeginAccessDate.Name);
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.siaEndAccessDate.Name);
            // Four-step path from the post through the organisation's address and territory to its
            // OKATO code, written into TF_OKATO.
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.sipLpuMain.Name + "." + LPU_MAIN.silAddress.Name + "." + ADDRESS.sipSpterr.Name + "." + SPTERR.siaOkato.Name);
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.sipPostType.Name + ".Code");
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.sipPostType.Name + ".Name");
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.siaBeginWorkDate.Name);
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.siaCertificateDate.Name);
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.siaMedicalSpecialityCode.Name);
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.siaCategory.Name);
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.siaSnils.Name);
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.sipLpuMain.Name+".OGRNCode");
            eq.ReturnAttributes.Add(DLO_ACCESSED_POSTS.sipEhrRus7pjsam6gjm.Name+"."+EHR_RUS_7PJSAM6GJM.siaIdEHR.Name);
            return eq.Run();
        }

       
        /// <summary>
        /// Writes one Doc.dbf record per row of GetDocs. Columns with no source (MSG_TEXT, TAB_N,
        /// TEL, SS) are written as empty strings.
        /// </summary>
        private static void MakeDocDbf(QueryResult qr, string pathDbf)
        {
            using (DBFWriter dbfw = new DBFWriter(pathDbf))
            {
                dbfw.DbcSupport = false;
                dbfw.Fields = docFields;
                // Every writer in this class gets the same LanguageDriver value, so all five files
                // share that header setting.
                dbfw.LanguageDriver = 0x26;
                foreach (DLO_ACCESSED_POSTS dp in qr)
                {
                    // Sized from the writer's field list, so each slot is addressed through
                    // docNames, whose order must match docFields.
                    var vals = new Object[dbfw.Fields.Length];
                    // The value held in postCode is the organisation's OGRN code, not the post
                    // code; the post code comes from dp.PostCode below.
                    String postCode = dp.GetAttributeAsString(DLO_ACCESSED_POSTS.sipLpuMain.Name + ".OGRNCode");
                    String lpuCode = dp.GetAttributeAsString(DLO_ACCESSED_POSTS.sipLpuMain.Name + ".Code");
                    // PCOD is the OGRN, a space, then the post code with the organisation code cut
                    // off the front when the post code is longer. Example: lpuCode "1234567" and
                    // PostCode "1234567012" give "<OGRN> 012"; a post code no longer than the LPU
                    // code is kept whole.
                    vals[(int)docNames.PCOD] = string.Format("{0} {1}", postCode, dp.PostCode.Value.Length> lpuCode.Length? dp.PostCode.Value.Substring(lpuCode.Length):dp.PostCode.Value);
                    vals[(int)docNames.MCOD] = dp.GetAttribute(DLO_ACCESSED_POSTS.sipLpuMain.Name + ".Code");
                    vals[(int)docNames.FAM_V] = dp.GetAttribute(DLO_ACCESSED_POSTS.siaLastName.Name);
                    vals[(int)docNames.IM_V] = dp.GetAttribute(DLO_ACCESSED_POSTS.siaFirstName.Name);
                    vals[(int)docNames.OT_V] = dp.GetAttribute(DLO_ACCESSED_POSTS.siaFatherName.Name);
                    vals[(int)docNames.DATE_B] = dp.GetAttribute(DLO_ACCESSED_POSTS.siaBeginAccessDate.Name);
                    vals[(int)docNames.DATE_E] = dp.GetAttribute(DLO_ACCESSED_POSTS.siaEndAccessDate.Name);
                    vals[(int)docNames.TF_OKATO] = dp.GetAttribute(DLO_ACCESSED_POSTS.sipLpuMain.Name + "." + LPU_MAIN.silAddress.Name + "." + ADDRESS.sipSpterr.Name + "." + SPTERR.siaOkato.Name);
                    vals[(int)docNames.PRVD] = dp.GetAttribute(DLO_ACCESSED_POSTS.sipPostType.Name+".Code");
                    vals[(int)docNames.D_JOB] = dp.GetAttribute(DLO_ACCESSED_POSTS.sipPostType.Name + ".Name");
                    vals[(int)docNames.D_PRIK] = dp.GetAttribute(DLO_ACCESSED_POSTS.siaBeginWorkDate.Name);
                    vals[(int)docNames.D_SER] = dp.GetAttribute(DLO_ACCESSED_POSTS.siaCertificateDate.Name);
                    vals[(int)docNames.PRVS] = dp.GetAttribute(DLO_ACCESSED_POSTS.siaMedicalSpecialityCode.Name);
                    vals[(int)docNames.KV_KAT] = dp.GetAttribute(DLO_ACCESSED_POSTS.siaCategory.Name);
                    vals[(int)docNames.C_OGRN] = dp.GetAttribute(DLO_ACCESSED_POSTS.sipLpuMain.Name + ".OGRNCode");
                    vals[(int)docNames.MSG_TEXT] = string.Empty;
                    vals[(int)docNames.TAB_N] = string.Empty;
                    vals[(int)docNames.TEL] = string.Empty;
                    vals[(int)docNames.SS] = string.Empty;

                    dbfw.WriteRecord(vals);
                }
            }
               
        }

        /// <summary>
        /// Indexes into the value array; the position of each name must equal the position of the
        /// same column in docFields.
        /// </summary>
        private enum docNames { PCOD, MCOD, FAM_V, IM_V, OT_V, DATE_B, DATE_E, TF_OKATO, PRVD, D_JOB, D_PRIK, D_SER, PRVS, KV_KAT, C_OGRN, MSG_TEXT, TAB_N, TEL, SS }                             
        /// <summary>
        /// Column layout of Doc.dbf: name, DBF type and width; date columns have no width.
        /// </summary>
        private static DBFField[] docFields = new DBFField[] {
                new DBFField("PCOD", NativeDbType.Char, 22),
                new DBFField("MCOD", NativeDbType.Char, 7),
                new DBFField("FAM_V", NativeDbType.Char, 30),
                new DBFField("IM_V", NativeDbType.Char, 20),
                new DBFField("OT_V", NativeDbType.Char, 20),
                new DBFField("DATE_B", NativeDbType.Date),
                new DBFField("DATE_E", NativeDbType.Date),
                new DBFField("TF_OKATO", NativeDbType.Numeric, 11),
                new DBFField("PRVD", NativeDbType.Numeric, 4),
                new DBFField("D_JOB", NativeDbType.Char, 50),
                new DBFField("D_PRIK", NativeDbType.Date),
                new DBFField("D_SER", NativeDbType.Date),
                new DBFField("PRVS", NativeDbType.Char, 9),
                new DBFField("KV_KAT", NativeDbType.Numeric, 1),
                new DBFField("C_OGRN", NativeDbType.Char, 15),
                new DBFField("MSG_TEXT", NativeDbType.Char, 100),
                new DBFField("TAB_N", NativeDbType.Char, 15),
                new DBFField("TEL", NativeDbType.Char, 30),
                new DBFField("SS", NativeDbType.Char, 15)
            };

        /// <summary>
        /// Selects the benefit records (PATIENT_BENEFITS) registered to this organisation's LPU
        /// code whose benefit view code is 2, 3 or 7, restricted by an EXISTS subquery over the
        /// same entity. That subquery repeats the LPU and view filters, ties its patient to the
        /// patient at query level 1, and holds a NOT EXISTS subquery that ties a record's ID to the
        /// ID at level 1 and tests its dates against the export period. The result is sorted by
        /// patient ID and then benefit type code before it is returned.
        /// </summary>
        internal static QueryResult MakeTers(LPU_MAIN lm,DateTime dateBegin, DateTime dateEnd)
        {
            Criteria cr = new Criteria();
            CriterionExists c = new CriterionExists();
            c.EntityName = "AKUZ.PATIENT_BENEFITS";
            var cond = new Criteria();
            cond.Add(PATIENT_BENEFITS.siaLPU_INF.Name, lm.Code.Value);
            // IN over the constants 2, 3 and 7, compared with the code of the benefit's view enum.
            cond.Add(PATIENT_BENEFITS.sipBenefits.Name + "." + BENEFITS.sipBenefitViews.Name + "." + ENUMS.siaCode.Name, new LexemList(new ConstOperand(2), new ConstOperand(3), new ConstOperand(7)), CriterionOperator.In);
            // Not = true turns this EXISTS into NOT EXISTS.
            CriterionExists npb = new CriterionExists();
            npb.Not = true;
            npb.EntityName = "AKUZ.PATIENT_BENEFITS";
            var npct = new Criteria();
            var npci = new Criteria(ConditionType.Or);
            // First branch of the date OR: both begin and end date are later than dateBegin.
            var npctimeinterval = new Criteria();
            npctimeinterval.Add(PATIENT_BENEFITS.siaBeginDate.Name, CriterionOperator.Greater, dateBegin);
            npctimeinterval.Add(PATIENT_BENEFITS.siaEndDate.Name, CriterionOperator.Greater, dateBegin);
            npci.Add(npctimeinterval);
            // Second branch: begin date is before dateEnd and the end date is before dateEnd or
            // not set.
            var npctimeinterval2 = new Criteria();
            npctimeinterval2.Add(PATIENT_BENEFITS.siaBeginDate.Name, CriterionOperator.Less, dateEnd);
            var npctimeinterval3 = new Criteria(ConditionType.Or);
            npctimeinterval3.Add(PATIENT_BENEFITS.siaEndDate.Name, CriterionOperator.Less, dateEnd);
            npctimeinterval3.Add(PATIENT_BENEFITS.siaEndDate.Name, null);
            npctimeinterval2.Add(npctimeinterval3);
            npci.Add(npctimeinterval2);
            npct.Add(npci);
            // A path with OwnerQueryLevel = 1 is resolved against the query at that level, so this
            // equality links the NOT EXISTS row to a row of an enclosing query by its ID.
            npct.Add(new Criterion(new LexemPath(PATIENT_BENEFITS.siaPatientBenefitsID) { OwnerQueryLevel = 1 }, new LexemPath(PATIENT_BENEFITS.siaPatientBenefitsID)));
            npb.Condition = npct;
            cond.Add(npb);
            // Links the EXISTS subquery row and the level-1 row by patient, so the subquery looks
            // at benefits of the same person.
            cond.Add(new Criterion(new LexemPath(PATIENT_BENEFITS.sipPatient), new LexemPath(PATIENT_BENEFITS.sipPatient) { OwnerQueryLevel = 1 }));
            c.Condition = cond;
            cr.Add(c);
            // The outer filters repeat the LPU code and view filters of the subquery; the
            // attribute name is given as the literal "LPU_INF" here.
            cr.Add("LPU_INF", lm.Code.Value);
            cr.Add(PATIENT_BENEFITS.sipBenefits.Name + "." + BENEFITS.sipBenefitViews.Name + "." + ENUMS.siaCode.Name, new LexemList(new ConstOperand(2), new ConstOperand(3), new ConstOperand(7)), CriterionOperator.In);
            
            Query eq = new Query(PATIENT_BENEFITS._Entity, cr);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.siaPAC_ID.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipBenefits.Name + "." + BENEFITS.siaBenefitCode.Name);

            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipBenefits.Name + "." + BENEFITS.sipBenefitType.Name + "." + ENUMS.siaCode.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.siaBeginDate.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.siaEndDate.Name);

            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipBenefitDocType.Name + "." + ENUMS.siaCode.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipBenefitDocType.Name + "." + ENUMS.siaName.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.siaBenefitDocumentSeries.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.siaBenefitDocumentNumber.Name);

            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipMkb.Name + "." + MKB.siaMCBCode.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.siaPAC_ID.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.siaLPU_INF.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.siaRegDate.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sichSOST_R.Name);

            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sichReasonRegistration.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sichReasonDeregistration.Name);

            // The patient's SNILS, policy, name, sex, birthday, identity document and legal
            // address are fetched with each benefit row because MakeTerDbf builds the terreg1
            // patient record from these same attributes.
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipPatient.Name + "." + PATIENT.sipSNILS.Name + "." + SNILS.siaSnils.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipPatient.Name + "." + PATIENT.sipOmsPolicy.Name + "." + POLICY.siaSerial.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipPatient.Name + "." + PATIENT.sipOmsPolicy.Name + "." + POLICY.siaNumber.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipPatient.Name + "." + PATIENT.sipOmsPolicy.Name + "." + OMS_POLICY.sichPolicyForm.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipPatient.Name + "." + PATIENT.siaLastName.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipPatient.Name + "." + PATIENT.siaFirstName.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipPatient.Name + "." + PATIENT.siaFatherName.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipPatient.Name + "." + PATIENT.sipSex.Name + "." + ENUMS.siaShortName.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipPatient.Name + "." + PATIENT.siaBirthday.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipPatient.Name + "." + PATIENT.siaDocSeries.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipPatient.Name + "." + PATIENT.siaDocNumber.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipPatient.Name + "." + PATIENT.siaDocIssueDate.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipPatient.Name + "." + PATIENT.siaDocIssueOrg.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipPatient.Name + "." + PATIENT.sipDocType.Name + "." + ENUMS.siaCode.Name);
            eq.ReturnAttributes.Add(PATIENT_BENEFITS.sipPatient.Name + "." + PATIENT.sipAddressLegal.Name + "." + PATIENT_ADDRESS.siaAddress.Name);




            var qr = eq.Run();
            var ls = new LexemList();
            // Sort keys: patient ID first, so all benefits of one patient come one after another,
            // then the benefit type code inside each patient.
            ls.Add(new LexemPath($"{PATIENT_BENEFITS.sipPatient.Name}.{PATIENT.siaPatientID.Name}"));
            ls.Add(new LexemPath($"{PATIENT_BENEFITS.sipBenefits.Name}.{BENEFITS.sipBenefitType.Name}.{ENUMS.siaCode.Name}"));
            qr.Sort(ls);
            

            return qr;
        }

        /// <summary>
        /// Streams the sorted benefit rows into three files at once: terreg1 gets one record each
        /// time the patient changes from the previous row, while terreg2 (benefit details) and
        /// terreg3 (registration state) get one record for every row. All three records share UNRZ,
        /// the benefit's PAC_ID. Correct grouping depends on MakeTers having sorted by patient.
        /// </summary>
        private void MakeTerDbf(QueryResult qr, string pathTer1, string pathTer2, string pathTer3)
        {
            // Choice descriptions of the two reason attributes; their GetString turns a stored
            // reason number into the text written to N_SOST.
            var sodType1 = (IChoiceAttributeDescription)BaseObject.GetObjectDescription(PATIENT_BENEFITS._Entity).Attributes["ReasonRegistration"];
            var sodType2 = (IChoiceAttributeDescription)BaseObject.GetObjectDescription(PATIENT_BENEFITS._Entity).Attributes["ReasonDeregistration"];
            using (DBFWriter dbfwTer1 = new DBFWriter(pathTer1))
            {
                using (DBFWriter dbfwTer2 = new DBFWriter(pathTer2))
                {
                    using (DBFWriter dbfwTer3 = new DBFWriter(pathTer3))
                    {

                        dbfwTer1.DbcSupport = false;
                        dbfwTer2.DbcSupport = false;
                        dbfwTer3.DbcSupport = false;

                        dbfwTer1.Fields = tr1Fields;
                        dbfwTer2.Fields = tr2Fields;
                        dbfwTer3.Fields = tr3Fields;
                        dbfwTer1.LanguageDriver = 0x26;
                        dbfwTer2.LanguageDriver = 0x26;
                        dbfwTer3.LanguageDriver = 0x26;
                        // Starts as null, so the first row always differs and always writes a
                        // patient record.
                        PATIENT patientOld = null;
                        foreach (PATIENT_BENEFITS pb in qr)
                        {
                            // Only a change of patient starts a new terreg1 record; rows of the
                            // same patient just add terreg2 and terreg3 records.
                            if (!BaseObject.Equals(patientOld, pb.Patient))
                            {
                                patientOld = pb.Patient;

                                var vals1 = new Object[dbfwTer1.Fields.Length];
                                // terreg1's UNRZ is the PAC_ID of the first benefit row of this
                                // patient after sorting.
                                vals1[(int)tr1Names.UNRZ] = pb.GetAttributeAsString(PATIENT_BENEFITS.siaPAC_ID);
                                vals1[(int)tr1Names.SS] = patientOld.GetAttributeAsString(PATIENT.sipSNILS.Name + "." + SNILS.siaSnils.Name).Trim();
                                // Left cuts each text to its column width, e.g. Left of a
                                // 30-character series to 25 keeps the first 25.
                                vals1[(int)tr1Names.SER_POL] = Left( patientOld.GetAttributeAsString(PATIENT.sipOmsPolicy.Name + "." + POLICY.siaSerial.Name) ,25);
                                var policy = patientOld.GetAttribute(PATIENT.sipOmsPolicy) as OMS_POLICY;
                                var npolicy = Left(patientOld.GetAttributeAsString(PATIENT.sipOmsPolicy.Name + "." + POLICY.siaNumber.Name), 25);
                                // The leading '9' is dropped only when the patient's policy is an
                                // OMS_POLICY with a policy form set and the number is not empty.
                                // Example: "9123456789" becomes "123456789"; with no policy form
                                // it stays as is.
                                if (policy!=null&&!policy.PolicyForm.IsNull&&npolicy != null && npolicy.Length>0	&&npolicy[0]=='9')
                                {
                                    npolicy = npolicy.Substring(1, npolicy.Length - 1);
                                }
                                vals1[(int)tr1Names.NUM_POL] = npolicy;
                                    
                                vals1[(int)tr1Names.FAM] = Left(patientOld.GetAttributeAsString(PATIENT.siaLastName.Name), 40);
                                vals1[(int)tr1Names.IM] = Left(patientOld.GetAttributeAsString(PATIENT.siaFirstName.Name), 40);
                                vals1[(int)tr1Names.OT] = Left(patientOld.GetAttributeAsString(PATIENT.siaFatherName.Name), 40);
                                vals1[(int)tr1Names.W] = patientOld.GetAttributeAsString(PATIENT.sipSex.Name + "." + ENUMS.siaShortName.Name);
                                vals1[(int)tr1Names.DR] = patientOld.GetAttribute(PATIENT.siaBirthday.Name);
                                vals1[(int)tr1Names.SER_DOC] = Left( patientOld.GetAttributeAsString(PATIENT.siaDocSeries.Name) ,16);
                                vals1[(int)tr1Names.NUM_DOC] = Left(patientOld.GetAttributeAsString(PATIENT.siaDocNumber.Name), 16);
                                vals1[(int)tr1Names.DATE_DOC] = patientOld.GetAttribute(PATIENT.siaDocIssueDate.Name);
                                // Maps the patient's internal document type code to the exported
                                // code and name through DocTypes; an unknown or missing code gives
                                // a null code and an empty name.
                                var doc = GetDoc(patientOld.GetAttribute(PATIENT.sipDocType.Name + "." + ENUMS.siaCode.Name));
                                vals1[(int)tr1Names.TYPE_DOC] = doc[0];
                                vals1[(int)tr1Names.NAME_DOC] = Left((string)doc[1],40);
                                // With no legal address ADRES is null; otherwise GetAddres builds
                                // the text and it is cut to 200 characters.
                                vals1[(int)tr1Names.ADRES] = patientOld.AddressLegal != null ? Left(GetAddres(patientOld.AddressLegal), 200) : null;
                                vals1[(int)tr1Names.DOM] = Left(patientOld.GetAttributeAsString(PATIENT.sipAddressLegal.Name + "." + PATIENT_ADDRESS.siaHouse.Name),7);
                                vals1[(int)tr1Names.KOR] = Left(patientOld.GetAttributeAsString(PATIENT.sipAddressLegal.Name + "." + PATIENT_ADDRESS.siaBlock.Name),5);
                                // STR, TEL, UCH and AMB have no source here and are written as
                                // null.
                                vals1[(int)tr1Names.STR] = null;
                                vals1[(int)tr1Names.KV] = Left(patientOld.GetAttributeAsString(PATIENT.sipAddressLegal.Name + "." + PATIENT_ADDRESS.siaFlat.Name),5);
                                vals1[(int)tr1Names.TEL] = null;
                                vals1[(int)tr1Names.UCH] = null;
                                vals1[(int)tr1Names.AMB] = null;

                                dbfwTer1.WriteRecord(vals1);
                            }

                            var vals2 = new Object[dbfwTer2.Fields.Length];
                            vals2[(int)tr2Names.UNRZ] = pb.GetAttributeAsString(PATIENT_BENEFITS.siaPAC_ID);
                            // The benefit code is padded with zeros to two characters, e.g. "5"
                            // becomes "05"; longer codes are left as they are.
                            vals2[(int)tr2Names.C_KAT] = pb.GetAttributeAsString(PATIENT_BENEFITS.sipBenefits.Name + "." + BENEFITS.siaBenefitCode.Name).PadLeft(2,'0');
                            vals2[(int)tr2Names.DL_BEG] = pb.GetAttribute(PATIENT_BENEFITS.siaBeginDate.Name);
                            vals2[(int)tr2Names.DL_END] = pb.GetAttribute(PATIENT_BENEFITS.siaEndDate.Name);
                            vals2[(int)tr2Names.DL_TYPE] = pb.GetAttributeAsString(PATIENT_BENEFITS.sipBenefitDocType.Name + "." + ENUMS.siaCode.Name);
                            vals2[(int)tr2Names.DL_NAME] = pb.GetAttribute(PATIENT_BENEFITS.sipBenefitDocType.Name + "." + ENUMS.siaName.Name);
                            vals2[(int)tr2Names.DL_SER] = Left(pb.GetAttributeAsString(PATIENT_BENEFITS.siaBenefitDocumentSeries.Name), 16);
                            vals2[(int)tr2Names.DL_NUM] = Left(pb.GetAttributeAsString(PATIENT_BENEFITS.siaBenefitDocumentNumber.Name),16);
                            vals2[(int)tr2Names.MKB] = pb.GetAttributeAsString(PATIENT_BENEFITS.sipMkb.Name + "." + MKB.siaMCBCode.Name);
                            // GRP_INV has no source and is written as null.
                            vals2[(int)tr2Names.GRP_INV] = null;

                            dbfwTer2.WriteRecord(vals2);

                            var vals3 = new Object[dbfwTer3.Fields.Length];
                            vals3[(int)tr3Names.UNRZ] = pb.GetAttributeAsString(PATIENT_BENEFITS.siaPAC_ID);
                            vals3[(int)tr3Names.M_COD] = pb.GetAttribute(PATIENT_BENEFITS.siaLPU_INF.Name);
                            vals3[(int)tr3Names.D_PR_OTK] = pb.GetAttribute(PATIENT_BENEFITS.siaRegDate.Name);
                            // T_PR_OTK is 1 only when SOST_R is set and equals 1; a null or any
                            // other value gives 2.
                            var sost = !pb.SOST_R.IsNull && pb.SOST_R.Value == 1 ? 1 : 2;
                            vals3[(int)tr3Names.T_PR_OTK] = sost;
                            // When sost is 1 the registration reason is written, otherwise the
                            // deregistration reason; a missing reason is written as 6.
                            vals3[(int)tr3Names.C_SOST] = sost==1 ? pb.ReasonRegistration.IsNull ? 6 : pb.ReasonRegistration.Value : pb.ReasonDeregistration.IsNull ? 6 : pb.ReasonDeregistration.Value;
                            // N_SOST is the text of the same reason chosen above, or null when
                            // that reason is not set, so it can be null while C_SOST holds 6.
                            vals3[(int)tr3Names.N_SOST] = sost == 1 && !pb.ReasonRegistration.IsNull ? sodType1.GetString(pb.ReasonRegistration.Value) : sost == 2 && !pb.ReasonDeregistration.IsNull ? sodType2.GetString(pb.ReasonDeregistration.Value) : null;

                            dbfwTer3.WriteRecord(vals3);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Indexes into terreg1 values; the order must match tr1Fields.
        /// </summary>
        private enum tr1Names { UNRZ, SS, SER_POL, NUM_POL, FAM, IM, OT, W, DR, SER_DOC, NUM_DOC, DATE_DOC, TYPE_DOC, NAME_DOC, ADRES, DOM, KOR, STR, KV, TEL, UCH, AMB }
        /// <summary>
        /// Column layout of terreg1.dbf, the one-record-per-patient table.
        /// </summary>
        private static DBFField[] tr1Fields = new DBFField[] {new DBFField("UNRZ", NativeDbType.Char, 25),
                                                              new DBFField("SS", NativeDbType.Char, 14),
                                                              new DBFField("SER_POL", NativeDbType.Char, 25),
                                                              new DBFField("NUM_POL", NativeDbType.Char, 25),
                                                              new DBFField("FAM", NativeDbType.Char, 40),
                                                              new DBFField("IM", NativeDbType.Char, 40),
                                                              new DBFField("OT", NativeDbType.Char, 40),
                                                              new DBFField("W", NativeDbType.Char, 1),
                                                              new DBFField("DR", NativeDbType.Date),
                                                              new DBFField("SER_DOC", NativeDbType.Char, 16),
                                                              new DBFField("NUM_DOC", NativeDbType.Char, 16),
                                                              new DBFField("DATE_DOC", NativeDbType.Date),
                                                              new DBFField("TYPE_DOC", NativeDbType.Numeric, 2),
                                                              new DBFField("NAME_DOC", NativeDbType.Char, 40),
                                                              new DBFField("ADRES", NativeDbType.Char, 200),
                                                              new DBFField("DOM", NativeDbType.Char, 7),
                                                              new DBFField("KOR", NativeDbType.Char, 5),
                                                              new DBFField("STR", NativeDbType.Char, 5),
                                                              new DBFField("KV", NativeDbType.Char, 5),
                                                              new DBFField("TEL", NativeDbType.Char, 30),
                                                              new DBFField("UCH", NativeDbType.Numeric, 5),
                                                              new DBFField("AMB", NativeDbType.Char, 10)
                                                              };

        /// <summary>
        /// Indexes into terreg2 values; the order must match tr2Fields.
        /// </summary>
        private enum tr2Names { UNRZ, C_KAT, DL_BEG, DL_END, DL_TYPE, DL_NAME, DL_SER, DL_NUM, MKB, GRP_INV }
        /// <summary>
        /// Column layout of terreg2.dbf, one record per benefit.
        /// </summary>
        private static DBFField[] tr2Fields = new DBFField[] {new DBFField("UNRZ", NativeDbType.Char, 25),
                                                              new DBFField("C_KAT", NativeDbType.Char, 6),
                                                              new DBFField("DL_BEG", NativeDbType.Date),
                                                              new DBFField("DL_END", NativeDbType.Date),
                                                              new DBFField("DL_TYPE", NativeDbType.Char, 2),
                                                              new DBFField("DL_NAME", NativeDbType.Char, 80),
                                                              new DBFField("DL_SER", NativeDbType.Char, 16),
                                                              new DBFField("DL_NUM", NativeDbType.Char, 16),
                                                              new DBFField("MKB", NativeDbType.Char, 5),
                                                              new DBFField("GRP_INV", NativeDbType.Char, 5)
                                                              };

        /// <summary>
        /// Indexes into terreg3 values; the order must match tr3Fields.
        /// </summary>
        private enum tr3Names { UNRZ, M_COD, D_PR_OTK, T_PR_OTK, C_SOST, N_SOST }
        /// <summary>
        /// Column layout of terreg3.dbf, the registration state per benefit.
        /// </summary>
        private static DBFField[] tr3Fields = new DBFField[] {new DBFField("UNRZ", NativeDbType.Char, 25),
                                                              new DBFField("M_COD", NativeDbType.Char, 7),
                                                              new DBFField("D_PR_OTK", NativeDbType.Date),
                                                              new DBFField("T_PR_OTK", NativeDbType.Numeric, 2),
                                                              new DBFField("C_SOST", NativeDbType.Numeric, 2),
                                                              new DBFField("N_SOST", NativeDbType.Char, 25)
                                                              };


        /// <summary>
        /// Selects the recipes whose ambulance card belongs to this organisation (by LpuID). By
        /// default only recipes not marked deleted with a recipe date between the two dates are
        /// taken. With webServiceCall set, any of recipe date, creation time or deletion time
        /// between the dates qualifies, deleted ones included, and extra patient, policy, drug form
        /// and period attributes are returned. AsulonExportProcess uses the default.
        /// </summary>
        internal static QueryResult GetRecipes(LPU_MAIN lm,DateTime dateBegin, DateTime dateEnd,bool webServiceCall=false)
        {
            Criteria cr = new Criteria();
            cr.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipCardLpu.Name, lm.LpuID.Value);
            if (webServiceCall)
            {
                // The OR group is added to cr first and filled afterwards; it is the same object,
                // so the conditions added next are part of the query.
                Criteria criteriaFindByDleteDateOrCreationDate = new Criteria(ConditionType.Or);
                cr.Add(criteriaFindByDleteDateOrCreationDate);
                criteriaFindByDleteDateOrCreationDate.Add(RECIPE_BASE.siaRecipeDate.Name, new LexemList(new ConstOperand(dateBegin), new ConstOperand(dateEnd)), CriterionOperator.Between);
                criteriaFindByDleteDateOrCreationDate.Add(RECIPE_BASE.siaCreationDateTime.Name, new LexemList(new ConstOperand(dateBegin), new ConstOperand(dateEnd)), CriterionOperator.Between);
                criteriaFindByDleteDateOrCreationDate.Add(RECIPE_BASE.siaDeleteDateTime.Name, new LexemList(new ConstOperand(dateBegin), new ConstOperand(dateEnd)), CriterionOperator.Between);
            }
            else
            {
                cr.Add(RECIPE_BASE.siaRecipeDate.Name, new LexemList(new ConstOperand(dateBegin), new ConstOperand(dateEnd)), CriterionOperator.Between);
                cr.Add(RECIPE_BASE.siaDeleted.Name, new ConstOperand(false));
            }
            Query eq = new Query(RECIPE._Entity, cr);
            // These paths reach the patient through the card record's event and card, and for
            // benefits go through the patient's benefit collection, which MakeRecipeDbf scans to
            // find UNRZ.
            eq.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipPatient.Name + "." + PATIENT.sipSNILS.Name + "." + SNILS.siaSnils.Name);
            eq.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipPatient.Name + "." + PATIENT.sicPatientBenefitss.Name + "." + PATIENT_BENEFITS.sipBenefits.Name + "." + BENEFITS.sipBenefitViews.Name + "." + ENUMS.siaCode.Name);
            eq.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipPatient.Name + "." + PATIENT.sicPatientBenefitss.Name + "." + PATIENT_BENEFITS.sipBenefits.Name + "." + BENEFITS.siaBenefitCode.Name);
            eq.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipPatient.Name + "." + PATIENT.sicPatientBenefitss.Name + "." + PATIENT_BENEFITS.siaPAC_ID.Name);
            eq.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipPatient.Name + "." + PATIENT.sicPatientBenefitss.Name + "." + PATIENT_BENEFITS.siaBeginDate.Name);
            eq.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipPatient.Name + "." + PATIENT.sicPatientBenefitss.Name + "." + PATIENT_BENEFITS.siaEndDate.Name);
            eq.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipPatient.Name + "." + PATIENT.sicPatientBenefitss.Name + "." + PATIENT_BENEFITS.siaLPU_INF.Name);

            eq.ReturnAttributes.Add(RECIPE.sipBenefits.Name + "." + BENEFITS.siaBenefitCode.Name);
            eq.ReturnAttributes.Add(RECIPE.sipBenefits.Name + "." + BENEFITS.sipBenefitViews.Name + "." + ENUMS.siaCode.Name);
            eq.ReturnAttributes.Add(MEDICAL_RECORD.sipPost.Name + "." + POST.siaCode.Name);

            eq.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipCardLpu.Name + "." + LPU_MAIN.siaCode.Name);

            eq.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipCardLpu.Name + "." + LPU_MAIN.siaOGRNCode.Name);
            
            eq.ReturnAttributes.Add(RECIPE.siaIsMI.Name);
            eq.ReturnAttributes.Add(RECIPE_BASE.siaSerial.Name);
            eq.ReturnAttributes.Add(RECIPE_BASE.siaNumber.Name);
            eq.ReturnAttributes.Add(RECIPE_BASE.siaRecipeDate.Name);
            eq.ReturnAttributes.Add(RECIPE.sichDiscount.Name);
            eq.ReturnAttributes.Add(RECIPE_BASE.siaMKBCode.Name);
            eq.ReturnAttributes.Add(RECIPE_BASE.siaDeleted.Name);
            
            // StepAs narrows the recipe to RECIPE_REGIONAL before following its MNN and trade-name
            // codes, so these values are only there for rows of that subtype; the next pair does
            // the same for RECIPE_FEDERAL.
            eq.ReturnAttributes.Add(new LexemPath(new ILexem[] { new StepAs(RECIPE_REGIONAL._Entity), RECIPE_REGIONAL.sipMnn, MNN.siaCode }));
            eq.ReturnAttributes.Add(new LexemPath(new ILexem[] { new StepAs(RECIPE_REGIONAL._Entity), RECIPE_REGIONAL.sipTrn, TRN.siaCode }));

            eq.ReturnAttributes.Add(new LexemPath(new ILexem[] { new StepAs(RECIPE_FEDERAL._Entity), RECIPE_FEDERAL.sipMnn, MNN.siaCode }));
            eq.ReturnAttributes.Add(new LexemPath(new ILexem[] { new StepAs(RECIPE_FEDERAL._Entity), RECIPE_FEDERAL.sipTrn, TRN.siaCode }));

            eq.ReturnAttributes.Add(RECIPE.sipMedicationForms.Name + "." + MEDICATION_FORMS.siaCode.Name);
            eq.ReturnAttributes.Add(RECIPE.siaDose.Name);
            eq.ReturnAttributes.Add(RECIPE.siaDoseViewCode.Name);
            eq.ReturnAttributes.Add(RECIPE.siaVolume.Name);
            eq.ReturnAttributes.Add(RECIPE.siaWeigth.Name);

            eq.ReturnAttributes.Add(RECIPE.siaDoseCount.Name);
            eq.ReturnAttributes.Add(RECIPE.siaUnitsCount.Name);
            eq.ReturnAttributes.Add(RECIPE.siaTakingDuration.Name);
            eq.ReturnAttributes.Add(RECIPE.siaTakingCountPerDay.Name);
            eq.ReturnAttributes.Add(RECIPE.siaUnitsCountPerTaking.Name);
            eq.ReturnAttributes.Add(RECIPE.siaSigna.Name);
            if (webServiceCall)
            {
                eq.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipPatient.Name + "." + PATIENT.silPatientAddInfo.Name + "." + PATIENT_ADD_INFO.sipSpterr.Name + "." + SPTERR.siaOkato.Name);
                eq.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipPatient.Name + "." + PATIENT.sipOmsPolicy.Name + "." + POLICY.siaNumber.Name);
                eq.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipPatient.Name + "." + PATIENT.sipOmsPolicy.Name + "." + OMS_POLICY.sichPolicyForm.Name);
                eq.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipPatient.Name + "." + PATIENT.siaBirthday.Name);
                eq.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipPatient.Name + "." + PATIENT.sipSex.Name + "." + ENUMS.siaCode.Name);
                eq.ReturnAttributes.Add(RECIPE.siaDrugFormCode.Name);
                eq.ReturnAttributes.Add(RECIPE_BASE.sichPeriod.Name);
            }
            // Set on the query just before Run.
            eq.TempTableMode = true;
            return eq.Run();
        }


        /// <summary>
        /// Writes one lrecipe.dbf record per recipe. The recipe's subtype decides the funding type
        /// (federal 1, otherwise 2), the padding of the category code and the drug reference type;
        /// UNRZ is the SNILS for federal recipes whose benefit view is not 6, and otherwise the
        /// PAC_ID of a matching benefit record. The patient columns at the end of the record are
        /// written as null.
        /// </summary>
        private void MakeRecipeDbf(QueryResult qr,string pathDbf, LPU_MAIN lm)
        {
            using (DBFWriter dbfw = new DBFWriter(pathDbf))
            {
                dbfw.DbcSupport = false;
                dbfw.Fields = recipeFields;
                dbfw.LanguageDriver = 0x26;
                foreach (RECIPE r in qr)
                {
                    var vals = new Object[dbfw.Fields.Length];
                    var federatRecipe = r as RECIPE_FEDERAL;
                    var regionalRecipe = r as RECIPE_REGIONAL;
                    // The recipe's benefit code must be digits, since int.Parse throws on text
                    // that is not a whole number or on null.
                    int category = int.Parse(r.GetAttributeAsString(RECIPE.sipBenefits.Name + "." + BENEFITS.siaBenefitCode.Name));
                    // Unboxed straight to int, so the view code must be present on the recipe's
                    // benefit.
                    int benefitView = (int)r.GetAttribute(RECIPE.sipBenefits.Name + "." + BENEFITS.sipBenefitViews.Name + "." + ENUMS.siaCode.Name);
                    object unrz = null;

                    // Patient reached through the card record's event and card; the SNILS and
                    // benefit paths fetched in GetRecipes hang off this object.
                    var p = (PATIENT)r.GetAttribute(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipPatient.Name);
                    // Federal recipes outside view 6 use the trimmed SNILS as UNRZ; every other
                    // case searches the patient's benefits below.
                    if (federatRecipe != null&&benefitView!=6)
                    {
                        unrz = p.GetAttributeAsString(PATIENT.sipSNILS.Name + "." + SNILS.siaSnils.Name).Trim();
                        
                    }
                    else
                    {
                        // Takes the first benefit with a PAC_ID that is in force on the recipe
                        // date and fits the recipe's view; if none fits, UNRZ stays null.
                        foreach (PATIENT_BENEFITS pb in p.PatientBenefitss)
                        {
                            // In force means begun on or before the recipe date and either
                            // open-ended or ending on or after it.
                            if (pb.BeginDate.Value <= r.RecipeDate.Value)
                            {
                                if (pb.EndDate.IsNull || r.RecipeDate.Value <= pb.EndDate.Value)
                                {
                                    if (!pb.PAC_ID.IsNull)
                                    {
                                        var enumHolder = _enumHolder.Get<AKUZ.Entities.EnumHolder>();
                                        // Views 2 and 3 count as one group: a recipe of view 2
                                        // accepts a benefit of view 3 and the other way round, but
                                        // only when the benefit is registered to this
                                        // organisation's code.
                                        if ((benefitView == 2 || benefitView == 3) && (BaseObject.Equals(pb.Benefits.BenefitViews, enumHolder["BenefitViews", 2, null]) || BaseObject.Equals(pb.Benefits.BenefitViews, enumHolder["BenefitViews", 3, null])))
                                        {
                                            if (!pb.LPU_INF.IsEmpty && pb.LPU_INF.Value == lm.Code.Value)
                                            {
                                                unrz = pb.PAC_ID.Value;
                                                break;
                                            }
                                        }
                                        // Views 6 and 7 need an exact match of the benefit's view,
                                        // with no check of the LPU code.
                                        if (benefitView == 6 && BaseObject.Equals(pb.Benefits.BenefitViews, enumHolder["BenefitViews", 6, null]))
                                        {
                                            unrz = pb.PAC_ID.Value;
                                            break;
                                        }
                                        if (benefitView == 7 && BaseObject.Equals(pb.Benefits.BenefitViews, enumHolder["BenefitViews", 7, null]))
                                        {
                                            unrz = pb.PAC_ID.Value;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }


                    // tp is 1 for a federal recipe and 2 for any other; it is written to C_FINL
                    // and steers the padding and drug type below.
                    var tp = federatRecipe != null ? 1 : 2;

                    
                    vals[(int)recipeNames.UNRZ] = unrz;
                    var ogrn = r.GetAttributeAsString(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipCardLpu.Name + "." + LPU_MAIN.siaOGRNCode.Name);
                    // PCOD is the card organisation's OGRN, a space, then the post code of the
                    // record's post.
                    vals[(int)recipeNames.PCOD] = string.Format("{0} {1}", ogrn, r.GetAttributeAsString(MEDICAL_RECORD.sipPost.Name + "." + POST.siaCode.Name));
                    vals[(int)recipeNames.MCOD] = r.GetAttributeAsString(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Name + "." + EVENT_BASE.sipAmbulanceCard.Name + "." + AMBULANCE_CARD.sipCardLpu.Name + "." + LPU_MAIN.siaCode.Name);
                    // GUID is the serial and the number joined without a separator, e.g. serial
                    // "34" and number "000123" give "34000123".
                    vals[(int)recipeNames.GUID] = $"{r.GetAttributeAsString(RECIPE.siaSerial.Name)}{r.GetAttributeAsString(RECIPE.siaNumber.Name)}";
                    vals[(int)recipeNames.S_R] = r.GetAttributeAsString(RECIPE.siaSerial.Name);
                    vals[(int)recipeNames.N_R] = r.GetAttributeAsString(RECIPE.siaNumber.Name);
                    
                    vals[(int)recipeNames.DATE_VR] = r.RecipeDate.Value;
                    // PR_LR depends on IsMI and the discount choice: without IsMI a discount of 1
                    // gives 100 and any other 50; with IsMI a discount of 1 gives 0 and any other
                    // 100.
                    if (!r.IsMI.Value)
                    {
                        vals[(int)recipeNames.PR_LR] = (int)r.GetAttribute(RECIPE.sichDiscount.Name) == 1 ? 100 : 50;
                    }
                    else
                    {
                        vals[(int)recipeNames.PR_LR] = (int)r.GetAttribute(RECIPE.sichDiscount.Name) == 1 ? 0 : 100;
                    }
                    vals[(int) recipeNames.C_FINL] = tp;
                    // PROG_ONLS is 1 only for a federal recipe of benefit view 6.
                    vals[(int)recipeNames.PROG_ONLS] = tp == 1 && benefitView == 6 ? 1 : 0;
                    vals[(int)recipeNames.MKB] = r.GetAttribute(RECIPE_BASE.siaMKBCode.Name);
                    // Federal categories are padded to three digits and others to two, e.g. 5
                    // becomes "005" or "05".
                    vals[(int)recipeNames.C_KAT] = tp == 1? category.ToString().PadLeft(3, '0'):category.ToString().PadLeft(2,'0');
                    int tpr;
                    int val;
                    // The drug is given by its MNN when one is set with a code other than 1
                    // (TYPESPR 3 federal, 4 regional); otherwise by its trade name (6 federal, 8
                    // regional), with 0 when there is no trade name either. C_LS_ASU carries the
                    // chosen code.
                    if (tp == 1)
                    {
                       
                        if (federatRecipe.Mnn != null && federatRecipe.Mnn.Code.Value!= 1)
                        {
                            tpr = 3;
                            val = federatRecipe.Mnn.Code.Value;
                        }
                        else
                        {
                            tpr = 6 ;
                            val = federatRecipe.Trn != null ? federatRecipe.Trn.Code.Value : 0;
                        }
                            
                    }
                    else
                    {
                        if (regionalRecipe.Mnn != null && regionalRecipe.Mnn.Code.Value!= 1)
                        {
                            tpr = 4;
                            val = regionalRecipe.Mnn.Code.Value;
                        }
                        else
                        {
                            tpr = 8;
                            val = regionalRecipe.Trn != null ? regionalRecipe.Trn.Code.Value : 0;
                        }
                    }
                    vals[(int) recipeNames.TYPESPR] = tpr;
                    vals[(int)recipeNames.C_LS_ASU] = val;
                    // The drug form, dose unit, volume and weight are only written for MNN-based
                    // records; trade-name records get null in those columns.
                    if (tpr == 3 || tpr == 4)
                    {
                        vals[(int) recipeNames.C_LF] = r.GetAttribute(RECIPE.sipMedicationForms.Name+"."+MEDICATION_FORMS.siaCode.Name);
                        // An empty dose is written as the text "0", in both branches.
                        vals[(int) recipeNames.D_LS] = !r.Dose.IsEmpty ? r.Dose.Value : "0";
                        vals[(int) recipeNames.C_DLS] = r.GetAttribute(RECIPE.siaDoseViewCode.Name);
                        vals[(int) recipeNames.V_LF] = r.GetAttribute(RECIPE.siaVolume.Name);
                        vals[(int) recipeNames.M_LF] = r.GetAttribute(RECIPE.siaWeigth.Name);
                    }
                    else
                    {
                        vals[(int) recipeNames.C_LF] =null;
                        vals[(int) recipeNames.D_LS] = !r.Dose.IsEmpty ? r.Dose.Value : "0";
                        vals[(int) recipeNames.C_DLS] = null;
                        vals[(int) recipeNames.V_LF] = null;
                        vals[(int) recipeNames.M_LF] = null;
                    }
                    vals[(int) recipeNames.N_FV] = r.GetAttribute(RECIPE.siaDoseCount.Name);
                    vals[(int) recipeNames.KV_ALL] = r.GetAttribute(RECIPE.siaUnitsCount.Name);
                    vals[(int) recipeNames.SP_PROD] = r.GetAttribute(RECIPE.siaTakingDuration.Name);
                    vals[(int) recipeNames.SP_KOL] = r.GetAttribute(RECIPE.siaTakingCountPerDay.Name);
                    vals[(int) recipeNames.SP_PRIEM] = r.GetAttribute(RECIPE.siaUnitsCountPerTaking.Name);
                    // The signa text is cut to the 50 characters of SP_PRIM.
                    vals[(int) recipeNames.SP_PRIM] = Left(r.GetAttributeAsString(RECIPE.siaSigna.Name),50);
                    // STATE and FL_IP are always written as 0.
                    vals[(int) recipeNames.STATE] = 0;
                    vals[(int) recipeNames.FL_IP] = 0;
                    vals[(int)recipeNames.FAM_PAC] = null;
                    vals[(int)recipeNames.IM_PAC] = null;
                    vals[(int)recipeNames.OT_PAC] = null;
                    vals[(int)recipeNames.DR_PAC] = null;
                    vals[(int)recipeNames.W_PAC] = null;
                    vals[(int)recipeNames.OKATO_REG] = null;
                    vals[(int)recipeNames.SER_POL] = null;
                    vals[(int)recipeNames.NUM_POL] = null;
                    dbfw.WriteRecord(vals);
                }
            }
        }

        /// <summary>
        /// Indexes into recipe values; the order must match recipeFields.
        /// </summary>
        private enum recipeNames { UNRZ, PCOD, MCOD, GUID, S_R, N_R, DATE_VR, PR_LR, C_FINL, PROG_ONLS, MKB, C_KAT, TYPESPR, C_LS_ASU, C_LF, D_LS, C_DLS, V_LF, M_LF, N_FV, KV_ALL, SP_PROD, SP_KOL, SP_PRIEM, SP_PRIM, STATE, FL_IP, FAM_PAC, IM_PAC , OT_PAC,DR_PAC, W_PAC, OKATO_REG , SER_POL , NUM_POL }
        /// <summary>
        /// Column layout of lrecipe.dbf; numeric columns with two numbers give width and decimals,
        /// e.g. V_LF has 8 digits with 3 after the point.
        /// </summary>
        private static DBFField[] recipeFields = new DBFField[] {
                new DBFField("UNRZ", NativeDbType.Char, 16),
                new DBFField("PCOD", NativeDbType.Char, 22),
                new DBFField("MCOD", NativeDbType.Char, 7),
                new DBFField("GUID", NativeDbType.Char, 50),
                new DBFField("S_R", NativeDbType.Char, 20),
                new DBFField("N_R", NativeDbType.Char, 20),
                new DBFField("DATE_VR", NativeDbType.Date),
                new DBFField("PR_LR", NativeDbType.Numeric, 3),
                new DBFField("C_FINL", NativeDbType.Numeric, 1),
                new DBFField("PROG_ONLS", NativeDbType.Numeric, 1),

                new DBFField("MKB", NativeDbType.Char, 5),
                new DBFField("C_KAT", NativeDbType.Char, 6),
                new DBFField("TYPESPR", NativeDbType.Numeric, 1),
                new DBFField("C_LS_ASU", NativeDbType.Numeric, 13),
                new DBFField("C_LF", NativeDbType.Numeric, 4),
                new DBFField("D_LS", NativeDbType.Char, 25),
                new DBFField("C_DLS", NativeDbType.Numeric, 3),
                new DBFField("V_LF", NativeDbType.Numeric, 8,3),
                new DBFField("M_LF", NativeDbType.Numeric, 7,3),
                new DBFField("N_FV", NativeDbType.Numeric, 5),

                new DBFField("KV_ALL", NativeDbType.Numeric, 7,2),
                new DBFField("SP_PROD", NativeDbType.Numeric, 3),
                new DBFField("SP_KOL", NativeDbType.Numeric, 3),
                new DBFField("SP_PRIEM", NativeDbType.Numeric, 3),
                new DBFField("SP_PRIM", NativeDbType.Char, 50),
                new DBFField("STATE", NativeDbType.Numeric, 1),
                new DBFField("FL_IP", NativeDbType.Numeric, 1),

                new DBFField("FAM_PAC", NativeDbType.Char, 40),
                new DBFField("IM_PAC", NativeDbType.Char, 40),
                new DBFField("OT_PAC", NativeDbType.Char, 40),
                new DBFField("DR_PAC", NativeDbType.Date),
                new DBFField("W_PAC", NativeDbType.Char, 1),
                new DBFField("OKATO_REG", NativeDbType.Numeric, 5),
                new DBFField("SER_POL", NativeDbType.Char, 25),
                new DBFField("NUM_POL", NativeDbType.Char, 25)
            };

        /// <summary>
        /// Looks up the exported document code and name for an internal document type code. A null
        /// code or one missing from DocTypes gives { null, "" }; otherwise the array stored in the
        /// table itself is returned, so callers must not change it. Example: code 2 returns the
        /// pair whose code is 21. The code must be a boxed int for the cast.
        /// </summary>
        internal static object[] GetDoc(object code)
        {
            object[] ret;
            if (code == null || !DocTypes.TryGetValue((int)code, out ret))
            {
                return new Object[] { null, String.Empty };
            }
            else return ret;
        }
        /// <summary>
        /// Returns str unchanged when it is null or at most len characters long, else its first len
        /// characters; e.g. Left("abcdef", 3) is "abc".
        /// </summary>
        internal static String Left(String str, int len)
        {

            if (str == null || str.Length <= len)
                return str;
            return str.Substring(0, len);
        }
        /// <summary>
        /// Key is the internal document type code, value is the exported numeric code followed by
        /// the document name, both written to terreg1 by way of GetDoc.
        /// </summary>
        static Dictionary<int, object[]> DocTypes = new Dictionary<int, object[]> {
            { 10, new object[]{1, "Паспорт гражданина СССР"}},
            { 11, new object[]{2, "Загранпаспорт гражданина СССР"}},
            { 4, new object[]{4, "Удостоверение личности офицера"}},
            { 8, new object[]{5, "Справка об освобождении из мест лишения свободы"}},
            { 14, new object[]{6, "Паспорт Минморфлота"}},
            { 5, new object[]{7, "Военный билет солдата (матроса, сержанта, старшины)"}},
            { 13, new object[]{8, "Дипломатический паспорт гражданина РФ"}},
            { 16, new object[]{9, "Иностранный паспорт"}},
            { 18, new object[]{10, "Загранпаспорт гражданина РФ"}},
            { 6, new object[]{11, "Вид на жительство"}},
            { 7, new object[]{12, "Удостоверение беженца в РФ"}},
            { 17, new object[]{14, "Временное удостоверение личности гражданина РФ"}},
            { 15, new object[]{16, "Паспорт моряка"}},
            { 19, new object[]{17, "Военный билет офицера запаса"}},
            { 9, new object[]{18, "Иные документы, выдаваемые органами МВД"}},
            { 2, new object[]{21, "Паспорт гражданина России"}},
            { 3, new object[]{22, "Свидетельство о рождении"}},
            { 99, new object[]{23, "Документ отсутствует"}},
            { 12, new object[]{30, "Свидетельство о регистрации ходатайства о признании иммигранта"}}
        };
        /// <summary>
        /// Builds one address line. A filled free-form address string is returned as is; otherwise
        /// the ZIP, region, district, city and street are joined with SEPARATOR. Example: ZIP
        /// "123456", city type "g", city "X", street type "ul", street "Y" give "123456, g.X,
        /// ul.Y".
        /// </summary>
        internal static String GetAddres(PATIENT_ADDRESS pa)
        {
            if (!pa.FreeAddressString.IsEmpty) return pa.FreeAddressString.Value;
            StringBuilder sb = new StringBuilder();
            // The first ZIP found wins: the address's own, then the street's, then the city's; if
            // none is set no ZIP is written.
            if (!pa.ZIPCode.IsEmpty)
            {
                sb.Append(pa.ZIPCode.Value).Append(ExportToAsulonProcessHandler.SEPARATOR);
            }
            else if (pa.Street != null && !pa.Street.ZIPCode.IsEmpty)
            {
                sb.Append(pa.Street.ZIPCode.Value).Append(SEPARATOR);
            }
            else if (pa.City != null && !pa.City.ZIPCode.IsEmpty)
            {
                sb.Append(pa.City.ZIPCode.Value).Append(SEPARATOR);
            }
            if (pa.City != null)
            {
                // The region is written only when it differs from LocalConfiguration.DefaultRegion
                // and has a name, with its type after a space.
                if (pa.City.Region != null && !pa.City.Region.EqualsTo(LocalConfiguration.DefaultRegion) && !pa.City.Region.Name.IsEmpty)
                {
                    sb.Append(pa.City.Region.Name.Value);
                    if (!pa.City.Region.RegionType.IsEmpty) sb.Append(" ").Append(pa.City.Region.RegionType.Value);
                    sb.Append(SEPARATOR);
                }
                if (pa.City.Rajon != null && !pa.City.Rajon.Name.IsEmpty)
                {
                    sb.Append(pa.City.Rajon.Name.Value);
                    sb.Append(SEPARATOR);
                }
                if (!pa.City.CityType.IsEmpty)
                    sb.Append(pa.City.CityType.Value).Append(".");
                // The city name is read without an emptiness check and is followed by SEPARATOR,
                // so an address without a street ends with ", ".
                sb.Append(pa.City.Name.Value).Append(SEPARATOR);
            }
            // The street type, when set, goes before the name with a dot; the street part ends the
            // line with no trailing separator.
            if (pa.Street != null && !pa.Street.Name.IsEmpty)
            {
                if (!pa.Street.StreetType.IsEmpty) sb.Append(pa.Street.StreetType.Value).Append(".");
                sb.Append(pa.Street.Name.Value);
            }
            return sb.ToString();
        }
    }
}
