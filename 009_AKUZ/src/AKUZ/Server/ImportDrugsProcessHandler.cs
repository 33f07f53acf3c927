/*
 * Imports drug reference data and drug request lists into the object store, one import at a time.
 * For ImportDrugsProcess, Prepare writes an uploaded archive to a fresh temp folder, extracts it
 * with 7za.exe, then reads a fixed sequence of XML files and updates or creates objects by code.
 * The sequence runs MNN, TRN, regional INN, regional trade name, drug form, pharmacy, then DLO
 * post. For ImportDrugRequest, it extracts DBF tables into the system temp directory and reads
 * them through the Visual FoxPro OLE DB provider, building DRUG_REQUEST_LIST records. Some code
 * lookups are rebuilt between sections so that later sections can link to records saved by earlier
 * ones.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PHARM.Entities;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using VCLib.Common;
using Path = System.IO.Path;

namespace AKUZ.Server
{
    internal class ImportDrugsProcessHandler : BaseHandler
    {
        /// <summary>
        /// Static and created signalled, so it is shared by every handler instance. WaitOne in
        /// Prepare takes the single signal and Set in its finally block gives it back, so only one
        /// Prepare body runs at a time across the process.
        /// </summary>
        static AutoResetEvent autoResetEvent = new AutoResetEvent(true);

        public override List<ProcessKey> GetProcessKeys()
        {
            // The base class's keys are kept and four names are added. Prepare below acts only
            // when the name is ImportDrugsProcess or ImportDrugRequest.
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("ImportDrugsProcess"));
            keys.Add(new ProcessKey("ImportDrugsRegionalProcess"));
            keys.Add(new ProcessKey("ImportDloEnabledPostsProcess"));
            keys.Add(new ProcessKey("ImportDrugRequest"));
            return keys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Blocks until any other running Prepare has released the event. The wait is placed
            // before the try so that Set is reached only after this call really holds the signal.
            autoResetEvent.WaitOne();
            try
            {
                if (process.Name == "ImportDrugsProcess")
                {
                    // A new GUID-named folder per run keeps extracted files apart from earlier
                    // runs. The whole folder is removed recursively at the end of this branch.
                    String tempFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
                    Directory.CreateDirectory(tempFolder);
                    string zipPath = System.IO.Path.Combine(tempFolder, Guid.NewGuid().ToString() + ".zip");
                    // The archive arrives as the "regfile" parameter. If it is missing or not a
                    // byte array, the `as` cast yields null and File.WriteAllBytes throws
                    // ArgumentNullException before anything is imported.
                    var fileBytes = process.GetParameterValue("regfile") as Byte[];
                    File.WriteAllBytes(zipPath, fileBytes);
                    // 7-Zip arguments: x extracts with paths, -y answers yes to every prompt, and
                    // -o sets the output folder. Both paths are quoted so that spaces in the temp
                    // path survive.
                    string exeArgsStr = String.Format("x -y -o\"{0}\" \"{1}\"", tempFolder, zipPath);
                    string path2 = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "7za.exe");
                    // WaitForExit makes sure extraction has finished before any file is read. The
                    // exit code is not checked; a file that was not extracted is simply skipped by
                    // the File.Exists test of its section.
                    System.Diagnostics.Process.Start(path2, exeArgsStr).WaitForExit();
                    // Each storage is used below as a dictionary from a record's code to its
                    // stored object, through ContainsKey, the indexer and TryGetValue. Key types
                    // differ: string for MNN and TRN, decimal for regional INN, int for the rest.
                    var medicationFormStorage = BaseObjectStorage<int, MEDICATION_FORMS>.Create(
                    MEDICATION_FORMS.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("PHARM.MEDICATION_FORMS"));
                    var doseViewStorage = BaseObjectStorage<int, DOSE_VIEW>.Create(
                    DOSE_VIEW.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("PHARM.DOSE_VIEW"));
                    var mnnStorage = BaseObjectStorage<string, MNN>.Create(
                    MNN.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MNN"));
                    var trnStorage = BaseObjectStorage<string, TRN>.Create(
                    TRN.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.TRN"));
                    var mnnRegStorage = BaseObjectStorage<decimal, MNN_REGIONAL>.Create(
                    MNN_REGIONAL.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MNN_REGIONAL"));
                    var trnRegStorage = BaseObjectStorage<int, TRN_REGIONAL>.Create(
                    TRN_REGIONAL.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.TRN_REGIONAL"));

                    // Maps a composite key to an existing drug form, so that rows in DrugForms.xml
                    // update matching forms instead of adding duplicates.
                    SortedList<String, DRUG_FORM> drugForms = new SortedList<string, DRUG_FORM>();
                    Query drugFormsQuery = new PriteTra.Expression.Query("AKUZ.DRUG_FORM");
                    // The returned attributes are exactly what DrugKey.MakeKey reads. These are
                    // the MNN code, the TRN code through the TRN_FORMS subtype step, the
                    // medication form code, the dose, the dose view code, the dose count and the
                    // doses value.
                    drugFormsQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DRUG_FORM.sipMnn, MNN.siaCode));
                    drugFormsQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new StepAs("AKUZ.TRN_FORMS"), TRN_FORMS.sipTrn));
                    drugFormsQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new StepAs("AKUZ.TRN_FORMS"), TRN_FORMS.sipTrn, TRN.siaCode));
                    drugFormsQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DRUG_FORM.sipMedicationForms, MEDICATION_FORMS.siaCode));
                    drugFormsQuery.ReturnAttributes.Add(DRUG_FORM.siaDose);
                    drugFormsQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DRUG_FORM.sipDoseView, DOSE_VIEW.siaCode));
                    drugFormsQuery.ReturnAttributes.Add(DRUG_FORM.siaDoseCount);
                    drugFormsQuery.ReturnAttributes.Add(DRUG_FORM.siaDoses);
                    foreach (DRUG_FORM drugForm in drugFormsQuery.Run())
                    {
                        String drugKey;
                        // Only the two subtypes MNN_FORMS and TRN_FORMS can be keyed. Any other
                        // drug form stops the whole import with an exception before a single file
                        // is read.
                        if (drugForm is MNN_FORMS)
                            drugKey = DrugKey.MakeKey(((MNN_FORMS)drugForm));
                        else if (drugForm is TRN_FORMS)
                            drugKey = DrugKey.MakeKey(((TRN_FORMS)drugForm));
                        else
                            throw new Exception("Неправльно внесен препарат в БД. Обратитесь к разработчикам.");
                        // When two stored forms produce the same key, the first one returned by
                        // the query is kept and later ones are ignored.
                        if (!drugForms.ContainsKey(drugKey))
                            drugForms.Add(drugKey, drugForm);
                    }

                    #region akz_mnn.dbf
                    // Each Record element carries one MNN as attributes. Records are matched on
                    // element name alone, so the file is expected to use empty Record elements; an
                    // end tag would be read with all attributes null.
                    var mnnPath = System.IO.Path.Combine(tempFolder, "Mnn.xml");
                    if (File.Exists(mnnPath))
                    {
                        XmlTextReader reader = new XmlTextReader(mnnPath);
                        try
                        {
                            // With no resolver, external DTDs and entities referenced by the file
                            // are not fetched.
                            reader.XmlResolver = null;
                            while (reader.Read())
                            {
                                if (reader.Name == "Record")
                                {
                                    MNN mnn;
                                    var codeStr = reader["c_mnn"];
                                    // An existing MNN is found by its code string. Otherwise a new
                                    // one is created with the code parsed as Int32, and a
                                    // non-numeric code throws FormatException, which ends the
                                    // import.
                                    if (mnnStorage.ContainsKey(codeStr))
                                        mnn = (MNN)mnnStorage[codeStr];
                                    else
                                    {
                                        mnn = (MNN)PriteTra.Common.BaseObject.GetInstance("AKUZ.MNN");

                                        mnn.Code.Value = Int32.Parse(codeStr);
                                    }
                                    mnn.Name.Value = reader["name_mnn_r"];
                                    mnn.NameLat.Value = reader["name_mnn_l"];
                                    DateTime date;
                                    // A date is stored only if it parses in the current culture
                                    // and is not before the year-2000 cutoff. An empty or earlier
                                    // value leaves the date already on the object unchanged.
                                    if (DateTime.TryParse(reader["date_b"], out date) && date >= new DateTime(2000, 1, 1))
                                        mnn.DateAdd.Value = date;
                                    if (DateTime.TryParse(reader["date_e"], out date) && date >= new DateTime(2000, 1, 1))
                                        mnn.DateRemove.Value = date;
                                    Int32 benefitCode;
                                    // The benefit category is changed only when c_katl holds an
                                    // integer; an empty field keeps the old value.
                                    if (Int32.TryParse(reader["c_katl"], out benefitCode))
                                        mnn.BenefitCode.Value = benefitCode;
                                    // Each record is saved as soon as it is read, so an exception
                                    // later in the file leaves earlier records already saved.
                                    mnn.Save();
                                }
                            }
                        }
                        finally
                        {
                            // The finally block closes the file even when a record throws partway
                            // through.
                            reader.Close();
                        }
                    }
                    #endregion

                    #region akz_trn.dbf
                    // Same pattern as Mnn.xml, keyed by c_trn, and filling the TRN lookup loaded
                    // before this section.
                    var trnPath = System.IO.Path.Combine(tempFolder, "Trn.xml");
                    if (File.Exists(trnPath))
                    {
                        XmlTextReader reader = new XmlTextReader(trnPath);
                        reader.XmlResolver = null;
                        while (reader.Read())
                        {
                            if (reader.Name == "Record")
                            {
                                TRN trn;
                                var codeStr = reader["c_trn"];
                                if (trnStorage.ContainsKey(codeStr))
                                    trn = (TRN)trnStorage[codeStr];
                                else
                                {
                                    trn = (TRN)PriteTra.Common.BaseObject.GetInstance("AKUZ.TRN");
                                    trn.Code.Value = Int32.Parse(codeStr);
                                }
                                trn.Name.Value = reader["name_trn_r"];
                                trn.NameLat.Value = reader["name_trn_l"];
                                DateTime date;
                                if (DateTime.TryParse(reader["date_b"], out date) && date >= new DateTime(2000, 1, 1))
                                    trn.DateAdd.Value = date;
                                if (DateTime.TryParse(reader["date_e"], out date) && date >= new DateTime(2000, 1, 1))
                                    trn.DateRemove.Value = date;
                                Int32 benefitCode;
                                if (Int32.TryParse(reader["c_katl"], out benefitCode))
                                    trn.BenefitCode.Value = benefitCode;
                                trn.Save();
                            }
                        }
                        reader.Close();
                    }
                    #endregion

                    #region akz_mnn_r.dbf
                    // Regional INN codes in "prep" are parsed as decimal to match the decimal key
                    // of this storage. A non-numeric code throws and ends the import.
                    var mnnRegPath = System.IO.Path.Combine(tempFolder, "MnnRegional.xml");
                    if (File.Exists(mnnRegPath))
                    {
                        XmlTextReader reader = new XmlTextReader(mnnRegPath);
                        reader.XmlResolver = null;
                        while (reader.Read())
                        {
                            if (reader.Name == "Record")
                            {
                                MNN_REGIONAL mnnReg;
                                var code = Decimal.Parse(reader["prep"]);
                                if (mnnRegStorage.ContainsKey(code))
                                    mnnReg = mnnRegStorage[code];
                                else
                                {
                                    mnnReg = (MNN_REGIONAL)PriteTra.Common.BaseObject.GetInstance("AKUZ.MNN_REGIONAL");
                                    mnnReg.Code.Value = code;
                                }
                                mnnReg.NameRus.Value = reader["name"];
                                mnnReg.NameLat.Value = reader["name_lat"];
                                // Every imported regional INN gets ClassifierChoice 0, whatever
                                // value it had before.
                                mnnReg.ClassifierChoice.Value = 0;
                                mnnReg.MedicationForm.Value = reader["lf"];
                                mnnReg.Save();
                            }
                        }
                        reader.Close();
                    }
                    #endregion

                    #region akz_trn_r.dbf
                    var trnRegPath = System.IO.Path.Combine(tempFolder, "TrnRegional.xml");
                    if (File.Exists(trnRegPath))
                    {
                        // Reloaded so that regional INNs created by the previous section can be
                        // found when trade names are linked below.
                        mnnRegStorage = BaseObjectStorage<decimal, MNN_REGIONAL>.Create(
                        MNN_REGIONAL.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MNN_REGIONAL"));
                        XmlTextReader reader = new XmlTextReader(trnRegPath);
                        reader.XmlResolver = null;
                        while (reader.Read())
                        {
                            if (reader.Name == "Record")
                            {
                                TRN_REGIONAL trnReg;
                                // Regional trade-name codes are parsed as Int32, unlike the
                                // decimal codes of regional INNs.
                                var code = Int32.Parse(reader["prep"]);
                                if (trnRegStorage.ContainsKey(code))
                                    trnReg = trnRegStorage[code];
                                else
                                {
                                    trnReg = (TRN_REGIONAL)PriteTra.Common.BaseObject.GetInstance("AKUZ.TRN_REGIONAL");
                                    trnReg.Code.Value = code;
                                }
                                trnReg.NameRus.Value = reader["tn"];
                                trnReg.NameLat.Value = reader["tn_lat"];
                                trnReg.ClassifierChoice.Value = 0;
                                trnReg.MedicationForm.Value = reader["lf"];
                                Decimal kodmnn;
                                // Links the trade name to its regional INN by kodmnn. When kodmnn
                                // is empty, not numeric or unknown, the link goes to the regional
                                // INN stored with code 9999 instead.
                                if (Decimal.TryParse(reader["kodmnn"], out kodmnn) && mnnRegStorage.ContainsKey(kodmnn))
                                {
                                    trnReg.MnnRegional = mnnRegStorage[kodmnn];
                                }
                                else
                                {
                                    trnReg.MnnRegional = mnnRegStorage[9999.0M];
                                }
                                trnReg.Save();
                            }
                        }
                        reader.Close();
                    }
                    #endregion

                    #region base_forms.dbf
                    var drugFormsPath = System.IO.Path.Combine(tempFolder, "DrugForms.xml");
                    if (File.Exists(drugFormsPath))
                    {
                        // Both lookups are reloaded so that MNN and TRN records created from
                        // Mnn.xml and Trn.xml in this run are visible here.
                        mnnStorage = BaseObjectStorage<string, MNN>.Create(
                        MNN.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MNN"));
                        trnStorage = BaseObjectStorage<string, TRN>.Create(
                        TRN.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.TRN"));
                        XmlTextReader reader = new XmlTextReader(drugFormsPath);
                        reader.XmlResolver = null;
                        while (reader.Read())
                        {
                            if (reader.Name == "Record")
                            {
                                // One row can produce two forms: an MNN form when c_mnn is known
                                // and a TRN form when c_trn is known. A row whose codes match
                                // neither is skipped.
                                if (mnnStorage.ContainsKey(reader["c_mnn"]))
                                {
                                    MNN_FORMS df;
                                    // The key is built the same way as for stored forms. For
                                    // example, MNN code 12, c_lf 3, d_ls "500", c_dls 4 and n_fv
                                    // 10 give "M123500410"; n_doza is parsed but does not affect
                                    // the key.
                                    string tempKey = DrugKey.MakeKey(reader["d_ls"], Int32.Parse(reader["n_fv"]), mnnStorage[reader["c_mnn"]], medicationFormStorage[Int32.Parse(reader["c_lf"])], doseViewStorage[Int32.Parse(reader["c_dls"])], Decimal.Parse(reader["n_doza"]));
                                    // Forms created here are not added to drugForms, so the map
                                    // holds only the forms that were stored before the run.
                                    if (drugForms.ContainsKey(tempKey))
                                        df = (MNN_FORMS)drugForms[tempKey];
                                    else
                                        df = (MNN_FORMS)PriteTra.Common.BaseObject.GetInstance("AKUZ.MNN_FORMS");

                                    // Shared with the TRN branch. It overwrites dose, count, form,
                                    // views and the MNN link from the current record.
                                    fillDrugForm(df, reader, mnnStorage, doseViewStorage, medicationFormStorage);
                                    df.Save();
                                }
                                if (trnStorage.ContainsKey(reader["c_trn"]))
                                {
                                    TRN_FORMS df;
                                    string tempKey = DrugKey.MakeKey(reader["d_ls"], Int32.Parse(reader["n_fv"]), trnStorage[reader["c_trn"]], medicationFormStorage[Int32.Parse(reader["c_lf"])], doseViewStorage[Int32.Parse(reader["c_dls"])], Decimal.Parse(reader["n_doza"]));
                                    if (drugForms.ContainsKey(tempKey))
                                        df = (TRN_FORMS)drugForms[tempKey];
                                    else
                                    {
                                        df = (TRN_FORMS)PriteTra.Common.BaseObject.GetInstance("AKUZ.TRN_FORMS");
                                        // The trade name is set only on a new form; a matched form
                                        // already has this TRN, because its code is part of the
                                        // key.
                                        df.Trn = trnStorage[reader["c_trn"]];
                                    }
                                    fillDrugForm(df, reader, mnnStorage, doseViewStorage, medicationFormStorage);
                                    df.Save();
                                }
                            }
                        }
                        reader.Close();
                    }
                    #endregion

                    #region Pharmasys.dbf
                    var pharmaPath = System.IO.Path.Combine(tempFolder, "Pharmasys.xml");
                    // Pharmacies are keyed by their code string, and the lookup is built whether
                    // or not the file exists.
                    var pharmaShops = BaseObjectStorage<string, PHARMACY>.Create(
                           PHARMACY.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.PHARMACY"));

                    if (File.Exists(pharmaPath))
                    {
                        XmlTextReader reader = new XmlTextReader(pharmaPath);
                        reader.XmlResolver = null;
                        while (reader.Read())
                        {
                            if (reader.Name == "Record")
                            {
                                var pharmaCodeStr = reader["code"];
                                PHARMACY pharma;
                                if (pharmaShops.ContainsKey(pharmaCodeStr))
                                    pharma = pharmaShops[pharmaCodeStr];
                                else
                                {
                                    pharma = (PHARMACY)PriteTra.Common.BaseObject.GetInstance("AKUZ.PHARMACY");
                                    // A new pharmacy's code must be an integer, or Int32.Parse
                                    // throws and ends the import.
                                    pharma.Code.Value = Int32.Parse(pharmaCodeStr);
                                }
                                pharma.Name.Value = reader["name"];
                                pharma.NameFull.Value = reader["name_ful"];
                                pharma.OGRN.Value = reader["ogrn"];
                                pharma.Terr.Value = reader["terr"];
                                pharma.OKATO.Value = reader["okato"];
                                DateTime date;
                                // All three pharmacy dates follow the same rule as above: they are
                                // kept only when they parse and are not before the year-2000
                                // cutoff.
                                if (DateTime.TryParse(reader["date_b"], out date) && date >= new DateTime(2000, 1, 1))
                                    pharma.DateBegin.Value = date;
                                if (DateTime.TryParse(reader["date_e"], out date) && date >= new DateTime(2000, 1, 1))
                                    pharma.DateEnd.Value = date;
                                if (DateTime.TryParse(reader["dat_spr"], out date) && date >= new DateTime(2000, 1, 1))
                                    pharma.RegisterDate.Value = date;
                                pharma.Save();
                            }
                        }
                        reader.Close();
                    }
                    #endregion

                    #region akz_dlo_spec.dbf
                    var doctorsPath = System.IO.Path.Combine(tempFolder, "DLODoctors.xml");
                    // DLO posts are keyed by post code, which stays a string and is stored
                    // unparsed on new records.
                    var doctors = BaseObjectStorage<string, DLO_ACCESSED_POSTS>.Create(
                    DLO_ACCESSED_POSTS.siaPostCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.DLO_ACCESSED_POSTS"));
                    // The LPU, speciality and post type lookups are only read in this section;
                    // nothing here creates those records.
                    var lpus = BaseObjectStorage<string, LPU_MAIN>.Create(
                    LPU_MAIN.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.LPU_MAIN"));
                    var specialities = BaseObjectStorage<string, SPECIALITY>.Create(
                    SPECIALITY.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.SPECIALITY"));
                    var postTypes = BaseObjectStorage<string, POST_TYPE>.Create(
                    POST_TYPE.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.POST_TYPE"));

                    if (File.Exists(doctorsPath))
                    {
                        XmlTextReader reader = new XmlTextReader(doctorsPath);
                        reader.XmlResolver = null;
                        while (reader.Read())
                        {
                            if (reader.Name == "Record")
                            {
                                var pcod = reader["pcod"];
                                DLO_ACCESSED_POSTS doc;
                                if (doctors.ContainsKey(pcod))
                                    doc = doctors[pcod];
                                else
                                {
                                    doc = (DLO_ACCESSED_POSTS)PriteTra.Common.BaseObject.GetInstance("AKUZ.DLO_ACCESSED_POSTS");
                                    doc.PostCode.Value = pcod;
                                }
                                doc.LastName.Value = reader["fam_v"];
                                doc.FirstName.Value = reader["im_v"];
                                doc.FatherName.Value = reader["ot_v"];
                                // kv_kat must be an integer on every row, or Int32.Parse throws
                                // and ends the import.
                                doc.Category.Value = Int32.Parse(reader["kv_kat"]);
                                DateTime date;
                                if (DateTime.TryParse(reader["date_b"], out date) && date >= new DateTime(2000, 1, 1))
                                    doc.BeginAccessDate.Value = date;
                                if (DateTime.TryParse(reader["date_e"], out date) && date >= new DateTime(2000, 1, 1))
                                    doc.EndAccessDate.Value = date;
                                if (DateTime.TryParse(reader["dat_spr"], out date) && date >= new DateTime(2000, 1, 1))
                                    doc.UpdateInfoDate.Value = date;
                                // The three references are looked up by the codes in kodlpu, kodv
                                // and prvd, in lookups loaded before the loop started.
                                doc.LpuMain = lpus[reader["kodlpu"]];
                                doc.Speciality = specialities[reader["kodv"]];
                                doc.PostType = postTypes[reader["prvd"]];

                                doc.Save();
                            }
                        }
                        reader.Close();
                    }

                    #endregion
                    // Recursively removes the temp folder and every extracted file. It is reached
                    // only when every section finished without an exception.
                    Directory.Delete(tempFolder, true);
                }
                // A separate if rather than else; the two names never match the same process, so
                // at most one branch runs.
                if (process.Name == "ImportDrugRequest")
                {
                    // Here the archive comes from process.Object rather than from a named
                    // parameter, and a non-byte-array value makes the cast throw.
                    Byte[] fileBytes = (Byte[])process.Object;
                    // GetTempFileName creates an empty uniquely named file, which is then
                    // overwritten with the archive bytes.
                    String rarFileName = Path.GetTempFileName();
                    File.WriteAllBytes(rarFileName, fileBytes);
                    // The e command extracts without folder structure straight into the system
                    // temp directory. The DBF tables therefore end up in the folder the OLE DB
                    // connection below uses, and -y overwrites tables left by an earlier run.
                    string exeArgsStr = String.Concat("e -y -o\"", Path.GetTempPath(), "\" \"", rarFileName, "\"");
                    string path2 = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "7za.exe");
                    System.Diagnostics.Process.Start(path2, exeArgsStr).WaitForExit();
                    // Only the archive is deleted; the extracted tables stay in the temp
                    // directory.
                    File.Delete(rarFileName);
                    BaseObjectStorage<int, DOSE_VIEW> doseViewStorage = BaseObjectStorage<int, DOSE_VIEW>.Create(
                    DOSE_VIEW.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("PHARM.DOSE_VIEW"));
                    BaseObjectStorage<int, MEDICATION_FORMS> medicationFormStorage = BaseObjectStorage<int, MEDICATION_FORMS>.Create(
                    MEDICATION_FORMS.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("PHARM.MEDICATION_FORMS"));
                    // MNN and TRN are keyed by int here, because their codes are read from DBF
                    // fields and converted with Convert.ToInt32.
                    BaseObjectStorage<int, MNN> mnnStorage = BaseObjectStorage<int, MNN>.Create(
                    MNN.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MNN"));
                    BaseObjectStorage<int, TRN> trnStorage = BaseObjectStorage<int, TRN>.Create(
                    TRN.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.TRN"));

                    Query query = new Query("AKUZ.DRUG_REQUEST_LIST");
                    query.ReturnAttributes = new PathsCollection { new PriteTra.Expression.Path(BASE_DRUG_REQUEST_ITEM.siaBeginDate), new PriteTra.Expression.Path(BASE_DRUG_REQUEST_ITEM.siaRequestCode) };
                    // Pairs each stored request list with its begin date and request code, so that
                    // an incoming row can find its list. The LINQ chain is deferred, so every
                    // Where, Count and ElementAt below walks the result of this single Run call
                    // again.
                    var drugRequestListStorage = query.Run().OfType<DRUG_REQUEST_LIST>().Select(d => new { OnDate = d.BeginDate.Value, RequestCode = d.RequestCode.Value, DrugRequesList = d });

                    // VFPOLEDB treats the temp directory as a folder of free tables, so each
                    // extracted .dbf file can be named as a table in SQL.
                    using (OleDbConnection conn2 = new OleDbConnection(String.Format("Provider=VFPOLEDB.1;Data Source={0};Collating Sequence=MACHINE", Path.GetTempPath())))
                    {
                        conn2.Open();

                        SortedList<string, DRUG_FORM> drugForms = new SortedList<string, DRUG_FORM>();
                        Query drugFormsQuery = new PriteTra.Expression.Query("AKUZ.DRUG_FORM");
                        drugFormsQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DRUG_FORM.sipMnn, MNN.siaCode));
                        drugFormsQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new StepAs("AKUZ.TRN_FORMS"), TRN_FORMS.sipTrn, TRN.siaCode));
                        drugFormsQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DRUG_FORM.sipMedicationForms, MEDICATION_FORMS.siaCode));
                        drugFormsQuery.ReturnAttributes.Add(DRUG_FORM.siaDose);
                        drugFormsQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DRUG_FORM.sipDoseView, DOSE_VIEW.siaCode));
                        drugFormsQuery.ReturnAttributes.Add(DRUG_FORM.siaDoseCount);
                        drugFormsQuery.ReturnAttributes.Add(DRUG_FORM.siaDoses);
                        drugFormsQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DRUG_FORM.sipWeightView, DOSE_VIEW.siaCode));
                        drugFormsQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DRUG_FORM.sipVolumeView, DOSE_VIEW.siaCode));
                        drugFormsQuery.ReturnAttributes.Add(DRUG_FORM.siaWeigth);
                        drugFormsQuery.ReturnAttributes.Add(DRUG_FORM.siaVolume);
                        foreach (DRUG_FORM drugForm in drugFormsQuery.Run())
                        {
                            // The indexer assignment lets a later form with the same GetKey value
                            // replace an earlier one, so no duplicate-key exception can occur.
                            drugForms[drugForm.GetKey()] = drugForm;
                        }

                        // Columns are qualified by the aliases S (S_ZLS1) and P (S_ZSP1) but read
                        // back by bare name. S.C_MNN must stay first, because the MNN lookup below
                        // reads it by ordinal 0.
                        var columns = new List<string> {
                            "S.C_MNN", "S.C_TRN", "S.C_LF", "S.D_LS", "S.C_DLS", "S.N_FV", 
                            "P.CENA", "P.N_RAZD", "S.C_ZLS", "S.M_LF", "S.C_MLF", 
                            "S.V_LF", "S.C_VLF", "S.N_DOZA", "P.N_LS", "P.GOD", "P.POLUGOD" };
                        var sb = new StringBuilder("SELECT ");
                        sb.Append(String.Join(", ", columns.ToArray()));
                        // The inner join keeps only rows whose C_ZLS code appears in both tables.
                        sb.Append(" FROM S_ZLS1 S INNER JOIN S_ZSP1 P ON S.C_ZLS = P.C_ZLS");
                        OleDbCommand command = new OleDbCommand(sb.ToString(), conn2);
                        using (OleDbDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int RequestCode, year, halfYear;
                                // A row whose request code, year or half-year is not an integer is
                                // skipped without an error.
                                if (int.TryParse(reader["C_ZLS"].ToString(), out RequestCode)
                                    && int.TryParse(reader["GOD"].ToString(), out year)
                                    && int.TryParse(reader["POLUGOD"].ToString(), out halfYear))
                                {
                                    // The half-year becomes the first month of that half. POLUGOD
                                    // 1 gives month 1 and POLUGOD 2 gives month 7 of year GOD; a
                                    // value of 3 would give month 13, and the DateTime constructor
                                    // would throw.
                                    var OnDate = new DateTime(year, ((halfYear - 1) * 6) + 1, 1);
                                    // An existing list with the same begin date and request code
                                    // is reused and overwritten. Otherwise a new list object is
                                    // created.
                                    var drList = drugRequestListStorage.Where(x => x.OnDate == OnDate && x.RequestCode == RequestCode);
                                    DRUG_REQUEST_LIST drugRequestList;
                                    if (drList.Count() > 0)
                                    {
                                        drugRequestList = drList.ElementAt(0).DrugRequesList as DRUG_REQUEST_LIST;
                                    }
                                    else
                                    {
                                        drugRequestList = (DRUG_REQUEST_LIST)PriteTra.Common.BaseObject.GetInstance("AKUZ.DRUG_REQUEST_LIST");
                                    }
                                    // DBF character fields are padded with spaces to their fixed
                                    // width, so the dose is trimmed before it is stored.
                                    String Dose = reader["D_LS"].ToString().Trim();
                                    int PartNo;
                                    // A missing or non-numeric part number becomes 0 instead of
                                    // skipping the row.
                                    if (!int.TryParse(reader["N_RAZD"].ToString(), out PartNo))
                                    {
                                        PartNo = 0;
                                    }
                                    Int32 DoseCount;
                                    Decimal Price, doze, volume, weight;
                                    Int32 medFormsCode, doseViewCode, volumeViewCode, weightViewCode, N_LS;
                                    // All ten numeric fields must parse. If any one fails, the
                                    // else branch throws, and rows saved before it stay saved.
                                    if (Int32.TryParse(reader["N_FV"].ToString(), out DoseCount)
                                        && Decimal.TryParse(reader["CENA"].ToString(), out Price)
                                        && Decimal.TryParse(reader["M_LF"].ToString(), out weight)
                                        && Decimal.TryParse(reader["V_LF"].ToString(), out volume)
                                        && Decimal.TryParse(reader["N_DOZA"].ToString(), out doze)
                                        && Int32.TryParse(reader["C_LF"].ToString(), out medFormsCode)
                                        && Int32.TryParse(reader["C_DLS"].ToString(), out doseViewCode)
                                        && Int32.TryParse(reader["C_MLF"].ToString(), out weightViewCode)
                                        && Int32.TryParse(reader["C_VLF"].ToString(), out volumeViewCode)
                                        && Int32.TryParse(reader["N_LS"].ToString(), out N_LS))
                                    {
                                        MNN mnn;
                                        // reader[0] is C_MNN. An MNN code that is not in the
                                        // lookup stops the import.
                                        if (!mnnStorage.TryGetValue(Convert.ToInt32(reader[0]), out mnn))
                                        {
                                            throw new Exception(String.Format("Код МНН {0} не найден в справочнике", reader[0].ToString()));
                                        }

                                        MEDICATION_FORMS medicationForm;
                                        // The medication form and all three dose views (dose,
                                        // weight and volume) are required. An unknown code throws,
                                        // even for a weight or volume that is zero and not used.
                                        if (!medicationFormStorage.TryGetValue(medFormsCode, out medicationForm))
                                        {
                                            throw new Exception(String.Format("Код лекарственной формы {0} не найден в справочнике", medFormsCode));
                                        }
                                        DOSE_VIEW doseView;
                                        if (!doseViewStorage.TryGetValue(doseViewCode, out doseView))
                                        {
                                            throw new Exception(String.Format("Код вида дозировки {0} не найден в справочнике", doseViewCode));
                                        }

                                        DOSE_VIEW weightView;
                                        if (!doseViewStorage.TryGetValue(weightViewCode, out weightView))
                                        {
                                            throw new Exception(String.Format("Код вида дозировки {0} не найден в справочнике", weightViewCode));
                                        }

                                        DOSE_VIEW volumeView;
                                        if (!doseViewStorage.TryGetValue(volumeViewCode, out volumeView))
                                        {
                                            throw new Exception(String.Format("Код вида дозировки {0} не найден в справочнике", volumeViewCode));
                                        }

                                        TRN trn;
                                        // The trade name is optional: a C_TRN code that is not in
                                        // the lookup leaves the list with no TRN.
                                        if (!trnStorage.TryGetValue(Convert.ToInt32(reader["C_TRN"]), out trn))
                                        {
                                            trn = null;
                                        }

                                        drugRequestList.Mnn = mnn;
                                        drugRequestList.Trn = trn;
                                        drugRequestList.Dose.Value = Dose;
                                        drugRequestList.DoseCount.Value = DoseCount;
                                        drugRequestList.DoseView = doseView;
                                        drugRequestList.MedicationForms = medicationForm;
                                        drugRequestList.Doses.Value = doze;
                                        // A weight of zero means no weight, so both the weight
                                        // view and the value are cleared. For example, M_LF 0 with
                                        // C_MLF 5 still stores neither.
                                        if (weight != 0)
                                        {
                                            drugRequestList.WeightView = weightView;
                                            drugRequestList.Weigth.Value = weight;
                                        }
                                        else
                                        {
                                            drugRequestList.WeightView = null;
                                            drugRequestList.Weigth.IsNull = true;
                                        }
                                        // Volume follows the same rule: V_LF 0 clears both the
                                        // volume view and the volume value.
                                        if (volume != 0)
                                        {
                                            drugRequestList.VolumeView = volumeView;
                                            drugRequestList.Volume.Value = volume;
                                        }
                                        else
                                        {
                                            drugRequestList.VolumeView = null;
                                            drugRequestList.Volume.IsNull = true;
                                        }
                                        drugRequestList.Price.Value = Price;
                                        drugRequestList.PartNo.Value = PartNo;
                                        drugRequestList.RequestCode.Value = RequestCode;
                                        drugRequestList.N_LS.Value = N_LS;
                                        drugRequestList.BeginDate.Value = OnDate;
                                        // Each row is saved at once, and a reused list is
                                        // overwritten with the values of this row.
                                        drugRequestList.Save();
                                    }
                                    else
                                    {
                                        throw new Exception("Ошибка при парсинге S_ZLS1.DBF");
                                    }
                                }
                            }

                            conn2.Close();
                        }
                    }
                }
            }
            finally
            {
                // Releases the event even when an import throws, so the next waiting Prepare can
                // run.
                autoResetEvent.Set();
            }
        }

        /// <summary>
        /// Copies the current Record's attributes onto a drug form of either subtype. Dose count,
        /// form code, dose view code and doses must be numeric, or Parse throws and ends the
        /// import.
        /// </summary>
        private void fillDrugForm(DRUG_FORM drugForm, XmlTextReader reader, BaseObjectStorage<string, MNN> mnnStorage, BaseObjectStorage<int, DOSE_VIEW> dvStorage,
            BaseObjectStorage<int, MEDICATION_FORMS> mfStorage)
        {
            drugForm.Dose.Value = reader["d_ls"];
            drugForm.DoseCount.Value = Int32.Parse(reader["n_fv"]);
            drugForm.MedicationForms = mfStorage[Int32.Parse(reader["c_lf"])];
            MNN mnn;
            // When c_mnn is not in the lookup, TryGetValue yields null, so a row known only by its
            // trade name leaves the form with no MNN.
            mnnStorage.TryGetValue(reader["c_mnn"], out mnn);
            drugForm.Mnn = mnn;
            drugForm.DoseView = dvStorage[Int32.Parse(reader["c_dls"])];
            drugForm.Doses.Value = Decimal.Parse(reader["n_doza"]);
            // When c_vlf is 1, the volume and its view are left as they are; any other code sets
            // both from v_lf and c_vlf.
            if (Int32.Parse(reader["c_vlf"]) != 1)
            {
                drugForm.Volume.Value = Decimal.Parse(reader["v_lf"]);
                drugForm.VolumeView = dvStorage[Int32.Parse(reader["c_vlf"])];
            }
            // The weight pair follows the same rule, using c_mlf and m_lf.
            if (Int32.Parse(reader["c_mlf"]) != 1)
            {
                drugForm.Weigth.Value = Decimal.Parse(reader["m_lf"]);
                drugForm.WeightView = dvStorage[Int32.Parse(reader["c_mlf"])];
            }
        }

        /// <summary>
        /// Builds the string keys that match stored drug forms with rows of DrugForms.xml. The M
        /// and T prefixes keep MNN-based and TRN-based keys apart.
        /// </summary>
        private class DrugKey
        {
            /// <summary>
            /// Appends the MNN code, form code, dose text, dose view code and dose count with no
            /// separators. The Doses argument is accepted but never appended.
            /// </summary>
            public static string MakeKey(String Dose, Int32 DoseCount, MNN Mnn, MEDICATION_FORMS MedForm, DOSE_VIEW DoseView, decimal Doses)
            {
                StringBuilder key = new StringBuilder("M");
                key.Append(Mnn.Code.Value.ToString());
                key.Append(MedForm.Code.Value.ToString());
                key.Append(Dose);
                key.Append(DoseView.Code.Value.ToString());
                key.Append(DoseCount.ToString());
                return key.ToString();
            }

            /// <summary>
            /// Mirrors the MNN overload but uses the trade-name code after a T prefix, for example
            /// "T" + "7" + "3" + "500" + "4" + "10" gives "T73500410".
            /// </summary>
            public static string MakeKey(String Dose, Int32 DoseCount, TRN Trn, MEDICATION_FORMS MedForm, DOSE_VIEW DoseView, decimal Doses)
            {
                StringBuilder key = new StringBuilder("T");
                key.Append(Trn.Code.Value.ToString());
                key.Append(MedForm.Code.Value.ToString());
                key.Append(Dose);
                key.Append(DoseView.Code.Value.ToString());
                key.Append(DoseCount.ToString());
                return key.ToString();
            }

            /// <summary>
            /// Reads the key fields from a stored form, turning a null Doses value into 0 before it
            /// delegates.
            /// </summary>
            public static string MakeKey(MNN_FORMS mnnForm)
            {
                decimal doses = 0;
                if (!mnnForm.Doses.IsNull)
                    doses = mnnForm.Doses.Value;
                return DrugKey.MakeKey(mnnForm.Dose.Value, mnnForm.DoseCount.Value, mnnForm.Mnn, mnnForm.MedicationForms, mnnForm.DoseView, doses);
            }

            /// <summary>
            /// Same as the MNN form overload, but it passes the form's TRN link.
            /// </summary>
            public static string MakeKey(TRN_FORMS trnForm)
            {
                decimal doses = 0;
                if (!trnForm.Doses.IsNull)
                    doses = trnForm.Doses.Value;
                return DrugKey.MakeKey(trnForm.Dose.Value, trnForm.DoseCount.Value, trnForm.Trn, trnForm.MedicationForms, trnForm.DoseView, doses);
            }
        }
    }
}
