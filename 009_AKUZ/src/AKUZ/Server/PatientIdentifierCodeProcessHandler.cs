/*
 * Serves three named processes for patients: computing a patient identifier code, rendering that
 * code as a barcode image, and finding a patient by code. Prepare dispatches on process.Name and
 * runs every branch under one static AutoResetEvent, so Prepare calls across all instances of this
 * handler run one at a time. The first two branches load name, birthday, sex code and birthplace
 * for saved patients before passing them to PatientIdentifierCode. Lookup accepts a numeric code,
 * its string form or longer barcode text, and when no stored patient matches decoded barcode text,
 * it returns an unsaved patient built from the decoded fields. Initialize must run first, because
 * the barcode fallback relies on _enumHolder.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;

namespace AKUZ.Server
{
    internal class PatientIdentifierCodeProcessHandler : BaseHandler
    {
        /// <summary>
        /// Starts signalled so the first WaitOne passes at once; being static, it is shared by
        /// every instance of this handler.
        /// </summary>
        static System.Threading.AutoResetEvent autoResetEvent = new System.Threading.AutoResetEvent(true);

        /// <summary>
        /// GetProcessKeys registers these names so the handler receives them, and Prepare compares
        /// process.Name against them.
        /// </summary>
        public static string GetPatientIdentifierCode = "GetPatientIdentifierCode";
        public static string GetPICBarcode = "GetPICBarcode";
        public static string GetPatientByCode = "GetPatientByCode";

        /// <summary>
        /// Set in Initialize and used only to turn a decoded sex value into a Sex enum item for a
        /// new patient.
        /// </summary>
        VCLib.Common.ComponentInfo _enumHolder;

        public override void Initialize(VCLib.Common.ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            // The base keys are kept, and these three are appended, each with a null second
            // argument.
            List<ProcessKey> list = base.GetProcessKeys();
            list.Add(new ProcessKey(GetPatientByCode, null));
            list.Add(new ProcessKey(GetPICBarcode, null));
            list.Add(new ProcessKey(GetPatientIdentifierCode, null));
            return list;
        }

        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // Blocks until the previous call's finally block signals the event again.
            autoResetEvent.WaitOne();

            try
            {
                if (process.Name == GetPatientIdentifierCode)
                {
                    if (process.Object is AKUZ.Entities.PATIENT)
                    {
                        AKUZ.Entities.PATIENT patient = (AKUZ.Entities.PATIENT)process.Object;
                        // Patients not yet saved are not fetched, so their in-memory values are
                        // used as they are. For saved ones, Fetch loads the listed attributes,
                        // reaching the sex code and birthplace name through paths.
                        if (!patient.IsNew)
                        {
                            patient.FetchAttributes.Add(AKUZ.Entities.PATIENT.siaLastName);
                            patient.FetchAttributes.Add(AKUZ.Entities.PATIENT.siaFirstName);
                            patient.FetchAttributes.Add(AKUZ.Entities.PATIENT.siaFatherName);
                            patient.FetchAttributes.Add(AKUZ.Entities.PATIENT.siaBirthday);
                            patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
                            patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sipBirthplace, AKUZ.Entities.BIRTHPLACE.siaName));
                            patient.Fetch();
                        }
                        PatientIdentifierCode pic = new PatientIdentifierCode();
                        // Sex code 1 is passed as 0 and any other code as 1. Here birthplace comes
                        // before sex, while tryFillObject takes sex before birthplace.
                        processOutput[process] = pic.GeneratePatientIdentifierCode(patient.LastName.Value, patient.FirstName.Value, patient.FatherName.Value, patient.Birthday.Value, patient.Birthplace.Name.Value, patient.Sex.Code.Value == 1 ? 0 : 1);
                    }
                    else
                        throw new Exception("Нет пациента");
                }
                else if (process.Name == GetPICBarcode)
                {
                    if (process.Object is AKUZ.Entities.PATIENT)
                    {
                        AKUZ.Entities.PATIENT patient = (AKUZ.Entities.PATIENT)process.Object;
                        if (!patient.IsNew)
                        {
                            patient.FetchAttributes.Add(AKUZ.Entities.PATIENT.siaLastName);
                            patient.FetchAttributes.Add(AKUZ.Entities.PATIENT.siaFirstName);
                            patient.FetchAttributes.Add(AKUZ.Entities.PATIENT.siaFatherName);
                            patient.FetchAttributes.Add(AKUZ.Entities.PATIENT.siaBirthday);
                            patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
                            patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sipBirthplace, AKUZ.Entities.BIRTHPLACE.siaName));
                            patient.Fetch();
                        }
                        PatientIdentifierCode pic = new PatientIdentifierCode();
                        pic.tryFillObject(patient.LastName.Value,
                                           patient.FirstName.Value,
                                           patient.FatherName.Value,
                                           patient.Birthday.Value,
                                           patient.Sex.Code.Value == 1 ? 0 : 1,
                                           patient.Birthplace.Name.Value,
                                           Convert.ToInt32(AKUZ.Entities.LocalConfiguration.LpuMain.Code.Value));
                        // The code must be built before SaveBarcodeImage can write the image.
                        pic.MakeCode(101);
                        // GetTempFileName creates an empty file, and the image goes to a separate
                        // path with ".jpg" appended. The bytes are read into the output, and then
                        // both files are deleted.
                        string tempFile = System.IO.Path.GetTempFileName();
                        string path = tempFile + ".jpg";
                        pic.SaveBarcodeImage(path);
                        processOutput[process] = System.IO.File.ReadAllBytes(path);
                        System.IO.File.Delete(path);
                        System.IO.File.Delete(tempFile);
                    }
                    else
                        throw new Exception("Нет пациента");
                }
                else if (process.Name == GetPatientByCode)
                {
                    // Any other input type ends in an ArgumentException.
                    if ((process.Object is string) || (process.Object is ulong))
                    {
                        ulong code;

                        string LastName = null;
                        string FirstName = null;
                        string FatherName = null;
                        string BirthplaceName = null;
                        string message = null;
                        // These defaults matter only when fill is true, and fill is set only after
                        // ReadCode has filled them in.
                        DateTime BirthDay = DateTime.Today;
                        int Sex = 0;
                        int category;
                        bool fill = false;

                        if (process.Object is string)
                        {
                            string s = (string)process.Object;
                            // Strings of up to 16 characters are the code in decimal, so "42"
                            // parses to 42. Longer strings are barcode text that ReadCode decodes
                            // into the code and the patient fields, with ReadCode's message thrown
                            // on failure.
                            if (s.Length <= 16)
                            {
                                //строковое значение кода
                                if (!ulong.TryParse(s, out code))
                                {
                                    throw new Exception("Неверный код!");
                                }
                            }
                            else
                            {
                                //значение штрих кода
                                PatientIdentifierCode pic = new PatientIdentifierCode();
                                if (!pic.ReadCode(s, out LastName, out FirstName, out FatherName, out BirthDay, out Sex, out BirthplaceName, out category, out code, out message))
                                {
                                    throw new Exception(message);
                                }
                                fill = true;
                            }
                        }
                        else
                        {
                            //цифровое значение кода
                            code = (ulong)process.Object;
                        }


                        // Codes are compared as 16-digit zero-padded strings, so 42 becomes
                        // "0000000000000042".
                        Query query = new Query("AKUZ.PATIENT", new Criterion(AKUZ.Entities.PATIENT.siaPatientIdentifierCode, new ConstOperand(code.ToString("D16"))));
                        // An optional "lexem" parameter limits which attributes the query returns.
                        // Without it the query keeps its own default.
                        PathsCollection pathCollection = process.GetParameterValue("lexem") as PathsCollection;
                        if (pathCollection != null)
                            query.ReturnAttributes = pathCollection;

                        QueryResult qr = query.Run();
                        // Only the first match is returned.
                        if (qr.Count > 0)
                        {
                            processOutput[process] = qr[0];
                        }
                        else
                        {
                            // If nothing matched and the input was not barcode text, no output is
                            // assigned for this process.
                            if (fill)
                            {
                                // The new patient is not saved here. It is handed back to the
                                // caller.
                                AKUZ.Entities.PATIENT patient = (AKUZ.Entities.PATIENT)BaseObject.GetInstance("AKUZ.PATIENT", true);

                                patient.LastName.Value = LastName;
                                patient.FirstName.Value = FirstName;
                                patient.FatherName.Value = FatherName;
                                patient.Birthday.Value = BirthDay;
                                // The decoded sex is incremented before the lookup, so a decoded 0
                                // selects item 1, which matches code 1 being encoded as 0 in the
                                // branches above.
                                patient.Sex = _enumHolder.Get<AKUZ.Entities.EnumHolder>()["Sex", ++Sex, patient.Apartment];

                                // A birthplace with exactly the decoded name is reused if one
                                // exists, taking the first match. Otherwise a new birthplace with
                                // that name is created in the patient's apartment.
                                Query q = new Query("AKUZ.BIRTHPLACE", new Criterion(AKUZ.Entities.BIRTHPLACE.siaName, new ConstOperand(BirthplaceName)));
                                QueryResult qResult = q.Run();
                                if (qResult.Count > 0)
                                {
                                    patient.Birthplace = (AKUZ.Entities.BIRTHPLACE)qResult[0];
                                }
                                else
                                {
                                    patient.Birthplace = (AKUZ.Entities.BIRTHPLACE)patient.Apartment.GetInstance("AKUZ.BIRTHPLACE", true);
                                    patient.Birthplace.Name.Value = BirthplaceName;
                                }

                                // The code is stored in the same padded form that the query
                                // searched for.
                                patient.PatientIdentifierCode.Value = code.ToString("D16");

                                processOutput[process] = patient;
                            }
                        }
                    }
                    else
                        throw new ArgumentException("Параметры процесса заданы неверно.");
                }
            }
            finally
            {
                // Runs even when a branch throws, so an exception cannot leave later callers
                // blocked.
                autoResetEvent.Set();
            }
        }
    }
}
