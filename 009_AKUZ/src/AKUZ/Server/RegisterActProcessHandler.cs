/*
 * Turns an uploaded spreadsheet act into a filtered copy and into changes to patients' policies.
 * Prepare writes the act's bytes to a temp file, opens it in Excel, and scans every sheet row by
 * row. Rows whose error text and column K explanation can be parsed become PatientError entries
 * keyed by card number; every other row is copied into a new workbook. The entries are then
 * checked against ambulance cards in batches of 150 and used to add, update or replace OMS
 * policies. Finally the act is dated and saved, the filtered workbook's bytes become the process
 * output, and the temp files are deleted.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;

using Microsoft.Office.Interop.Excel;

using AKUZ.Common;
using AKUZ.Entities;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Server {
    /// <summary>
    /// Handles the "CreateRegisterAct" process for REGISTER_ACT objects, using Excel interop both
    /// to read the act and to build the result workbook.
    /// </summary>
    internal class RegisterActProcessHandler : BaseHandler {

        /// <summary>
        /// Texts looked for in column J. Prepare maps PolisyError, PolisyErrorDate and patientError
        /// to code 1 and CardError to code 2.
        /// </summary>
        const string DocumentError = "некорректно указан номер документа";
        const string PolisyError = "полис недействителен";
        const string PolisyErrorDate = "полис недействителен на момент оказания услуги";
        const string VisitError = "неправильно указана цель посещения";
        const string StatusError = "некорректно указано социальное положение";
        const string CardError = "данный полис выдан другой личности";
        const string patientError = "в регистре застрахованных нет такого N полиса";

        /// <summary>
        /// Data parsed from one spreadsheet row that later drives policy changes on the matching
        /// ambulance card's patient.
        /// </summary>
        private struct PatientError {
            public int CardNumber;
            public string oldSerial;
            public string oldNumber;
            public string newSerial;
            public string newNumber;
            public DateTime DateBegin;
            public DateTime DateEnd;
            /// <summary>
            /// Error codes for the row. It may hold 1 more than once, because three different texts
            /// each add 1.
            /// </summary>
            public List<int> PatientErrors;
            public string FirstName;
            public string LastName;
            public string FatherName;
            public DateTime Birthday;
        }

        /// <summary>
        /// Adds "CreateRegisterAct" to the base keys, which is the only process name Prepare acts
        /// on.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys() {
            List<ProcessKey> result = base.GetProcessKeys();
            result.Add(new ProcessKey("CreateRegisterAct"));
            return result;
        }

        /// <summary>
        /// Processes a CreateRegisterAct run: it reads the act file, collects correctable errors,
        /// applies them to patients, and puts the filtered workbook into processOutput. FileName
        /// and appExlBase are declared outside the try so that finally can clean up whatever was
        /// created before a failure.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput) {
            string FileName = null;
            Application appExlBase = null;
            try {
                if(process.Name == "CreateRegisterAct" && process.Object is REGISTER_ACT) {
                    // Insurance companies keyed by their code. Later, new policies are always
                    // given the company stored under key "51".
                    BaseObjectStorage<string, INSURANCE_COMPANY> companys = BaseObjectStorage<string, INSURANCE_COMPANY>.Create(ORGANIZATION.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.INSURANCE_COMPANY"));
                    REGISTER_ACT mainObj = (REGISTER_ACT)process.Object;

                    // Excel opens workbooks from disk, so the act's bytes are first written to a
                    // temp file. The third argument to Open makes that copy read-only.
                    FileName = System.IO.Path.GetTempFileName();
                    System.IO.FileStream file = new System.IO.FileStream(FileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                    file.Write(mainObj.ActFile.Value, 0, mainObj.ActFile.Value.Length);
                    file.Close();
                    appExlBase = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    var workBookBase = appExlBase.Workbooks.Open(FileName, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, false);
                    Sheets sheetsBaseObj = workBookBase.Worksheets;

                    // Makes the new workbook start with as many sheets as the source, so
                    // sheetsResult[sh] exists for every source sheet.
                    appExlBase.SheetsInNewWorkbook = sheetsBaseObj.Count;
                    var oWBResult = appExlBase.Workbooks.Add(Type.Missing);
                    Sheets sheetsResult = oWBResult.Worksheets;
                    int count = 0;
                    // Keyed by the trimmed card number and compared case-insensitively. If a card
                    // appears more than once, only its first parsed row is stored.
                    SortedList<string, PatientError> patientsError = new SortedList<string, PatientError>(StringComparer.InvariantCultureIgnoreCase);
                    for(int sh = 1; sh <= sheetsBaseObj.Count; sh++) {
                        Worksheet worksheet1 = (Worksheet)sheetsBaseObj[sh];
                        Worksheet worksheetResult = (Worksheet)sheetsResult[sh];
                        Hashtable hashtable = new Hashtable();
                        List<string> errors = new List<string>();
                        hashtable[DocumentError] = 1;
                        hashtable[PolisyError] = 2;
                        hashtable[CardError] = 3;
                        // empty counts consecutive rows with a blank column B, and r is the next
                        // free row in the result sheet.
                        int empty = 0;
                        int r = 1;
                        // Data starts at row 8. There is no end condition; the loop stops only
                        // after 11 blank B cells in a row.
                        for(int i = 8; ; i++) {
                            count++;
                            Range rangeCardNumber = worksheet1.get_Range("B" + i, Type.Missing);
                            // A non-empty column B marks the start of a record. Its error texts
                            // can sit in J on this row or the next two rows, and column K holds
                            // the explanation text.
                            if(rangeCardNumber.Formula.ToString() != string.Empty) {
                                Range range1 = worksheet1.get_Range("J" + i, Type.Missing);
                                Range range2 = worksheet1.get_Range("J" + (i + 1), Type.Missing);
                                Range range3 = worksheet1.get_Range("J" + (i + 2), Type.Missing);
                                Range range4 = worksheet1.get_Range("K" + i, Type.Missing);
                                List<int> codesErrors = new List<int>();
                                string s1 = range1.Formula.ToString().Trim();
                                string s2 = range2.Formula.ToString().Trim();
                                string s3 = range3.Formula.ToString().Trim();
                                string s4 = range4.Formula.ToString().Trim();
                                // Invalid policy, invalid-at-service-date and not-in-register all
                                // give code 1. More than one of them can match, which adds
                                // duplicate 1s.
                                if(s1 == PolisyError || s2 == PolisyError || s3 == PolisyError) {
                                    codesErrors.Add(1);
                                }
                                if(s1 == PolisyErrorDate || s2 == PolisyErrorDate || s3 == PolisyErrorDate) {
                                    codesErrors.Add(1);
                                }
                                // Code 2 means the policy was issued to another person. This needs
                                // the name check further down.
                                if(s1 == CardError || s2 == CardError || s3 == CardError) {
                                    codesErrors.Add(2);
                                }
                                if(s1 == patientError || s2 == patientError || s3 == patientError) {
                                    codesErrors.Add(1);
                                }
                                bool correct = false;
                                // Only rows that have an error code and a filled column K are
                                // candidates for automatic correction.
                                if(codesErrors.Count > 0 && range4.Value2 != null) {
                                    string cardNumber = ((string)rangeCardNumber.Formula).Trim();
                                    // A repeated card number is not parsed again. The else branch
                                    // marks it correct, so the repeat row is neither stored nor
                                    // copied.
                                    if(!patientsError.ContainsKey(cardNumber)) {
                                        Range rangeOldPolicy = worksheet1.get_Range("D" + i, Type.Missing);
                                        Range rangeNewPolicy = worksheet1.get_Range("K" + i, Type.Missing);
                                        if(rangeNewPolicy.Formula.ToString() != string.Empty) {
                                            // The old policy in column D is split on spaces. It
                                            // has either 2 tokens (serial, number) or 3 tokens
                                            // (two-part serial, number).
                                            string[] array1 = rangeOldPolicy.Formula.ToString().Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                            // The explanation is split on ", ". Part 0 is the
                                            // name, part 1 the birthday, and the rest holds the
                                            // new document and its dates.
                                            string[] array2 = rangeNewPolicy.Formula.ToString().Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
                                            string[] arrayDocNew = new string[3];
                                            string[] arrayBirthdayNew = new string[6];
                                            // With 4 parts, the document and date tokens are in
                                            // separate parts. With 3 parts, they share part 2: its
                                            // first 3 tokens are the document and the next 6 are
                                            // the dates. For example "X Y 123 a b 01.01.2020 c
                                            // 31.12.2020" gives doc [X,Y,123] and dates
                                            // [a,b,01.01.2020,c,31.12.2020]. Any other part count
                                            // aborts the whole run.
                                            if(array2.Length == 4) {
                                                arrayDocNew = array2[2].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                                arrayBirthdayNew = array2[3].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                            } else if(array2.Length == 3) {
                                                string[] subItems = array2[2].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                                Array.Copy(subItems, 0, arrayDocNew, 0, 3);
                                                Array.Copy(subItems, 3, arrayBirthdayNew, 0, 6);
                                            } else {
                                                throw new ArgumentException("Не возможно распознать формат входной строки (поле: Пояснение)");
                                            }
                                            correct = true;
                                            // For code 2, the three F cells (joined with spaces
                                            // and upper-cased) must equal name plus birthday from
                                            // column K. Otherwise the row is not corrected and is
                                            // copied to the result instead.
                                            if(codesErrors.Contains(2)) {
                                                string nameReestr = worksheet1.get_Range("F" + i, Type.Missing).Formula.ToString().Trim().ToUpper() + " " +
                                                    worksheet1.get_Range("F" + (i + 1), Type.Missing).Formula.ToString().Trim().ToUpper() + " " +
                                                    worksheet1.get_Range("F" + (i + 2), Type.Missing).Formula.ToString().TrimEnd().ToUpper();
                                                string nameMEK = array2[0] + " " + array2[1];
                                                if(!nameReestr.Equals(nameMEK)) {
                                                    correct = false;
                                                }
                                            }
                                            if(correct) {
                                                PatientError patientError = new PatientError();
                                                patientError.PatientErrors = codesErrors;
                                                patientError.CardNumber = int.Parse((string)rangeCardNumber.Formula);

                                                // The name is split as last, first and an optional
                                                // patronymic, so at least two tokens are required.
                                                string[] name = array2[0].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                                patientError.FirstName = name[1];
                                                patientError.LastName = name[0];
                                                patientError.FatherName = name.Length > 2 ? name[2] : null;
                                                patientError.Birthday = DateTime.Parse(array2[1]);
                                                // With 3 old-policy tokens, the serial is the first
                                                // two tokens joined with a space and the number is
                                                // the third. With 2 tokens, they are the serial and
                                                // the number.
                                                patientError.oldSerial = array1.Length == 3 ? array1[0] + " " + array1[1] : array1[0];
                                                patientError.oldNumber = array1.Length == 3 ? array1[2] : array1[1];
                                                patientError.newSerial = arrayDocNew[0] + " " + arrayDocNew[1];
                                                patientError.newNumber = arrayDocNew[2];
                                                // The begin date is date token 3 and the end date is
                                                // token 5. DateTime.MinValue stands for "no end
                                                // date" and is checked later to clear ValidThrough.
                                                patientError.DateBegin = DateTime.Parse(arrayBirthdayNew[3]);
                                                patientError.DateEnd = arrayBirthdayNew.Length == 6 ? DateTime.Parse(arrayBirthdayNew[5]) : DateTime.MinValue;
                                                patientsError.Add(cardNumber, patientError);
                                            }
                                        }
                                    } else {
                                        correct = true;
                                    }
                                }
                                // Rows that are not corrected are copied to the result sheet: no
                                // error code, empty K, a failed parse guard, or a failed name
                                // check.
                                if(codesErrors.Count == 0 || range4.Value2 == null || !correct) {
                                    errors.Add(rangeCardNumber.Formula.ToString());
                                    int step = 0;
                                    bool e = true;
                                    do {
                                        // Step 0 always copies the record's first row. Following
                                        // rows are copied while column A is empty, up to 10 rows
                                        // in all. For example, if A is blank at i+1 and i+2 but
                                        // filled at i+3, steps 0–2 are copied and r advances by 3.
                                        if(((worksheet1.get_Range("A" + (i + step), Type.Missing)).Value2 == null || step == 0) && step < 10) {
                                            for(int j = 0; j < 12; j++) {
                                                // 65+j for j = 0..11 gives the letters A..L. Values
                                                // are copied through Value2, so the result holds
                                                // values rather than formulas.
                                                Range rangeResult = worksheet1.get_Range(char.ConvertFromUtf32(65 + j) + (i + step).ToString(), Type.Missing);
                                                worksheetResult.get_Range(char.ConvertFromUtf32(65 + j) + (r + step).ToString(), Type.Missing).Value2 = rangeResult.Value2;
                                            }
                                        } else {
                                            e = false;
                                            r += step;
                                        }
                                        step++;
                                    } while(e);
                                }
                                empty = 0;
                            } else {
                                empty++;
                            }
                            // Continuation rows usually have a blank B, so they also count toward
                            // the 11 blank rows that end the sheet.
                            if(empty >= 11) {
                                break;
                            }
                        }
                    }
                    // Alerts are turned off so SaveAs does not stop on a prompt. The result goes
                    // to FileName + ".xls", which is read back at the end.
                    appExlBase.DisplayAlerts = false;
                    oWBResult.SaveAs(FileName + ".xls",
                        Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange,
                        Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing);
                    oWBResult.Close(XlSaveAction.xlSaveChanges, Type.Missing, Type.Missing);
                    workBookBase.Close(XlSaveAction.xlDoNotSaveChanges, Type.Missing, Type.Missing);
                    // Setting appExlBase to null after Quit stops finally from calling Quit a
                    // second time.
                    appExlBase.Quit();
                    appExlBase = null;
                    // Sorted card keys are sent in batches of up to 150. For example, 320 keys
                    // give queries of 150, 150 and 20. countP detects the last key, so a partial
                    // final batch is still queried. With no keys, nothing is queried.
                    ArrayList cmeks=new ArrayList(150);
                    int cnt=0;
                    int countP=0;
                    cmeks.Clear();
                    foreach(string key in patientsError.Keys){
                        countP++;
                        if(cnt<150){
                            cmeks.Add(key);
                            cnt++;
                        }
                        if(cnt==150||countP==patientsError.Count){
                            Query q = new Query("AKUZ.AMBULANCE_CARD");
                            PathsCollection atts3 = new PathsCollection();
                            // Loads each card's number, the patient's name and birthday, and every
                            // policy's serial, number, issue date and validity date for comparison
                            // and editing.
                            atts3.Add(new Path(AMBULANCE_CARD.siaNumber));
                            atts3.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                            atts3.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                            atts3.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                            atts3.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                            atts3.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaSerial));
                            atts3.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaNumber));
                            atts3.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaIssueDate));
                            atts3.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaValidThrough));
                            q.ReturnAttributes = atts3;
                            Criteria crit2 = new Criteria();
                            // Selects cards whose number is in the current batch, together with a
                            // criterion on the patient's SpecialCase choice.
                            crit2.Add(new Criterion(new Path(AMBULANCE_CARD.siaNumber), new ConstOperand(cmeks.ToArray()), CriterionOperator.In));
                            crit2.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase),
                                new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));
                            q.Condition = crit2;
                            QueryResult qr4 = q.Run();
                            // Every key in the batch must resolve to exactly one card. Any
                            // shortfall or surplus aborts the run with a message that the file
                            // belongs to another database.
                            if(qr4.Count > 0 && qr4.Count == cmeks.Count) {
                                foreach(AMBULANCE_CARD card in qr4) {
                                    // Looked up by the card's number. This relies on the
                                    // case-insensitive comparer used for the keys.
                                    PatientError pError = patientsError[card.Number.Value];
                                    int equalInformation = 0;
                                    string patientName_temp = card.Patient.FirstName.IsNull ? string.Empty : card.Patient.FirstName.Value;
                                    string patientLastName_temp = card.Patient.LastName.IsNull ? string.Empty : card.Patient.LastName.Value;
                                    string patientFatherName_temp = card.Patient.FatherName.IsNull ? string.Empty : card.Patient.FatherName.Value;
                                    string pacientName_error = pError.FirstName == null ? string.Empty : pError.FirstName;
                                    string patientLastName_error = pError.LastName == null ? string.Empty : pError.LastName;
                                    string patientFatherName_error = pError.FatherName == null ? string.Empty : pError.FatherName; ;
                                    // Names are compared case-insensitively, with missing values
                                    // treated as empty. The birthday counts only when the database
                                    // has one.
                                    equalInformation += patientName_temp.ToUpper() == pacientName_error.ToUpper() ? 1 : 0;
                                    equalInformation += patientLastName_temp.ToUpper() == patientLastName_error.ToUpper() ? 1 : 0;
                                    equalInformation += patientFatherName_temp.ToUpper() == patientFatherName_error.ToUpper() ? 1 : 0;
                                    if(!card.Patient.Birthday.IsNull) {
                                        equalInformation += card.Patient.Birthday.Value == pError.Birthday ? 1 : 0;
                                    }
                                    // At least 3 of the 4 items must match. When the stored
                                    // birthday is null, all three names must agree.
                                    if(equalInformation > 2) {
                                        // Code 1 takes precedence: if both codes are present, only
                                        // the new-policy path runs.
                                        if(pError.PatientErrors.Contains(1)) {
                                            bool changedPolicy = false;
                                            // If a policy already has the new serial and number,
                                            // its issue date is aligned with DateBegin and its
                                            // ValidThrough with DateEnd. When there is no end
                                            // date, ValidThrough is cleared.
                                            foreach(OMS_POLICY policy in card.Patient.Policys) {
                                                if(policy.Serial.Value == pError.newSerial && policy.Number.Value == pError.newNumber) {
                                                    changedPolicy = true;
                                                    if(policy.IssueDate.Value != pError.DateBegin) {
                                                        policy.IssueDate.Value = pError.DateBegin;
                                                    }
                                                    if(pError.DateEnd != DateTime.MinValue) {
                                                        if(policy.ValidThrough.IsNull || policy.ValidThrough.Value != pError.DateEnd) {
                                                            policy.ValidThrough.Value = pError.DateEnd;
                                                        }
                                                    } else {
                                                        if(!policy.ValidThrough.IsNull) {
                                                            policy.ValidThrough.IsNull = true;
                                                        }
                                                    }
                                                }
                                            }
                                            // When no existing policy matches, a new OMS policy is
                                            // created in the patient's apartment with company "51"
                                            // and the parsed dates, then added.
                                            if(!changedPolicy) {
                                                OMS_POLICY new_policy = (OMS_POLICY)card.Patient.Apartment.GetInstance("AKUZ.OMS_POLICY", true);
                                                new_policy.InsuranceCompany = companys["51"]; 
                                                new_policy.Serial.Value = pError.newSerial;
                                                new_policy.Number.Value = pError.newNumber;
                                                new_policy.IssueDate.Value = pError.DateBegin;
                                                if(pError.DateEnd != DateTime.MinValue) {
                                                    new_policy.ValidThrough.Value = pError.DateEnd;
                                                } else {
                                                    new_policy.ValidThrough.IsNull = true;
                                                }
                                                card.Patient.Policys.Add(new_policy);
                                            }
                                        } else if(pError.PatientErrors.Contains(2)) {
                                            // For code 2, the policy with the old serial and
                                            // number is replaced by a new one built from the
                                            // parsed data. If none matches, nothing changes.
                                            foreach(OMS_POLICY policy in card.Patient.Policys) {
                                                if(policy.Serial.Value == pError.oldSerial && policy.Number.Value == pError.oldNumber) {
                                                    card.Patient.Policys.Remove(policy);
                                                    OMS_POLICY new_policy = (OMS_POLICY)card.Patient.Apartment.GetInstance("AKUZ.OMS_POLICY", true);
                                                    new_policy.InsuranceCompany = companys["51"];
                                                    new_policy.Serial.Value = pError.newSerial;
                                                    new_policy.Number.Value = pError.newNumber;
                                                    new_policy.IssueDate.Value = pError.DateBegin;
                                                    if(pError.DateEnd != DateTime.MinValue) {
                                                        new_policy.ValidThrough.Value = pError.DateEnd;
                                                    } else {
                                                        new_policy.ValidThrough.IsNull = true;
                                                    }
                                                    card.Patient.Policys.Add(new_policy);
                                                    // Stops the loop right after the collection was
                                                    // changed, so enumeration does not continue over the
                                                    // modified policy list.
                                                    break;
                                                }
                                            }
                                        }
                                        // A save is queued only for patients that actually
                                        // changed, including changes to their policies.
                                        if(card.Patient.IsModified(true)) {
                                            process.Add(SaveProcess.Create(card));
                                        }
                                    } else {
                                        // Too few matching details aborts the whole run. Saves
                                        // already queued on process remain queued.
                                        throw new Exception("У пациента c номером карты " + pError.CardNumber.ToString() + " изменено большое количество данных. Либо Файл экспертизы относиться к другой базе данных.");
                                    }
                                }
                            } else {
                                throw new Exception("Файл экспертизы относиться к другой базе данных.");
                            }
                            cnt=0;
                            cmeks.Clear();
                        }
                    }
                    // The act is stamped with today's date and saved after all patient saves have
                    // been added.
                    mainObj.ActDate.Value = DateTime.Today;
                    process.Add(SaveProcess.Create(mainObj));
                    // The filtered workbook's bytes become this process's output. This has to
                    // happen before finally deletes the file.
                    byte[] value = System.IO.File.ReadAllBytes(FileName + ".xls");
                    processOutput[process] = value;
                }
            } finally {
                // Runs on failure paths, where Excel may still be open, so the Excel process does
                // not stay running.
                if(appExlBase != null) {
                    appExlBase.DisplayAlerts = false;
                    appExlBase.Quit();
                }
                // Removes both the written act copy and the saved result workbook. File.Delete
                // does not throw if either file was never created.
                if(FileName != null) {
                    System.IO.File.Delete(FileName);
                    System.IO.File.Delete(FileName + ".xls");
                }
            }
        }
    }
}
