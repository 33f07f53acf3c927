/*
 * Imports a spreadsheet of examination patients into an examination organisation and returns
 * either that organisation or a text list of validation errors. Prepare reads the uploaded .xls or
 * .xlsx bytes through GetDataFromExcel into rows of ten text cells. It then loads every factor and
 * work keyed by code and turns each non-empty row into a new patient child of the organisation.
 * For each patient it parses name, sex and dates, links factor and work codes, tries to match an
 * existing patient record, and validates the result. Row errors are gathered into one message, and
 * the organisation goes into the output only when there are none.
 */
using AKUZ.Entities;
using ExcelDataReader;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace AKUZ.Server {

    /// <summary>
    /// Handles the one process key it registers. The process carries the file bytes in Object and
    /// the "excelType", "org" and optional "patientPaths" parameters.
    /// </summary>
    public class CreateExaminationPatientsProcessHandler : BaseHandler {

        /// <summary>
        /// Keeps the base handler's keys and adds the import key, so this handler answers that
        /// process as well.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys() {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("CreateExaminationPatientsFromExcelData", null));
            return keys;
        }

        /// <summary>
        /// Reads every row of the sheet as exactly ten strings, then drops header rows. Cells pass
        /// through string.Format, so an empty cell becomes an empty string and a date cell becomes
        /// its culture-formatted text.
        /// </summary>
        private void GetDataFromExcel(IExcelDataReader xlsReader, out List<List<string>> maping) {

            // Only columns 0 to 9 are read, and Prepare reads cells 0 to 9 by position.
            const int STATIC_EXCEL_DATA_WIDTH = 10;

            maping = new List<List<string>>();

            while (xlsReader.Read()) {

                List<string> cells = new List<string>();
                for (int i = 0; i < STATIC_EXCEL_DATA_WIDTH; i++) {
                    cells.Add(string.Format("{0}", xlsReader.GetValue(i)));
                }

                maping.Add(cells);
            }

            // Drops leading rows until one whose first cell is "1", which discards title or header
            // rows above the first numbered patient. Rows after it are kept as they are, blank
            // ones included.
            while (maping[0][0] != "1") {
                maping.RemoveAt(0);
            }
        }

        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput) {

            base.Prepare(process, processOutput);

            List<List<string>> maping = null;
 
            // The excelType parameter picks the reader: "xls" uses the binary reader and "xlsx"
            // uses the Open XML reader.
            using (Stream stream = new MemoryStream((byte[]) process.Object)) {

                string excelType = (string) process.GetParameterValue("excelType");
                if (excelType == "xls") {
                    using (IExcelDataReader xlsReader = ExcelReaderFactory.CreateBinaryReader(stream)) {
                        GetDataFromExcel(xlsReader, out maping);
                    }
                } else if (excelType == "xlsx") {
                    using (IExcelDataReader xlsReader = ExcelReaderFactory.CreateOpenXmlReader(stream)) {
                        GetDataFromExcel(xlsReader, out maping);
                    }
                }
            }

            bool hasErrors = false;
            // Error numbers in the message start at 1 and rise once per failing row.
            int errorsCount = 1;
            StringBuilder errorsMessage = new StringBuilder();
            errorsMessage.AppendLine("----- " + DateTime.Now + " -----");

            EXAMINATION_ORG org = (EXAMINATION_ORG) process.GetParameterValue("org");
            Dictionary<string, EXAMINATION_FACTOR> factors = new Dictionary<string, EXAMINATION_FACTOR>();
            // Every factor is loaded once and keyed by code, so each row resolves its codes from
            // memory instead of running a query. Only the code attribute is requested.
            Query query = new Query("AKUZ.EXAMINATION_FACTOR");
            query.ReturnAttributes.Add(BASE_EXAMINATION_WORK_FACTOR.siaCode);
            QueryResult queryResult = query.Run();
            foreach (EXAMINATION_FACTOR factor in queryResult) {
                factors.Add(factor.Code.Value, factor);
            }

            Dictionary<string, EXAMINATION_WORK> works = new Dictionary<string, EXAMINATION_WORK>();
            // Works are loaded the same way into their own dictionary. Both kinds end up in the
            // same child collection of a patient.
            query = new Query("AKUZ.EXAMINATION_WORK");
            query.ReturnAttributes.Add(BASE_EXAMINATION_WORK_FACTOR.siaCode);
            queryResult = query.Run();
            foreach (EXAMINATION_WORK work in queryResult) {
                works.Add(work.Code.Value, work);
            }

            foreach (List<string> cells in maping) {

                // Turns null cells into empty strings and marks a row empty only when all ten
                // cells are empty. Empty rows, such as trailing blank lines, create no patient.
                bool isEmptyRow = true;
                for (int cellIdx = 0; cellIdx < cells.Count; cellIdx++) {
                    if (string.IsNullOrEmpty(cells[cellIdx])) {
                        cells[cellIdx] = string.Empty;
                    } else {
                        isEmptyRow = false;
                    }
                }
                
                if (!isEmptyRow) {

                    ValidateErrorsCollection relatedObjectErrors = new ValidateErrorsCollection();

                    // Each non-empty row adds one new child to the organisation's patient
                    // collection, even if that row later fails validation.
                    EXAMINATION_PATIENT patient = (EXAMINATION_PATIENT) org.ExaminationPatients.AddNewChild();

                    // Column 1 holds the full name, split on spaces into last, first and father's
                    // name. With only two words the array is padded with null to length three, so
                    // the father's name becomes empty. Words after the third are ignored.
                    string[] flioArray = cells[1].Split(new string[] {" "}, StringSplitOptions.RemoveEmptyEntries);
                    if (flioArray.Length < 3) {
                        string[] paddedFlioArray = new string[3];
                        Array.Copy(flioArray, paddedFlioArray, flioArray.Length);
                        flioArray = paddedFlioArray;
                    }

                    patient.LastName.Value = string.IsNullOrEmpty(flioArray[0]) ? string.Empty : flioArray[0];
                    patient.FirstName.Value = string.IsNullOrEmpty(flioArray[1]) ? string.Empty : flioArray[1];
                    patient.FatherName.Value = string.IsNullOrEmpty(flioArray[2]) ? string.Empty : flioArray[2];

                    // Column 2: the letter "м" gives 0 and "ж" gives 1, compared ignoring case.
                    // Anything else, including an empty cell, gives -1.
                    string sex = cells[2];
                    if (string.Equals(sex, "м", StringComparison.CurrentCultureIgnoreCase)) {
                        patient.Sex.Value = 0;
                    } else if (string.Equals(sex, "ж", StringComparison.CurrentCultureIgnoreCase)) {
                        patient.Sex.Value = 1;
                    } else {
                        patient.Sex.Value = -1;
                    }

                    // Column 3 is the birth date. Only the text before the first space is parsed
                    // as dd.MM.yyyy, so a cell rendered as "05.03.1980 0:00:00" yields 5 March
                    // 1980. Text without a space is parsed whole, and text that fails to parse
                    // stores DateTime.MinValue.
                    int spaceCharIndex = cells[3].IndexOf(' ');
                    if (spaceCharIndex == -1) {
                        spaceCharIndex = cells[3].Length;
                    }
                    if (DateTime.TryParseExact(cells[3].Substring(0, spaceCharIndex), "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime birthDate)) {
                        patient.BirthDate.Value = birthDate;
                    } else {
                        patient.BirthDate.Value = DateTime.MinValue;
                    }

                    List<string> invalidCodes = new List<string>();
                    string factorCodesError = string.Empty;
                    // Column 4 holds factor codes separated by semicolons. Each known code adds a
                    // linked child, and unknown codes are gathered and reported as one error on
                    // the patient's factor collection. Codes are not trimmed, so a space after a
                    // semicolon becomes part of the looked-up code.
                    foreach (string factorCode in cells[4].Split(new string[] {";"}, StringSplitOptions.RemoveEmptyEntries)) {
                        if (factors.TryGetValue(factorCode, out EXAMINATION_FACTOR factor)) {
                            EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR patientHarmFactor = (EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR) patient.ExaminationPatientBaseExaminationWorkFactors.AddNewChild();
                            patientHarmFactor.BaseExaminationWorkFactor = factor;
                            patient.ExaminationPatientBaseExaminationWorkFactors.Add(patientHarmFactor);
                        } else {
                            invalidCodes.Add(factorCode);
                        }
                    }
                    if (invalidCodes.Count > 0) {
                        factorCodesError = $"Неверно указан перечень вредных факторов - {string.Join("; ", invalidCodes)}.";
                        relatedObjectErrors[patient, EXAMINATION_PATIENT.sicExaminationPatientBaseExaminationWorkFactors] = factorCodesError;
                        // Clearing lets the same list collect the invalid work codes.
                        invalidCodes.Clear();
                    }

                    // Column 5 holds work codes separated by semicolons, handled like the factor
                    // codes but looked up among works.
                    foreach (string workCode in cells[5].Split(new string[] {";"}, StringSplitOptions.RemoveEmptyEntries)) {
                        if (works.TryGetValue(workCode, out EXAMINATION_WORK work)) {
                            EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR patientHarmFactor = (EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR) patient.ExaminationPatientBaseExaminationWorkFactors.AddNewChild();
                            patientHarmFactor.BaseExaminationWorkFactor = work;
                            patient.ExaminationPatientBaseExaminationWorkFactors.Add(patientHarmFactor);
                        } else {
                            invalidCodes.Add(workCode);
                        }
                    }
                    if (invalidCodes.Count > 0) {
                        // Uses the same error key as the factor list, so when both lists hold
                        // invalid codes this message is appended to the factor one.
                        relatedObjectErrors[patient, EXAMINATION_PATIENT.sicExaminationPatientBaseExaminationWorkFactors] = (factorCodesError.Length > 0 ? factorCodesError + " " : string.Empty) + $"Неверно указан перечень работ - {string.Join(";", invalidCodes)}.";
                        invalidCodes.Clear();
                    }

                    // Column 6 is copied as the profession text. Column 7 is the work time, stored
                    // as int.MinValue when it is not a whole number.
                    patient.Profession.Value = cells[6];

                    if (int.TryParse(cells[7], out int workTime)) {
                        patient.WorkTime.Value = workTime;
                    } else {
                        patient.WorkTime.Value = int.MinValue;
                    }

                    // Columns 8 and 9 are the examination start and end dates, parsed the same way
                    // as the birth date.
                    spaceCharIndex = cells[8].IndexOf(' ');
                    if (spaceCharIndex == -1) {
                        spaceCharIndex = cells[8].Length;
                    }
                    if (DateTime.TryParseExact(cells[8].Substring(0, spaceCharIndex), "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime examinationFrom)) {
                        patient.ExaminationFrom.Value = examinationFrom;
                    } else {
                        patient.ExaminationFrom.Value = DateTime.MinValue;
                    }

                    spaceCharIndex = cells[9].IndexOf(' ');
                    if (spaceCharIndex == -1) {
                        spaceCharIndex = cells[9].Length;
                    }
                    if (DateTime.TryParseExact(cells[9].Substring(0, spaceCharIndex), "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime examinationTo)) {
                        patient.ExaminationTo.Value = examinationTo;
                    } else {
                        patient.ExaminationTo.Value = DateTime.MinValue;
                    }

                    // Looks for an existing patient with the same first, last and father's name
                    // and birth date. Asking for at most two rows is enough to tell a unique match
                    // from an ambiguous one. The patient is linked only when exactly one record
                    // matches, and stays unlinked when none or several match.
                    query = new Query("AKUZ.PATIENT") {
                        Top = 2,
                        Condition = new Criteria(ConditionType.And) {
                            new Criterion(PATIENT.siaFirstName, new ConstOperand(patient.FirstName.Value)),
                            new Criterion(PATIENT.siaLastName, new ConstOperand(patient.LastName.Value)),
                            new Criterion(PATIENT.siaFatherName, new ConstOperand(patient.FatherName.Value)),
                            new Criterion(PATIENT.siaBirthday, new ConstOperand(patient.BirthDate.Value))
                        }
                    };

                    // When the caller supplies paths, they are added to the returned attributes,
                    // so the linked patient record comes back with them loaded.
                    PathsCollection patientPaths = process.GetParameterValue("patientPaths") as PathsCollection;

                    if (patientPaths != null) {
                        query.ReturnAttributes.Add(patientPaths);
                    }

                    queryResult = query.Run();
                    if (queryResult.Count == 1) {
                        patient.Patient = (PATIENT) queryResult[0];
                    }

                    // Fetches the attributes that validation needs before validating. It then
                    // merges in the code-list errors gathered above, so one failing row reports
                    // both kinds.
                    ValidationContext validationContext = new ValidationContext();
                    patient.FetchAttributes = patient.GetRequiredAttributes(validationContext);
                    patient.Fetch(false);
                    ValidateErrorsCollection errors = patient.Validate(validationContext);
                    errors.Join(relatedObjectErrors);
                    // A row with errors adds a numbered entry that names the patient number from
                    // column 0. One indented line follows for each error message of every object.
                    if (errors.Count > 0) {
                        hasErrors = true;
                        errorsMessage.AppendFormat("Ошибка №{0}.", errorsCount++);
                        errorsMessage.AppendLine();
                        errorsMessage.AppendFormat("\tПациент №{0}.", cells[0]);
                        errorsMessage.AppendLine();
                        foreach (KeyValuePair<KernelId, Dictionary<string, string>> objErrors in errors) {
                            foreach (KeyValuePair<string, string> objError in objErrors.Value) {
                                errorsMessage.AppendFormat("\t\t{0}", objError.Value);
                                errorsMessage.AppendLine();
                            }
                        }
                    }
                }
            }

            // The output holds either the error text or the organisation, never both, so a single
            // failing row keeps the organisation out of the output.
            if (hasErrors) {
                processOutput.Add("errors", errorsMessage.ToString());
            } else {
                processOutput.Add("org", org);
            }
        }
    }

}
