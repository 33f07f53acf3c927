/*
 * Imports schools, pupils and school-to-medical-organisation links from files and queues the
 * resulting inserts and updates as sub-processes of the running process. Prepare picks the routine
 * by process name. Schools come from the second sheet of a binary Excel workbook. Pupils come from
 * every .xls file under a folder, with one school per file. Links come from an XML file. The check
 * process runs the pupil and link readers with a StreamWriter, so problems are written to
 * check.log instead of passed to process.Abort, and nothing is queued. Schools are resolved
 * through the SchoolHolder component fetched in Initialize, so Initialize must run before Prepare.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using AKUZ.Entities;
using ExcelDataReader;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using VCLib.Diagnostics;
using Path = System.IO.Path;

namespace AKUZ.Server
{
    class ImportPersonHandler : BaseHandler
    {
        /// <summary>
        /// Component info for SchoolHolder; it stays null until Initialize has run. ProcessFile and
        /// ImportLpuSchool call Get&lt;SchoolHolder&gt;() on it for every lookup.
        /// </summary>
        private ComponentInfo _schoolHolder;
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _schoolHolder = info.Provider.GetComponentInfo(SchoolHolder.Key);
        }
        public override List<ProcessKey> GetProcessKeys()
        {
            // Starts from the base list, so keys registered by BaseHandler stay handled alongside
            // the four added here.
            List<ProcessKey> processKeys = base.GetProcessKeys();
            processKeys.Add(new ProcessKey("ImportSchoolsProcess"));
            processKeys.Add(new ProcessKey("ImportPersonsProcess"));
            processKeys.Add(new ProcessKey("ImportLpuSchoolProcess"));
            processKeys.Add(new ProcessKey("ImportPersonsCheckProcess"));
            return processKeys;
        }
        /// <summary>
        /// The process name alone picks the import routine; a name not listed here throws
        /// NotImplementedException carrying that name.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "ImportSchoolsProcess":
                    ImportSchools(process, processOutput);
                    break;
                case "ImportPersonsProcess":
                    ImportPersons(process, processOutput);
                    break;
                case "ImportLpuSchoolProcess":
                    // A null log puts ImportLpuSchool in import mode: errors go to process.Abort
                    // and link and district records are queued.
                    ImportLpuSchool(process, processOutput, null);
                    break;
                case "ImportPersonsCheckProcess":
                    ImportPersonsCheck(process, processOutput);
                    break;
                default:
                    throw new NotImplementedException(process.Name);
            }
        }
        private void ImportSchools(Process process, ProcessOutput processOutput)
        {
            // "as String" yields null for a missing or non-string parameter, so both cases fall
            // back to the fixed default path.
            String fileName = process.GetParameterValue("ParamFilePath") as String;
            if(String.IsNullOrEmpty(fileName))
            {
                fileName = @"C:\Import\schools\Школы\киров\schoolboy_19.xls";
            }

            if(!File.Exists(fileName))
            {
                process.Abort("Указанный файл \"" + fileName + "\" не существует!");
            }
            // The first school creates a new apartment through BaseObject.GetInstance, and every
            // later school is created in that same apartment, so all schools from one file share
            // it.
            Apartment apartment = null;
            // Trimmed full names already seen in this file, used to detect duplicates; comparison
            // is exact and case-sensitive.
            List<String> fullNames = new List<string>();
            using (FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read))
            {
                using (IExcelDataReader reader = ExcelReaderFactory.CreateBinaryReader(stream))
                {
                    // Consumes one row of the first sheet only so the reader has started;
                    // NextResult then moves to the second sheet, and the first sheet's content is
                    // never used.
                    reader.Read();

                    if (!reader.NextResult())
                    {
                        throw new Exception("В файле \"" + fileName + "\" отсутствует лист, со списком школ.");
                    }

                    // This Read consumes the header row of the second sheet, and FieldCount is
                    // checked on it; the while loop below starts from the next row, so data begins
                    // on row 2.
                    if (!reader.Read())
                    {
                        throw new Exception("Во втором листе нет данных. Файл: " + fileName);
                    }
                    if (reader.FieldCount < 7)
                    {
                        throw new Exception("Во втором листе заполнено меньше 7 колонок. Файл: " + fileName);
                    }
                    while (reader.Read())
                    {
                        // 0 - Полное наименование
                        // 1 - Идентификатор
                        // 2 - ИНН
                        // 3 - Наименование
                        // 4 - ОКПО
                        // 5 - КПП
                        // 6 - Индекс
                        String fullname = reader.GetString(0);
                        // A blank or whitespace-only full name skips the row with no error;
                        // otherwise fullname keeps the trimmed value.
                        if (fullname == null || (fullname = fullname.Trim()).Length == 0)
                        {
                            continue;
                        }

                        // Проверим на дубликаты в файле полные наименования школ.
                        if (fullNames.Contains(fullname))
                        {
                            // Duplicates are checked before the name is recorded, so the second
                            // occurrence of a name is the one reported.
                            process.Abort("Обнаружен дубликат полного наименования школы \"" + fullname + "\". Файл: " + fileName);
                        }
                        fullNames.Add(fullname);

                        string uid = reader.GetString(1);
                        if (uid == null || (uid = uid.Trim()).Length == 0)
                        {
                            process.Abort("Не указан UID для школы \"" + fullname + "\". Файл: " + fileName);
                        }

                        // INN is taken as read, with no trimming or length check, unlike the
                        // neighbouring columns.
                        String inn = reader.GetString(2);

                        String name = reader.GetString(3);
                        if(name == null || (name = name.Trim()).Length == 0)
                        {
                            process.Abort("Не указано [Сокращенное наименование контрагента] для школы \"" + fullname + "\". Файл: " + fileName);
                        }

                        String okpo = reader.GetString(4);
                        if(okpo != null)
                        {
                            okpo = okpo.Trim();
                            // The limit applies after trimming, so a 9-character value with a
                            // trailing space passes as 8; a null cell is allowed and stored as
                            // null.
                            if(okpo.Length > 8)
                            {
                                process.Abort("Длина поля [Код ОКПО] превышает 8 для школы \"" + fullname + "\". Файл: " + fileName);
                            }
                        }
                        
                        String kpp = reader.GetString(5);
                        if(kpp != null)
                        {
                            kpp = kpp.Trim();
                            if(kpp.Length > 9)
                            {
                                process.Abort("Длина поля [Код КПП] превышает 9 для школы \"" + fullname + "\". Файл: " + fileName);
                            }
                        }
                        
                        String aindex = reader.GetString(6);
                        if(aindex != null)
                        {
                            aindex = aindex.Trim();
                            // An over-long address is cut to its first 512 characters instead of
                            // being rejected.
                            if(aindex.Length > 512)
                            {
                                aindex = aindex.Substring(0, 512);
                            }
                        }

                        SCHOOL school;
                        if(apartment == null)
                        {
                            school = (SCHOOL)BaseObject.GetInstance(SCHOOL._Entity, true);
                            apartment = school.Apartment;
                        }
                        else
                        {
                            school = (SCHOOL)apartment.GetInstance(SCHOOL._Entity, true);
                        }
                        school.FullName.Value = fullname;
                        school.UID.Value = uid;
                        school.INN.Value = inn;
                        school.Name.Value = name;
                        school.OKPO.Value = okpo;
                        school.KPP.Value = kpp;
                        school.AddressString.Value = aindex;


                        // Only queues a SaveProcess for the school; the save happens when the
                        // process runs its children, not here.
                        process.Add(SaveProcess.Create(school));
                    }
                }
            }
        }
        /// <summary>
        /// Resolves the folder (parameter or default), runs ProcessFile on each workbook with no
        /// log, and marks the output true once everything is queued.
        /// </summary>
        private void ImportPersons(Process process, ProcessOutput processOutput)
        {
            // Схема заполнения для файлов импорта.
            // 0 - Фамилия
            // 1 - Имя
            // 2 - Отчество
            // 3 - Пол
            // 4 - Дата рождения
            // 5 - Серия св-ва о рождении
            // 6 - Номер св-ва о рождении
            // 7 - Дата выдачи св-ва о рождении
            // 8 - Класс. Цифра номера.
            // 9 - Класс. Буква номера.

            String path = process.GetParameterValue("ParamFolder") as String;
            if(String.IsNullOrEmpty(path))
            {
                path = @"C:\Import\schools\";
            }
            if(!Directory.Exists(path))
            {
                process.Abort("Указанная папка \"" + path + "\" не существует!");
            }
            // AllDirectories includes every subfolder, so workbooks nested anywhere below the
            // folder are imported.
            String[] files = Directory.GetFiles(path, "*.xls", SearchOption.AllDirectories);
            if(files.Length == 0)
            {
                process.Abort("В указанной папке \"" + path + "\" не найдены файлы *.xls");
            }

            foreach(String fileName in files)
            {
                ProcessFile(fileName, process, processOutput, null);
            }
            // Set only after every file has been read; each file's records are queued through
            // process.Add inside ProcessFile.
            processOutput[process] = true;
        }
        /// <summary>
        /// Expected workbook layout: row 1 is skipped, cell A2 holds the school's full name, rows 3
        /// and 4 are skipped, and pupils start at row 5. With a log, only the school and the fifth
        /// row are checked and nothing is created. Without one, each row becomes a PERSON plus a
        /// PERSON_SCHOOL link.
        /// </summary>
        private void ProcessFile(String fileName, Process process, ProcessOutput processOutput, StreamWriter checklog)
        {
            using (FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read))
            {
                using (IExcelDataReader reader = ExcelReaderFactory.CreateBinaryReader(stream))
                {
                    // Reads row 1 and then row 2; || stops at the first failed Read, so a file
                    // with fewer than two rows gets the message.
                    if (!reader.Read() || !reader.Read())
                    {
                        String msg = "В файле \"" + fileName + "\" не указано данные о наименовании школы (столбец А, строка 2).";
                        if (checklog == null)
                        {
                            process.Abort(msg);
                        }
                        else
                        {
                            checklog.WriteLine(msg);
                        }
                        return;
                    }
                    reader.GetValue(2);
                    // ?? turns an empty cell into an empty string so Trim cannot hit null.
                    String fullname = reader.GetString(0) ?? String.Empty;
                    fullname = fullname.Trim();
                    if(fullname.Length == 0)
                    {
                        String msg = "В файле \"" + fileName + "\" не указано наименование школы (столбец А, строка 2).";
                        if (checklog == null)
                        {
                            process.Abort(msg);
                        }
                        else
                        {
                            checklog.WriteLine(msg);
                        }
                    }
                    // Looks the school up by the trimmed A2 text exactly as written.
                    SCHOOL school = _schoolHolder.Get<SchoolHolder>().GetSchoolByFullName(fullname);
                    if(school == null)
                    {
                        String msg = "Указанная школа \"" + fullname + "\" отсутствует в справочнике школ. Файл \"" + fileName + "\".";
                        if (checklog == null)
                        {
                            process.Abort(msg);
                        }
                        else
                        {
                            checklog.WriteLine(msg);
                        }
                    }
                    // Skips rows 3 and 4, so the next Read returns row 5, the first pupil row.
                    reader.Read();
                    reader.Read();
                    // Check mode inspects only row 5: it needs a non-blank last name in A5 and
                    // first name in B5, then returns before any Apartment or record is created.
                    if (checklog != null)
                    {
                        if(reader.Read())
                        {
                            String ln = reader.GetString(0);
                            String fn = reader.GetString(1);
                            if (String.IsNullOrEmpty(ln) || ln.Trim().Length == 0 || String.IsNullOrEmpty(fn) || fn.Trim().Length == 0)
                            {
                                checklog.WriteLine("Отсутсвует Фамилия и Имя в ячейке A5 и B5. Школа \"" + fullname + "\", файл \"" + fileName + "\".");
                            }
                        }
                        else
                        {
                            checklog.WriteLine("Отсутсвует данные о Фамилия и Имя в ячейке A5 и B5. Школа \"" + fullname + "\", файл \"" + fileName + "\".");
                        }
                        return;
                    }
                    // One new apartment per workbook, so every person and link from one file is
                    // created together in it.
                    Apartment apartment = new Apartment();
                    while (reader.Read())
                    {
                        String lastName = reader.GetString(0) ?? String.Empty;
                        String firstName = reader.GetString(1) ?? String.Empty;
                        lastName = lastName.Trim();
                        firstName = firstName.Trim();
                        // Rows without a last name or a first name are skipped silently.
                        if (lastName.Length == 0)
                        {
                            continue;
                        }
                        if (firstName.Length == 0)
                        {
                            continue;
                        }
                        // Names are cut to 128 characters after trimming; ImproveName is applied
                        // later to the cut value.
                        if (lastName.Length > 128)
                        {
                            lastName = lastName.Substring(0, 128);
                        }
                        if (firstName.Length > 128)
                        {
                            firstName = firstName.Substring(0, 128);
                        }
                        String middleName = reader.GetString(2) ?? String.Empty;
                        middleName = middleName.Trim();
                        if (middleName.Length > 128)
                        {
                            middleName = middleName.Substring(0, 128);
                        }
                        String sex = reader.GetString(3) ?? String.Empty;
                        sex = sex.Trim();

                        // Dates are first read as numbers and treated as OLE Automation date
                        // serials, the form Excel uses; for example "39448" becomes 1 January
                        // 2008. Other text goes to DateTime.TryParse in the current culture.
                        // FromOADate throws for out-of-range serials, and the empty catch leaves
                        // the date null in that case.
                        DateTime? birthday = null;

                        string dateString = reader.GetString(4);
                        if (dateString != null)
                        {
                            dateString = dateString.Trim();
                            if (dateString.Length > 0)
                            {
                                double d;
                                if (double.TryParse(dateString, out d))
                                {
                                    try
                                    {
                                        birthday = DateTime.FromOADate(d);
                                    }
                                    catch
                                    { }
                                }
                                else
                                {
                                    DateTime dt;
                                    if (DateTime.TryParse(dateString, out dt))
                                    {
                                        birthday = dt;
                                    }
                                }
                            }
                        }

                        // The document series and number are not trimmed, only cut to 32
                        // characters.
                        String docSeria = reader.GetString(5) ?? String.Empty;
                        if (docSeria.Length > 32)
                        {
                            docSeria = docSeria.Substring(0, 32);
                        }

                        String docNumber = reader.GetString(6) ?? String.Empty;
                        if (docNumber.Length > 32)
                        {
                            docNumber = docNumber.Substring(0, 32);
                        }

                        DateTime? docIssueDate = null;
                        dateString = reader.GetString(7);
                        if (dateString != null)
                        {
                            dateString = dateString.Trim();
                            if (dateString.Length > 0)
                            {
                                double d;
                                if (double.TryParse(dateString, out d))
                                {
                                    try
                                    {
                                        docIssueDate = DateTime.FromOADate(d);
                                    }
                                    catch
                                    { }
                                }
                                else
                                {
                                    DateTime dt;
                                    if (DateTime.TryParse(dateString, out dt))
                                    {
                                        docIssueDate = dt;
                                    }
                                }
                            }
                        }

                        String classNumberStr = reader.GetString(8) ?? String.Empty;
                        String classLetter = reader.GetString(9) ?? String.Empty;

                        PERSON person = (PERSON)apartment.GetInstance(PERSON._Entity, true);
                        person.LastName.Value = SaveNotifyHandler.ImproveName(lastName, false);
                        person.FirstName.Value = SaveNotifyHandler.ImproveName(firstName, false);
                        person.MiddleName.Value = SaveNotifyHandler.ImproveName(middleName, false);
                        
                        // Only the first character counts: Cyrillic or Latin M in either case
                        // gives 1, Cyrillic Ж in either case gives 2, and anything else, including
                        // an empty cell, leaves Sex unset.
                        char s = sex.Length > 0 ? sex[0] : '\0';
                        if (s == 'М' || s == 'M' || s == 'm' || s == 'м')
                        {
                            person.Sex.Value = 1;
                        }
                        else if (s == 'Ж' || s == 'ж')
                        {
                            person.Sex.Value = 2;
                        }

                        if (birthday.HasValue)
                        {
                            // Dates in year 1753 or earlier are dropped and the attribute is left
                            // unset; the same bound is applied to the issue date below.
                            if (birthday.Value.Year > 1753)
                            {
                                person.Birthday.Value = birthday.Value;
                            }
                        }

                        person.DocSeries.Value = docSeria;
                        person.DocNumber.Value = docNumber;

                        if (docIssueDate.HasValue)
                        {
                            if (docIssueDate.Value.Year > 1753)
                            {
                                person.DocIssueDate.Value = docIssueDate.Value;
                            }
                        }

                        // Created in the person's apartment and dated with today's date taken from
                        // LocalConfiguration, with the time removed.
                        PERSON_SCHOOL personSchool = (PERSON_SCHOOL)person.Apartment.GetInstance(PERSON_SCHOOL._Entity, true);
                        personSchool.BeginDate.Value = LocalConfiguration.GetDateTime().Date;
                        personSchool.School = school;
                        personSchool.Person = person;

                        classNumberStr = classNumberStr.Trim();
                        int classNumber;
                        // A class number that is not an integer leaves ClassNumber unset instead
                        // of failing the row.
                        if (classNumberStr.Length > 0 && int.TryParse(classNumberStr, out classNumber))
                        {
                            personSchool.ClassNumber.Value = classNumber;
                        }

                        classLetter = classLetter.Trim();
                        // The class letter is kept to at most two characters; "10А" would be
                        // stored as "10".
                        if (classLetter.Length > 2)
                        {
                            personSchool.ClassLetter.Value = classLetter.Substring(0, 2);
                        }
                        else
                        {
                            personSchool.ClassLetter.Value = classLetter;
                        }
                        
                        // The person's insert is queued ahead of the PERSON_SCHOOL link that
                        // refers to it.
                        process.Add(KernelInsertProcess.Create(person));
                        process.Add(KernelInsertProcess.Create(personSchool));
                    }
                }
            }
        }
        /// <summary>
        /// Reads &lt;lpu Name&gt; elements, each holding &lt;school uid r&gt; children, into a map
        /// from LPU name to school uid and district code. It then loads the matching LPU_MAIN rows
        /// and resolves each school and district. In import mode it queues any missing open link
        /// and fills in an empty district. With a log, every problem is only written to the log.
        /// </summary>
        private void ImportLpuSchool(Process process, ProcessOutput processOutput, StreamWriter checklog)
        {
            String fileName = process.GetParameterValue("ParamFilePath") as String;
            if (String.IsNullOrEmpty(fileName))
            {
                fileName = @"C:\Import\schools\lpu_school.xml";
            }
            if (!File.Exists(fileName))
            {
                if (checklog != null)
                {
                    checklog.WriteLine("Указанный файл \"" + fileName + "\" не существует!");
                    return;
                }
                process.Abort("Указанный файл \"" + fileName + "\" не существует!");
            }

            // Loads every political district but returns only its code attribute; the table is
            // needed to resolve the "r" codes below.
            QueryResult qr = (new Query("AKUZ.POLITICAL_DISTRICT") { ReturnAttributes = new PathsCollection(POLITICAL_DISTRICT.siaCode) }).Run();
            if(qr.Count == 0)
            {
                if (checklog != null)
                {
                    checklog.WriteLine("В БД отсутствуют районы (POLITICAL_DISTRICT).");
                    return;
                }
                process.Abort("В БД отсутствуют районы (POLITICAL_DISTRICT).");
            }
            SortedList<String, POLITICAL_DISTRICT> polList = new SortedList<String, POLITICAL_DISTRICT>(qr.Count);
            foreach(POLITICAL_DISTRICT pol in qr)
            {
                // Keys are the codes as strings, so an "r" attribute must match the code's
                // ToString form exactly; two districts with the same code make SortedList.Add
                // throw.
                polList.Add(pol.Code.Value.ToString(), pol);
            }

            // Maps each LPU name to its own map from school uid to district code, in document
            // order.
            Dictionary<String, Dictionary<String, String>> lpuMainCodes = new Dictionary<string, Dictionary<string, string>>();
            using (XmlTextReader xmlReader = new XmlTextReader(fileName))
            {
                // With no resolver, external resources referenced by the XML are not fetched while
                // reading.
                xmlReader.XmlResolver = null;
                // The current <lpu>'s school map; it is null before the first <lpu> and after each
                // </lpu>, which is how stray <school> elements are detected.
                Dictionary<String, String> schoolCodes = null;
                while(xmlReader.Read())
                {
                    XmlNodeType nType = xmlReader.NodeType;
                    switch(nType)
                    {
                        case XmlNodeType.Element:
                            {
                                String nName = xmlReader.Name;
                                switch(nName)
                                {
                                    case "lpu":
                                        {
                                            String name = xmlReader.GetAttribute("Name");
                                            if (name == null || (name = name.Trim()).Length == 0)
                                            {
                                                String tmp = "Узел <lpu> не содержит атрибута \"Name\" или атрибут пустой. Файл: " + fileName;
                                                if (checklog == null)
                                                {
                                                    process.Abort(tmp);
                                                }
                                                else
                                                {
                                                    checklog.WriteLine(tmp);
                                                }
                                                break;
                                            }
                                            schoolCodes = null;
                                            // A repeated <lpu> name reuses the earlier map, so its
                                            // schools merge into the first entry.
                                            if (!lpuMainCodes.TryGetValue(name, out schoolCodes))
                                            {
                                                schoolCodes = new Dictionary<string, String>();
                                                lpuMainCodes.Add(name, schoolCodes);
                                            }
                                        }
                                        break;
                                    case "school":
                                        {
                                            if (schoolCodes == null)
                                            {
                                                String tmp = "Узел <school> указан без предшествующего узла <lpu>. Файл: " + fileName;
                                                if (checklog == null)
                                                {
                                                    process.Abort(tmp);
                                                }
                                                else
                                                {
                                                    checklog.WriteLine(tmp);
                                                }
                                                break;
                                            }
                                            String uid = xmlReader.GetAttribute("uid");
                                            // "r" may be missing; it is then stored as null and
                                            // reported later as an unknown district.
                                            String sCode = xmlReader.GetAttribute("r");
                                            // A school element without a uid is reported and
                                            // skipped, so ContainsKey never gets a null key.
                                            if (uid == null)
                                            {
                                                String tmp = "Узел <school> не содержит атрибута \"uid\". Файл: " + fileName;
                                                if (checklog == null)
                                                {
                                                    process.Abort(tmp);
                                                }
                                                else
                                                {
                                                    checklog.WriteLine(tmp);
                                                }
                                                break;
                                            }
                                            // Duplicates are checked per LPU only; the same uid
                                            // under two different <lpu> elements is accepted
                                            // twice.
                                            if (!schoolCodes.ContainsKey(uid))
                                            {
                                                schoolCodes.Add(uid, sCode);
                                            }
                                            else
                                            {
                                                String tmp = "Повторная запись школы с UID:" + uid + ". Файл: " + fileName;
                                                if (checklog == null)
                                                {
                                                    process.Abort(tmp);
                                                }
                                                else
                                                {
                                                    checklog.WriteLine(tmp);
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                            break;
                        case XmlNodeType.EndElement:
                            // Closing an <lpu> clears the current map, so a <school> placed after
                            // it is treated as having no parent.
                            if(xmlReader.Name == "lpu")
                            {
                                schoolCodes = null;
                            }
                            break;
                    }
                }
            }
            // The LPU names are copied to an array so one In query can fetch every LPU_MAIN whose
            // Code is among them.
            String[] keys = new String[lpuMainCodes.Keys.Count];
            lpuMainCodes.Keys.CopyTo(keys, 0);
            ILexem criterion = new Criterion(LPU_MAIN.siaCode, new ConstOperand(keys), CriterionOperator.In);
            qr = (new Query("AKUZ.LPU_MAIN", criterion) { ReturnAttributes = new PathsCollection(LPU_MAIN.siaCode) }).Run();
            Dictionary<String, LPU_MAIN> lpuMains = new Dictionary<string, LPU_MAIN>(qr.Count);
            foreach(LPU_MAIN lMain in qr)
            {
                // Keyed by Code.Value; two LPU_MAIN rows with the same code would make Add throw.
                lpuMains.Add(lMain.Code.Value, lMain);
            }
            foreach(KeyValuePair<String, Dictionary<String, String>> outerKVP in lpuMainCodes)
            {
                LPU_MAIN lpuMain;
                // If the LPU is not found, lpuMain remains null for the schools that follow.
                if(!lpuMains.TryGetValue(outerKVP.Key, out lpuMain))
                {
                    String tmp = "В БД не найден МО с кодом \"" + outerKVP.Key + "\".  Файл: " + fileName;
                    if (checklog == null)
                    {
                        process.Abort(tmp);
                    }
                    else
                    {
                        checklog.WriteLine(tmp);
                    }
                }
                foreach (KeyValuePair<String, String> schoolKVP in outerKVP.Value)
                {
                    // Looks the school up by uid through the SchoolHolder indexer; null means no
                    // school with that uid is known.
                    SCHOOL school = ((SchoolHolder)_schoolHolder.Get<SchoolHolder>())[schoolKVP.Key];
                    if(school == null)
                    {
                        String tmp = "Не найдена школа с UID: " + schoolKVP.Key + ". Файл: " + fileName;
                        if (checklog == null)
                        {
                            process.Abort(tmp);
                        }
                        else
                        {
                            checklog.WriteLine(tmp);
                        }
                    }
                    POLITICAL_DISTRICT pol = null;
                    // || stops at a null code before TryGetValue, and pol stays null whenever the
                    // code is not found.
                    if(schoolKVP.Value == null || !polList.TryGetValue(schoolKVP.Value, out pol))
                    {
                        String tmp = "Не найден район с кодом: " + schoolKVP.Value + ". Файл: " + fileName;
                        if (checklog == null)
                        {
                            process.Abort(tmp);
                        }
                        else
                        {
                            checklog.WriteLine(tmp);
                        }
                    }
                    // Records are created only in import mode; a check run stops after the lookups
                    // above.
                    if(checklog == null)
                    {
                        LPU_SCHOOL schoolLink = null;
                        // Searches the school's links for an open one, with no EndDate, to the
                        // same LPU; if there are several, the last one found is kept.
                        foreach (LPU_SCHOOL l in school.LpuSchools)
                        {
                            if (l.EndDate.IsNull && BaseObject.Equals(l.LpuMain, lpuMain))
                            { 
                                schoolLink = l;
                            }
                        }
                        if (schoolLink == null)
                        {
                            // The new link is created in the LPU's apartment and dated today,
                            // using LocalConfiguration's date without the time.
                            LPU_SCHOOL link = (LPU_SCHOOL)lpuMain.Apartment.GetInstance(LPU_SCHOOL._Entity, true);
                            link.LpuMain = lpuMain;
                            link.School = school;
                            link.BeginDate.Value = LocalConfiguration.GetDateTime().Date;
                            process.Add(KernelInsertProcess.Create(link));
                        }
                        // A school's existing district is never replaced; an update is queued only
                        // when the district was empty.
                        if (school.PoliticalDistrict == null)
                        {
                            school.PoliticalDistrict = pol;
                            process.Add(KernelUpdateProcess.Create(school));
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Validates the folder, then writes check.log into it, with start and end timestamps
        /// around the checks. Each workbook goes through ProcessFile with the log, and then
        /// ImportLpuSchool checks the XML named by this process's ParamFilePath. The output is
        /// marked true afterwards.
        /// </summary>
        private void ImportPersonsCheck(Process process, ProcessOutput processOutput)
        {
            String path = process.GetParameterValue("ParamFolder") as String;
            if (String.IsNullOrEmpty(path))
            {
                path = @"C:\Import\schools\";
            }
            if (!Directory.Exists(path))
            {
                process.Abort("Указанная папка \"" + path + "\" не существует!");
            }
            String[] files = Directory.GetFiles(path, "*.xls", SearchOption.AllDirectories);
            if (files.Length == 0)
            {
                process.Abort("В указанной папке \"" + path + "\" не найдены файлы *.xls");
            }

            // File.CreateText overwrites any earlier check.log. The file list is built beforehand
            // and only matches *.xls, so the log is never read as input.
            using (StreamWriter checklog = File.CreateText(Path.Combine(path, "check.log")))
            {
                checklog.WriteLine("Начало проверки. " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                foreach (String fileName in files)
                {
                    ProcessFile(fileName, process, processOutput, checklog);
                }
                ImportLpuSchool(process, processOutput, checklog);
                checklog.WriteLine("Конец проверки. " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
            }
            processOutput[process] = true;
        }
    }
}
