/*
 * Builds printable prescription forms on the server, along with the barcode strings printed on
 * them. Prepare handles the "CreateRecipePrintForm" process in two ways. A recipe form object is
 * rendered from a configured template chosen by recipe type. A recipe is rendered from a template
 * file beside the assembly, and a PDF417 barcode image is then swapped into the first report
 * result. That barcode text comes from "GetBarcodeProcess" when the barcode template holder is
 * running, otherwise from RecipeTemplate.BarcodeString.GetBarcodeString; the other BarcodeString
 * builders take plain values, and every string they return is "p" followed by Base64. Initialize
 * has to run before Prepare, because it resolves the two component infos that Prepare uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.Common;
using VCLib.Exceptions;
using VCLib.BarcodeUtils;
using VCLib.Reporting;
using AKUZ.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Handler for the CreateRecipePrintForm process. The two component infos it reads are resolved
    /// once in Initialize and then used by every Prepare call.
    /// </summary>
    class CreateRecipePrintFormProcessHandler : BaseHandler
    {
        /// <summary>
        /// Resolved from the provider by BaseEnumHolder.Key. It is used only when the barcode is
        /// built locally, where it is handed to GetBarcodeString.
        /// </summary>
        VCLib.Common.ComponentInfo _enumHolder;
        /// <summary>
        /// Resolved by BarcodeTemplateHolder.Key. CreateRecipePrintForm checks whether it yields a
        /// holder whose CI state is Running to choose between the external barcode process and
        /// local string building.
        /// </summary>
        VCLib.Common.ComponentInfo _barcodeTemplateHolder;

        /// <summary>
        /// The base initialization runs first; then both holders are looked up through
        /// info.Provider, once per handler instance.
        /// </summary>
        public override void Initialize(VCLib.Common.ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
            _barcodeTemplateHolder = info.Provider.GetComponentInfo(PHARM.Server.BarcodeTemplateHolder.Key);
        }

        /// <summary>
        /// Adds one key to the base list, pairing the process name "CreateRecipePrintForm" with the
        /// type name "AKUZ.RECIPE_BASE". Prepare compares against that same process name.
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            List<PriteTra.Common.ProcessKey> ret = base.GetProcessKeys();
            ret.Add(new PriteTra.Common.ProcessKey("CreateRecipePrintForm", "AKUZ.RECIPE_BASE"));
            return ret;
        }

        /// <summary>
        /// Acts only on the CreateRecipePrintForm process. Any other process name, or an object
        /// that is neither RECIPE nor RECIPE_FORM, leaves processOutput untouched. In both handled
        /// branches the report results are stored with the incoming process as the key.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (process.Name == "CreateRecipePrintForm")
            {
                // RECIPE is tested first, so an object that passes both type tests takes the
                // recipe branch.
                if (process.Object is RECIPE)
                {
                    CreateRecipePrintForm(process, processOutput);
                }
                else if (process.Object is RECIPE_FORM)
                {
                    AKUZ.Entities.RECIPE_FORM recipeForm = (RECIPE_FORM)process.Object;
                    // Fetches just the recipe type attribute, the only value this branch reads
                    // before it chooses a template.
                    recipeForm.FetchAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.RECIPE_FORM.sichRecipeType);
                    recipeForm.Fetch(false);

                    // The 107-1у name is both the starting value and the first case, so a recipe
                    // type matching none of the three cases falls back to it.
                    string reporName = "RecipeForm107-1у";
                    // The stored value is compared against the enum members cast to short.
                    switch (recipeForm.RecipeType.Value)
                    {
                        case (short)AKUZ.Entities.RecipeType.RecipeFormK:
                            reporName = "RecipeForm107-1у";
                            break;
                        case (short)AKUZ.Entities.RecipeType.RecipeFormK148:
                            reporName = "RecipeForm148-1у-88";
                            break;
                        case (short)AKUZ.Entities.RecipeType.RecipeFormSimple:
                            reporName = "RecipeFormSimple";
                            break;
                    }

                    string realTempPath = null;
                    // Only the first configuration returned for the report name is used, because
                    // the loop breaks after one item. If the lookup returns nothing, realTempPath
                    // stays null and the File.ReadAllBytes call below throws.
                    foreach (var item in PriteTra.Processes.GetTemplateConfigProcess.Run(reporName))
                    {
                        realTempPath = PriteTra.Report.FileReaderHandler.GetDefaultReportFilePath();
                        // The configured template path is resolved against the directory of the
                        // default report file. Path.Combine returns the second part unchanged when
                        // it is already absolute.
                        realTempPath = Path.Combine(Path.GetDirectoryName(realTempPath), item.TemplatePath.Value);
                        break;
                    }

                    // The document is generated from template bytes held in memory rather than
                    // from a path, with the recipe form as the data object.
                    VCLib.Common.Process process2 = new Process("CREATE_DOCUMENT_FROM_MEMORY", recipeForm);
                    process2.SetParameterValue("FORCE_SERVER_SIDE_GENERATION", true);
                    // The template name is the report name plus the configured file's extension,
                    // for example "RecipeFormSimple" with a path ending ".xls" gives
                    // "RecipeFormSimple.xls".
                    process2.SetParameterValue("TemplateName", reporName + Path.GetExtension(realTempPath));
                    process2.SetParameterValue("TemplateContent", File.ReadAllBytes(realTempPath));
                    process2.SetParameterValue("NEED_FETCH", true);
                    process2.SetParameterValue("SMART_FETCH", false);

                    // Run returns output keyed by process. The entry for process2 is cast to
                    // ReportResults and passed on unchanged under the caller's process.
                    VCLib.Common.Collections.ReportResults rrs = (VCLib.Common.Collections.ReportResults)process2.Run()[process2];
                    processOutput[process] = rrs;
                }
            }
        }

        /// <summary>
        /// Renders a general recipe with its barcode in five steps: fetch the recipe date and
        /// discount, reject recipes that are not RECIPE_GENERAL, obtain the barcode text, fill the
        /// template, and swap the barcode image into the first report result.
        /// </summary>
        private void CreateRecipePrintForm(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // Штрих-код.

            int barcodeWidth = 300;
            // Width 300 and height 230 are the barcode dimensions handed to
            // InsertBarcodeIntoReport.
            int barcodeHeight = 230;
            string barcode = string.Empty;

            // The fetch runs before the type check, so a recipe that is not general is still
            // fetched once before the exception is thrown.
            RECIPE recipe1 = (RECIPE)process.Object;
            recipe1.FetchAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.RECIPE_BASE.siaRecipeDate);
            recipe1.FetchAttributes.Add(RECIPE.sichDiscount);
            recipe1.Fetch(false);
            if (!(recipe1 is RECIPE_GENERAL))
            {
                throw new Exception("Поддерживается только RECIPE_GENERAL!");
            }

            // The external barcode process is used only when the holder exists and its CI state is
            // Running; in every other case the string is built locally by GetBarcodeString.
            if (_barcodeTemplateHolder.Get<PHARM.Server.BarcodeTemplateHolder>() != null && _barcodeTemplateHolder.Get<PHARM.Server.BarcodeTemplateHolder>().CI.State == PriteTra.ExecutionState.Running)
            {
                barcode = string.Empty;
                // The recipe date is passed as ActualDate. The result is read under the "Barcode"
                // key, and a value that is not a string counts as missing.
                VCLib.Common.Process processBarcode = new VCLib.Common.Process("GetBarcodeProcess", recipe1);
                processBarcode.SetParameterValue("ActualDate", recipe1.RecipeDate.Value);
                var resultsBarcode = processBarcode.Run();
                string temp = resultsBarcode["Barcode"] as string;
                if (temp != null)
                {
                    barcode = temp;
                }

                // A missing or empty barcode aborts with a ClientInformationException carrying an
                // error icon, so no form is produced without a barcode on this path.
                if (string.IsNullOrEmpty(barcode))
                {
                    throw new ClientInformationException("Не удалось сформировать штрих-код. Обратитесь к администратору!", "Ошибка выполнения операции", PriteTra.Common.UI.MessageBoxIcon.Error, null, null);
                }
            }
            else
            {
                // Local path: with fetch set to true, GetBarcodeString replaces the recipe's
                // FetchAttributes with the full barcode path list and fetches again.
                barcode = Server.CreateRecipePrintFormProcessHandler.RecipeTemplate.BarcodeString.GetBarcodeString(recipe1, true, this._enumHolder);
            }


            // IsMI selects one of two template files, and the same file name is reused below as
            // the TemplateName parameter.
            string isMI = recipe1.IsMI.Value ? "RecipeGeneralMI.xls" : "RecipeGeneral.xls";

            // These templates come from a "Templates" folder next to the executing assembly, not
            // from the template configuration used for recipe forms.
            string templPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates", isMI);

            // The recipe itself, process.Object, is the data object of the generated document.
            VCLib.Common.Process myProcess = new Process("CREATE_DOCUMENT_FROM_MEMORY", process.Object);
            // FileShare.ReadWrite allows the file to be opened even while another handle has it
            // open for writing.
            using (FileStream fs = new FileStream(templPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // The buffer is sized to the whole file length, so the entire template is passed
                // as TemplateContent.
                byte[] content = new byte[fs.Length];
                fs.Read(content, 0, content.Length);
                myProcess.SetParameterValue("TemplateContent", content);
            }
            myProcess.SetParameterValue("TemplateName", isMI);
            myProcess.SetParameterValue("NEED_FETCH", true);
            myProcess.SetParameterValue("EnableAspose", true);

            // The result for myProcess is cast to ReportResults, and that whole collection becomes
            // this process's output.
            var rrs = (VCLib.Common.Collections.ReportResults)myProcess.Run()[myProcess];
            // Only the first report result receives the barcode image.
            var rr = rrs[0];

            // Вставляем штрих-код.
            InsertBarcodeIntoReport(barcode, rr, barcodeWidth, barcodeHeight);

            processOutput[process] = rrs;
        }

        /// <summary>
        /// Renders code as a PDF417 image of the given width and height and encodes it as PNG.
        /// MSExcel2003Format.ReplaceImages then swaps the image marked "barcode" in the report
        /// content; a null return leaves rr.Content as it was.
        /// </summary>
        private static void InsertBarcodeIntoReport(string code, VCLib.Common.Collections.ReportResult rr, int width, int height)
        {
            var options = new BarcodeOptions()
            {
                Type = VCLib.BarcodeUtils.TYPE.PDF417,
                Width = width,
                Height = height
            };

            // Both the barcode object and the stream are disposed when the block ends, after
            // ReplaceImages has read the PNG bytes.
            using (var barcode = VCLib.BarcodeUtils.Factory.CreateBarcode(code, options))
            using (MemoryStream ms = new MemoryStream(barcode.GetImage(VCLib.BarcodeUtils.SaveTypes.PNG)))
            {
                byte[] bytes = MSExcel2003Format.ReplaceImages(rr.Content, "barcode", ms);
                // Content is replaced only when ReplaceImages returns bytes.
                if (bytes != null)
                {
                    rr.Content = bytes;
                }
            }
        }

        /// <summary>
        /// Container for the barcode string builders; it holds no state of its own.
        /// </summary>
        public static class RecipeTemplate
        {
            /// <summary>
            /// Barcode string builders for several formats. GetBarcodeString reads a fetched
            /// recipe; the others take values that are already extracted, check or pad them to
            /// fixed widths, and either pack the bits here or hand the values to a RecipeData class
            /// whose RewriteArray yields the bytes.
            /// </summary>
            public static class BarcodeString
            {
                /// <summary>
                /// Bit masks indexed from the most significant bit, so (b &amp; Pow[j]) tests bit j
                /// of b counting from the left; Pow[0] is 128 and Pow[7] is 1.
                /// </summary>
                private static readonly byte[] Pow;
                /// <summary>
                /// Code page 1251 is a single-byte encoding, so a string of n characters always
                /// yields n bytes, which the fixed-width byte loops rely on.
                /// </summary>
                private static readonly Encoding DefaultEncoding;

                /// <summary>
                /// The static constructor runs once, before any builder first uses Pow or
                /// DefaultEncoding.
                /// </summary>
                static BarcodeString()
                {
                    Pow = new byte[8];
                    DefaultEncoding = Encoding.GetEncoding(1251);
                    for (int i = 0; i < 8; i++)
                    {
                        // For example, i = 2 gives Math.Pow(2, 5) = 32, so the table reads 128,
                        // 64, 32, 16, 8, 4, 2, 1.
                        Pow[i] = (byte)Math.Pow(2, 7 - i);
                    }
                }

                /// <summary>
                /// Builds the version-102 barcode for a RECIPE_GENERAL. It optionally fetches all
                /// barcode paths, checks the configured version, derives each field with fixed
                /// widths and fallbacks, and passes the values in order to RecipeDataGeneral102. It
                /// throws on a version other than 102, an OGRN or benefit code that does not parse,
                /// or an empty product identifier. The recipe must be a RECIPE_GENERAL, or the cast
                /// below fails.
                /// </summary>
                public static string GetBarcodeString(RECIPE rec, bool fetch, VCLib.Common.ComponentInfo enumHolder)
                {
                    enumHolder.Get<AKUZ.Entities.EnumHolder>();
                    // With fetch false the recipe is used as already loaded; the attributes read
                    // below are those listed by GetPathsCollectionForBarcode.
                    if (fetch)
                    {
                        rec.FetchAttributes = GetPathsCollectionForBarcode();
                        rec.Fetch(false);
                    }

                    // int.Parse throws a FormatException on a non-numeric setting before the
                    // version check runs. The parsed value is also passed as the last argument to
                    // RecipeDataGeneral102.
                    int ver = int.Parse(AKUZ.Entities.LocalConfiguration.RecipeVersion);
                    if (ver != 102)
                    {
                        throw new Exception("Поддерживается только 102 версия штрихкода!");
                    }

                    // The cast throws InvalidCastException when the recipe is not a
                    // RECIPE_GENERAL.
                    RECIPE_GENERAL recGen = (RECIPE_GENERAL)rec;
                    string lpuOGRN = "";

                    // A missing OGRN becomes "0", which parses, so only a present but non-numeric
                    // OGRN reaches the exception below.
                    if (rec.Post.Division.Branch.LpuMain.OGRNCode.IsNull)
                    {
                        lpuOGRN = "0";
                    }
                    else
                    {
                        lpuOGRN = rec.Post.Division.Branch.LpuMain.OGRNCode.Value;
                    }

                    long ogrn;
                    if (!long.TryParse(lpuOGRN, out ogrn))
                        throw new Exception("У МО неправильно указан ОГРН");

                    string lpuCode;

                    // When the branch has LpuSettings, the branch code is read; otherwise the
                    // LpuMain code is read. The LpuCode read further down can replace either.
                    if (rec.Post.Division.Branch.LpuSettings != null)
                    {
                        lpuCode = rec.GetAttributeAsString(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode);
                    }
                    else
                    {
                        lpuCode = rec.GetAttributeAsString(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode);
                    }


                    int productType;
                    long earticleCode;
                    // CTrn takes priority and gives product type 1 with its OtherID; otherwise
                    // product type 0 uses the CMnn OtherID. In either case an empty OtherID
                    // throws, so one of CTrn or CMnn must be set with an identifier.
                    if (recGen.CTrn != null)
                    {
                        if (recGen.CTrn.OtherID.IsNull)
                            throw new Exception("Неправильно выписан рецепт - не заполнен идентификатор в других программах в ТРН!");
                        productType = 1;
                        earticleCode = recGen.CTrn.OtherID.Value;
                    }
                    else
                    {
                        if (recGen.CMnn.OtherID.IsNull)
                            throw new Exception("Неправильно выписан рецепт - не заполнен идентификатор в других программах в МНН!");
                        productType = 0;
                        earticleCode = recGen.CMnn.OtherID.Value;
                    }

                    // Null dose text becomes empty, which the padding below turns into 20 spaces.
                    string doze = rec.DoseView == null ? string.Empty : rec.DoseView;
                    long snils = 0;
                    // Dashes and spaces are stripped before parsing, so "12-34 5" becomes 12345. A
                    // patient without a SNILS, or text that still fails to parse, gives 0.
                    if (rec.AmbulanceEvent.AmbulanceCard.Patient.SNILS != null
                        && !long.TryParse(rec.AmbulanceEvent.AmbulanceCard.Patient.SNILS.SnilsID.Value.Replace("-", "").Replace(" ", ""), out snils))
                    {
                        snils = 0;
                    }

                    // The benefit code must be an integer string. Its numeric value is passed as
                    // grCode, and the same text is also passed padded to 3 characters.
                    int grCode;
                    if (!int.TryParse(rec.Benefits.BenefitCode.Value, out grCode))
                        throw new Exception("Неправильный код льготы у пациента(формирование штрих кода)!");

                    string postCode = rec.Post.Code.Value;

                    // An LpuCode read from LpuMain overrides the code chosen above whenever it is
                    // not null; the earlier code survives only when this read returns null.
                    lpuCode = rec.GetAttributeAsString(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode) ?? lpuCode;

                    // PadRight followed by Substring forces an exact width: shorter values get
                    // trailing spaces and longer ones are cut. For example "12345" becomes "12345
                    // " and "123456789" becomes "1234567". Every text field passed to
                    // RecipeDataGeneral102 is fixed the same way.
                    lpuCode = lpuCode.PadRight(7, ' ').Substring(0, 7);

                    int srok;

                    // The period unit maps to a code: Day or Days gives 1, Week or Weeks gives 2,
                    // Month gives 3, Months gives 4, and anything else gives 0.
                    switch ((PeriodType)rec.Period.Value) // Единицы длиельности курса лечения
                    {
                        case PeriodType.Days:
                        case PeriodType.Day:
                            srok = 1;
                            break;
                        case PeriodType.Month:
                            srok = 3;
                            break;
                        case PeriodType.Months:
                            srok = 4;
                            break;
                        case PeriodType.Week:
                        case PeriodType.Weeks:
                            srok = 2;
                            break;
                        default:
                            srok = 0;
                            break;
                    }

                    string postReferenceNumber = string.Empty;      // Номер талона на льготу.
                    // An empty reference number and zero date parts are what is sent when the
                    // recipe has no patient reference.
                    int prHDateBeg_yy = 0, prHDateBeg_MM = 0, prHDateBeg_dd = 0,
                        prHDateEnd_yy = 0, prHDateEnd_MM = 0, prHDateEnd_dd = 0;

                    int medicationFormsCode = 0;
                    bool iwp = recGen.CTrn != null && recGen.CTrn.ProductType.Value == (short)AKUZ.Entities.ProductType.NotWP;

                    if (rec.MedicationForms != null)
                    {
                        medicationFormsCode = rec.MedicationForms.Code.Value;
                    }

                    if (recGen.PatientReference != null)
                    {
                        postReferenceNumber = recGen.PatientReference.Number.Value;
                        // Year parts are two digits, taken with ToString("yy") and parsed, so a
                        // year ending in 07 gives 7. The end-date parts stay 0 when DateEnd is
                        // null.
                        prHDateBeg_yy = int.Parse(recGen.PatientReference.DateBegin.Value.ToString("yy"));
                        prHDateBeg_MM = recGen.PatientReference.DateBegin.Month;
                        prHDateBeg_dd = recGen.PatientReference.DateBegin.Day;

                        if (!recGen.PatientReference.DateEnd.IsNull)
                        {
                            prHDateEnd_yy = int.Parse(recGen.PatientReference.DateEnd.Value.ToString("yy"));
                            prHDateEnd_MM = recGen.PatientReference.DateEnd.Month;
                            prHDateEnd_dd = recGen.PatientReference.DateEnd.Day;
                        }
                    }

                    string street = string.Empty;
                    // The address code falls back from street to district to city, taking the
                    // first one present with a non-empty code. If none qualifies, the field
                    // becomes 17 spaces.
                    if (rec.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.Street != null && !rec.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.Street.Code.IsEmpty)
                        street = rec.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.Street.Code.Value;
                    else
                        if (rec.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.District != null && !rec.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.District.Code.IsEmpty)
                        street = rec.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.District.Code.Value;
                    else
                            if (rec.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.City != null && !rec.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.City.Code.IsEmpty)
                        street = rec.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.City.Code.Value;

                    string phone = string.Empty;
                    // The phone numbers are sorted by added date before the scan, with the
                    // direction set by the true flag, so that order decides which mobile number is
                    // chosen.
                    rec.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers.Sort(new PriteTra.Expression.LexemList(AKUZ.Entities.PHONE_NUMBER.siaAddedDate), new bool[1] { true });
                    // The first mobile entry with a non-null number is taken. Without one, the
                    // phone field is 16 spaces.
                    foreach (PHONE_NUMBER item in rec.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers)
                    {
                        if (item.PhoneType.Value == (short)AKUZ.Entities.PhoneType.Mobile && !item.Number.IsNull)
                        {
                            phone = item.Number.Value;
                            break;
                        }
                    }

                    // The policy is resolved through the PolicyOMS step with the recipe date as
                    // its argument. A result that is not an OMS_POLICY gives null and leaves the
                    // policy field blank.
                    OMS_POLICY polis = rec.GetAttribute(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                        AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                                        AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                                        new PriteTra.Expression.StepString("PolicyOMS",
                                                                new PriteTra.Expression.LexemList(new PriteTra.Expression.ConstOperand(rec.RecipeDate.Value)))
                                                        )
                                                        as OMS_POLICY;
                    string policyNumber = string.Empty;
                    if (polis != null)
                    {
                        // For form 1 the serial and number are joined by one space, so serial "AB"
                        // and number "123" give "AB 123". Any other form, or a null form, uses the
                        // number alone.
                        if (!polis.PolicyForm.IsNull && polis.PolicyForm.Value == 1) //  бумажный
                        {
                            policyNumber = string.Format("{0} {1}", polis.Serial.Value, polis.Number.Value);
                        }
                        else
                        {
                            policyNumber = polis.Number.Value;
                        }
                    }
                    // A joined serial and number longer than 16 characters loses its tail here.
                    policyNumber = policyNumber.PadRight(16, ' ').Substring(0, 16);

                    // The constructor receives its values by position, so reordering arguments
                    // changes which value lands in which field. UnitsCount is scaled by 1000 and
                    // truncated, so 2.5 becomes 2500. Sex code 1 maps to 1 and any other code to
                    // 0, and a set VK date gives 1. The recipe date and birthday are split into a
                    // two-digit year, month and day.
                    AKUZ.Server.Data.RecipeDataGeneral102 recipeData = new AKUZ.Server.Data.RecipeDataGeneral102(postCode, lpuCode, rec.Serial.Value.PadRight(11, ' ').Substring(0, 11),
                        rec.Number.Value, rec.MKBCode.Value.PadRight(8, ' ').Substring(0, 8), rec.Benefits.BenefitViews.Code.Value,
                        rec.Benefits.BenefitCode.Value.PadRight(3, ' ').Substring(0, 3), productType, earticleCode, snils,
                        doze.PadRight(20, ' ').Substring(0, 20), medicationFormsCode,
                        (int)(rec.UnitsCount.Value * 1000), grCode, (rec.AmbulanceEvent.AmbulanceCard.Patient.Sex.Code.Value == 1 ? 1 : 0),
                        int.Parse(rec.RecipeDate.Value.ToString("yy")), rec.RecipeDate.Value.Month, rec.RecipeDate.Value.Day,
                        !rec.VKDate.IsNull ? 1 : 0, street.PadRight(17, ' ').Substring(0, 17),
                        (rec.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.House.IsEmpty ? string.Empty
                                    : rec.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.House.Value).PadRight(8, ' ').Substring(0, 8),
                        (rec.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.Block.IsEmpty ? string.Empty
                                            : rec.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.Block.Value).PadRight(4, ' ').Substring(0, 4),
                        (rec.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.Flat.IsEmpty ? string.Empty
                                            : rec.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.Flat.Value).PadRight(4, ' ').Substring(0, 4),
                        (rec.AmbulanceEvent.AmbulanceCard.Patient.LastName.IsEmpty ? string.Empty
                                            : rec.AmbulanceEvent.AmbulanceCard.Patient.LastName.Value).PadRight(40, ' ').Substring(0, 40),
                        (rec.AmbulanceEvent.AmbulanceCard.Patient.FirstName.IsEmpty ? string.Empty
                                            : rec.AmbulanceEvent.AmbulanceCard.Patient.FirstName.Value).PadRight(40, ' ').Substring(0, 40),
                        (rec.AmbulanceEvent.AmbulanceCard.Patient.FatherName.IsEmpty ? string.Empty
                                            : rec.AmbulanceEvent.AmbulanceCard.Patient.FatherName.Value).PadRight(40, ' ').Substring(0, 40),
                        int.Parse(rec.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.ToString("yy")),
                        rec.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Month,
                        rec.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Day,
                        srok, policyNumber,
                        postReferenceNumber.PadRight(10, ' ').Substring(0, 10),
                        prHDateBeg_yy, prHDateBeg_MM, prHDateBeg_dd,
                        prHDateEnd_yy, prHDateEnd_MM, prHDateEnd_dd,
                        phone.PadRight(16, ' ').Substring(0, 16),
                        0, ver);

                    // The bytes from RewriteArray are Base64-encoded behind a literal "p".
                    return "p" + Convert.ToBase64String(recipeData.RewriteArray());
                }

                /// <summary>
                /// Lists every attribute path that GetBarcodeString reads, so that one Fetch loads
                /// the period, discount, dose and recipe fields, the post and organisation chain,
                /// the product identifiers, the patient reference and the patient's SNILS, address,
                /// phones, policy, sex, names and birthday. A field newly read in GetBarcodeString
                /// needs its path here for the fetch to cover it.
                /// </summary>
                public static PriteTra.Expression.PathsCollection GetPathsCollectionForBarcode()
                {
                    PriteTra.Expression.PathsCollection fields = new PriteTra.Expression.PathsCollection();

                    fields.Add(AKUZ.Entities.RECIPE_BASE.sichPeriod);
                    fields.Add(RECIPE.sichDiscount);
                    fields.Add(RECIPE.siaDoseView);
                    fields.Add(AKUZ.Entities.RECIPE_BASE.siaSerial);
                    fields.Add(AKUZ.Entities.RECIPE_BASE.siaNumber);
                    fields.Add(AKUZ.Entities.RECIPE_BASE.siaMKBCode);
                    fields.Add(RECIPE.siaUnitsCount);
                    fields.Add(AKUZ.Entities.RECIPE_BASE.siaRecipeDate);
                    fields.Add(AKUZ.Entities.RECIPE_BASE.siaVKDate);
                    fields.Add(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaOGRNCode);
                    fields.Add(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.silLpuSettings);
                    fields.Add(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaBranchCode);
                    fields.Add(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaCode);
                    fields.Add(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaLpuCode);
                    fields.Add(AKUZ.Entities.MEDICAL_RECORD.sipPost, POST.siaCode);
                    fields.Add(AKUZ.Entities.RECIPE.sipMedicationForms, PHARM.Entities.MEDICATION_FORMS.siaCode);
                    fields.Add(AKUZ.Entities.RECIPE.sipBenefits, AKUZ.Entities.BENEFITS.siaBenefitCode);
                    fields.Add(AKUZ.Entities.RECIPE.sipBenefits, AKUZ.Entities.BENEFITS.sipBenefitViews, VCLib.Entities.ENUMS.siaCode);
                    // StepAs narrows the path to AKUZ.RECIPE_GENERAL, so that subtype members such
                    // as CTrn, CMnn and PatientReference can be addressed from a RECIPE.
                    fields.Add(new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.siaOtherID);
                    fields.Add(new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.sichProductType);
                    fields.Add(new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE_GENERAL.sipCMnn, PHARM.Entities.C_MNN.siaOtherID);
                    fields.Add(new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE_GENERAL.sipPatientReference, AKUZ.Entities.PATIENT_REFERENCE.siaNumber);
                    fields.Add(new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE_GENERAL.sipPatientReference, AKUZ.Entities.PATIENT_REFERENCE.siaDateBegin);
                    fields.Add(new PriteTra.Expression.StepAs("AKUZ.RECIPE_GENERAL"), AKUZ.Entities.RECIPE_GENERAL.sipPatientReference, AKUZ.Entities.PATIENT_REFERENCE.siaDateEnd);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipSNILS, AKUZ.Entities.SNILS.siaSnils);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressReal, AKUZ.Entities.PATIENT_ADDRESS.sipDistrict, AKUZ.Entities.DISTRICT.siaCode);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressReal, AKUZ.Entities.PATIENT_ADDRESS.sipStreet, AKUZ.Entities.STREET.siaCode);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressReal, AKUZ.Entities.PATIENT_ADDRESS.sipCity, AKUZ.Entities.CITY.siaCode);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressReal, AKUZ.Entities.PATIENT_ADDRESS.siaHouse);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressReal, AKUZ.Entities.PATIENT_ADDRESS.siaBlock);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressReal, AKUZ.Entities.PATIENT_ADDRESS.siaFlat);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sicPhoneNumbers, AKUZ.Entities.PHONE_NUMBER.siaAddedDate);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sicPhoneNumbers, AKUZ.Entities.PHONE_NUMBER.siaNumber);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sicPhoneNumbers, AKUZ.Entities.PHONE_NUMBER.sichPhoneType);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.POLICY.siaSerial);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.POLICY.siaNumber);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.OMS_POLICY.sichPolicyForm);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaLastName);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFirstName);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFatherName);
                    fields.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday);

                    return fields;
                }

                /// <summary>
                /// Returns the low len bits of val as '0' and '1' characters, most significant
                /// first. The text is left-padded to 64 digits and the last len are kept, so val 5
                /// with len 4 gives "0101". A value needing more than len bits loses its high bits,
                /// and a negative value keeps its low two's-complement bits.
                /// </summary>
                private static string intToBinaryStr(long val, int len)
                {
                    string res = Convert.ToString(val, 2);
                    if (res.Length < 64)
                    {
                        res = res.PadLeft(64, '0');
                    }

                    return res.Substring(64 - len);
                }

                /// <summary>
                /// Works like the long overload but on 32 digits, so val 13 with len 5 gives
                /// "01101". A len above 32 makes Substring throw.
                /// </summary>
                private static string intToBinaryStr(int val, int len)
                {
                    string res = Convert.ToString(val, 2);
                    if (res.Length < 32)
                    {
                        res = res.PadLeft(32, '0');
                    }

                    return res.Substring(32 - len);
                }
                /// <summary>
                /// Builds a 1360-bit barcode by writing each field at a running index, most
                /// significant bit first. Text fields become fixed-length code page 1251 bytes,
                /// numbers go through intToBinaryStr, and flags take single bits. The fields use
                /// 1355 bits and the last 5 stay false. The bits are copied into 170 bytes, each
                /// byte is transformed, and the result is Base64-encoded behind "p".
                /// </summary>
                public static string GetBarcodeStringRegional(string docCode, string lpuCode, string serial, long number, string MKB, int finance, int percent, int prizn, long mnnCode, long snils, string dose, int count, int grcode, int srok, DateTime recipeDate, string OKATO, string fam, string im, string otch, DateTime birthday, string sex, int lgVid, string polis)
                {
                    string barcode = "p";
                    // 1360 bits is exactly the 170 bytes copied out at the end.
                    BitArray barcodeBits = new BitArray(1360);
                    int index = 0;

                    // Код врача.
                    if (docCode.Length != 7) throw new Exception("Неправильная длина кода врача");
                    // The doctor code is checked just above to be exactly 7 characters, giving 56
                    // bits.
                    byte[] doctorCode = DefaultEncoding.GetBytes(docCode);
                    for (int i = 0; i < 7; i++)
                    {
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((doctorCode[i] & Pow[j]) != 0));
                        }
                    }

                    // Код МО.
                    if (lpuCode.Length < 7) lpuCode = lpuCode.PadRight(7, ' ');
                    // Codes shorter than 7 characters are space-padded; longer ones contribute
                    // only their first 7 bytes, because the loop stops at 7.
                    byte[] lpu = DefaultEncoding.GetBytes(lpuCode);
                    for (int i = 0; i < 7; i++)
                    {
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((lpu[i] & Pow[j]) != 0));
                        }
                    }

                    // Серия рецепта.
                    if (serial.Length < 14) serial = serial.PadRight(14, ' ');
                    // The serial occupies 14 bytes (112 bits), padded or cut the same way as the
                    // organisation code.
                    byte[] ser = DefaultEncoding.GetBytes(serial);
                    for (int i = 0; i < 14; i++)
                    {
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((ser[i] & Pow[j]) != 0));
                        }
                    }

                    // Номер рецепта.
                    string numberStr = intToBinaryStr(number, 64);
                    // The recipe number takes all 64 bits, so the full long range fits.
                    for (int i = 0; i < 64; ++i, ++index)
                    {
                        barcodeBits.Set(index, numberStr[i] == '1');
                    }

                    // Код МКБ.
                    if (MKB.Length < 7) MKB = MKB.PadRight(7, ' ');
                    // The MKB code fills 7 bytes, padded with spaces when shorter.
                    byte[] mkb = DefaultEncoding.GetBytes(MKB);
                    for (int i = 0; i < 7; i++)
                    {
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((mkb[i] & Pow[j]) != 0));
                        }
                    }

                    // Источник финансирования.
                    barcodeBits.Set(index++, (finance & 0x2) != 0);
                    // Finance takes two bits, the value-2 bit and then the value-1 bit, so finance
                    // 3 sets both and 2 sets only the first; any higher bits are dropped. The
                    // percent and prizn flags that follow are set only for the value 1.
                    barcodeBits.Set(index++, (finance & 0x1) != 0);

                    // Процент оплаты.
                    barcodeBits.Set(index++, percent == 1);

                    // Признак.
                    barcodeBits.Set(index++, prizn == 1);

                    // Код МНН.
                    string mnn = intToBinaryStr(mnnCode, 44);
                    // The MNN code is cut to its low 44 bits, and the SNILS below to its low 37
                    // bits.
                    for (int i = 0; i < 44; ++i, ++index)
                    {
                        barcodeBits.Set(index, mnn[i] == '1');
                    }

                    // Код СНИЛС.
                    string snilsStr = intToBinaryStr(snils, 37);
                    for (int i = 0; i < 37; ++i, ++index)
                    {
                        barcodeBits.Set(index, snilsStr[i] == '1');
                    }

                    // Код дозировки.
                    if (dose.Length < 20) dose = dose.PadRight(20, ' ');
                    // The dose text fills 20 bytes (160 bits).
                    byte[] doze = DefaultEncoding.GetBytes(dose);
                    for (int i = 0; i < 20; i++)
                    {
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((doze[i] & Pow[j]) != 0));
                        }
                    }

                    // Кол-во упаковок.
                    string strCount = intToBinaryStr(count, 24);
                    // The package count takes 24 bits and the benefit group code 10 bits, so a
                    // group code of 1024 or more loses its high bits.
                    for (int i = 0; i < 24; ++i, ++index)
                    {
                        barcodeBits.Set(index, strCount[i] == '1');
                    }

                    // Код льготной группы.
                    string strGrCode = intToBinaryStr(grcode, 10);
                    for (int i = 0; i < 10; ++i, ++index)
                    {
                        barcodeBits.Set(index, strGrCode[i] == '1');
                    }

                    // Признак срочности дли финансирования/непреоретелен.
                    barcodeBits.Set(index++, srok == 0);

                    // Дата выписки.
                    string strRecipeDate_yy = intToBinaryStr(int.Parse(recipeDate.ToString("yy")), 7);
                    // The flag just written is set only when srok is 0. The recipe date follows as
                    // a two-digit year in 7 bits, the month in 4 and the day in 5, so day 31 is
                    // 11111.
                    for (int i = 0; i < 7; ++i, ++index)
                    {
                        barcodeBits.Set(index, strRecipeDate_yy[i] == '1');
                    }

                    string strRecipeDate_MM = intToBinaryStr(recipeDate.Month, 4);
                    for (int i = 0; i < 4; ++i, ++index)
                    {
                        barcodeBits.Set(index, strRecipeDate_MM[i] == '1');
                    }

                    string strRecipeDate_dd = intToBinaryStr(recipeDate.Day, 5);
                    for (int i = 0; i < 5; ++i, ++index)
                    {
                        barcodeBits.Set(index, strRecipeDate_dd[i] == '1');
                    }

                    // This bit is written from a local constant 0, so it is always false.
                    int bwA = 0;
                    barcodeBits.Set(index++, bwA == 1);

                    // ОКАТО.
                    if (OKATO == null || OKATO.Length < 5) throw new Exception("Неправильный код ОКАТО");
                    // Just above, a null OKATO or one shorter than 5 characters throws; here a
                    // longer one is cut to 5.
                    if (OKATO.Length > 5) OKATO = OKATO.Substring(0, 5);
                    byte[] okato = DefaultEncoding.GetBytes(OKATO);
                    for (int i = 0; i < 5; i++)
                    {
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((okato[i] & Pow[j]) != 0));
                        }
                    }

                    // ФИО.
                    if (fam.Length < 35) fam = fam.PadRight(35, ' ');
                    // The surname, first name and patronymic are padded to 35, 15 and 10
                    // characters. Longer values are not cut, but only their first 35, 15 and 10
                    // bytes are written.
                    if (im.Length < 15) im = im.PadRight(15, ' ');
                    if (otch.Length < 10) otch = otch.PadRight(10, ' ');
                    byte[] famStr = DefaultEncoding.GetBytes(fam);
                    for (int i = 0; i < 35; i++)
                    {
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((famStr[i] & Pow[j]) != 0));
                        }
                    }

                    byte[] imStr = DefaultEncoding.GetBytes(im);
                    for (int i = 0; i < 15; i++)
                    {
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((imStr[i] & Pow[j]) != 0));
                        }
                    }

                    byte[] otchStr = DefaultEncoding.GetBytes(otch);
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((otchStr[i] & Pow[j]) != 0));
                        }
                    }

                    // Дата рождения.
                    byte[] birthdayStr = DefaultEncoding.GetBytes(birthday.ToString("yyyyMMdd"));
                    // The birthday is written as eight digit characters in yyyyMMdd order, taking
                    // 64 bits.
                    for (int i = 0; i < 8; i++)
                    {
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((birthdayStr[i] & Pow[j]) != 0));
                        }
                    }

                    // Пол.
                    byte[] sexStr = DefaultEncoding.GetBytes(sex);
                    // Only the first byte of sex is written, so sex must be at least one character
                    // long.
                    for (int j = 0; j < 8; ++j, ++index)
                    {
                        barcodeBits.Set(index, ((sexStr[0] & Pow[j]) != 0));
                    }

                    // Вид льготы.
                    barcodeBits.Set(index++, (lgVid & 0x2) != 0);
                    // lgVid is written like finance: its two low bits, the higher one first.
                    barcodeBits.Set(index++, (lgVid & 0x1) != 0);

                    // Полис ОМС.
                    if (polis.Length < 13) polis = polis.PadRight(13, ' ');
                    // The policy is forced to exactly 13 characters, by padding or by cutting.
                    if (polis.Length > 13) polis = polis.Substring(0, 13);
                    byte[] polisStr = DefaultEncoding.GetBytes(polis);
                    for (int i = 0; i < 13; i++)
                    {
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((polisStr[i] & Pow[j]) != 0));
                        }
                    }

                    // Символ пробел, как дополнительный признак формы рецепта
                    byte[] space = DefaultEncoding.GetBytes(" ");
                    // A single space byte follows, and then the format version 3 as the bits
                    // 00000011; these two bytes end at bit 1355.
                    for (int j = 0; j < 8; ++j, ++index)
                    {
                        barcodeBits.Set(index, ((space[0] & Pow[j]) != 0));
                    }

                    // Номер версии формата
                    string ver = intToBinaryStr(3, 8);
                    for (int j = 0; j < 8; ++j, ++index)
                    {
                        barcodeBits.Set(index, ver[j] == '1');
                    }

                    // 170 bytes hold the 1360 bits.
                    byte[] code = new byte[170];
                    // BitArray.CopyTo puts bit index 0 into the lowest-order bit of byte 0, so
                    // within each output byte the eight bits appear in the reverse of the order
                    // they were written.
                    barcodeBits.CopyTo(code, 0);

                    // Each byte then goes through the multiply, mask and modulo expression. The
                    // arithmetic runs in long, and the cast keeps only the low 8 bits.
                    for (int i = 0; i < 170; i++)
                        code[i] = (byte)((code[i] * 8623620610 & 1136090292240) % 1023);

                    barcode += Convert.ToBase64String(code);
                    return barcode;
                }

                /// <summary>
                /// Version 9 regional format, with the byte layout produced by RecipeDataRegional9.
                /// The lpuCode, serial (11), MKB and dose are only padded, so longer values pass
                /// through unchanged. The surname, first name, patronymic and policy are forced to
                /// 30, 15, 15 and 16 characters.
                /// </summary>
                public static string GetBarcodeStringRegionalVer8(string docCode, string lpuCode, string serial, long number, string MKB, int finance, int percent, int prizn, long mnnCode, long snils, string dose, int count, int grcode, int srok, DateTime recipeDate, string OKATO, string fam, string im, string otch, DateTime birthday, bool sex, int lgVid, string polis, bool isIMN, bool dopFin)
                {
                    string barcode = "p";
                    // The doctor-code and OKATO checks are the same as in
                    // GetBarcodeStringRegional.
                    if (docCode.Length != 7) throw new Exception("Неправильная длина кода врача");
                    if (lpuCode.Length < 7) lpuCode = lpuCode.PadRight(7, ' ');
                    if (serial.Length < 11) serial = serial.PadRight(11, ' ');
                    if (MKB.Length < 7) MKB = MKB.PadRight(7, ' ');
                    if (dose.Length < 20) dose = dose.PadRight(20, ' ');
                    int recipeDate_yy = int.Parse(recipeDate.ToString("yy"));
                    int recipeDate_MM = recipeDate.Month;
                    int recipeDate_dd = recipeDate.Day;
                    if (OKATO == null || OKATO.Length < 5) throw new Exception("Неправильный код ОКАТО");
                    if (OKATO.Length > 5) OKATO = OKATO.Substring(0, 5);
                    if (fam.Length > 30) fam = fam.Substring(0, 30);
                    if (fam.Length < 30) fam = fam.PadRight(30, ' ');
                    // The patroniim flag starts as a space and becomes "1" when the first name or
                    // patronymic is longer than 15 and has to be cut; an 18-character first name,
                    // for example, is cut to 15 and sets the flag.
                    string patroniim = " ";
                    if (im.Length > 15)
                    {
                        patroniim = "1";
                        im = im.Substring(0, 15);
                    }

                    if (im.Length < 15) im = im.PadRight(15, ' ');
                    if (otch.Length > 15)
                    {
                        patroniim = "1";
                        otch = otch.Substring(0, 15);
                    }

                    if (otch.Length < 15) otch = otch.PadRight(15, ' ');
                    if (polis.Length > 16) polis = polis.Substring(0, 16);
                    if (polis.Length < 16) polis = polis.PadRight(16, ' ');
                    // When dopFin is true, the finance value sent is 5 whatever finance was
                    // passed. The next value is 1 when isIMN is false and 0 otherwise. Sex becomes
                    // 1 or 0, srok is passed as text, and the last two arguments are 0 and version
                    // 9.
                    AKUZ.Server.Data.RecipeDataRegional9 recipeData = new AKUZ.Server.Data.RecipeDataRegional9(docCode, lpuCode, serial, number, MKB, dopFin ? 5 : finance, !isIMN ? 1 : 0, prizn, mnnCode, snils, dose, count, grcode, sex ? 1 : 0, recipeDate_yy, recipeDate_MM, recipeDate_dd, 0, OKATO, fam, im, otch, birthday.ToString("yyyyMMdd"), srok.ToString(), lgVid, polis, patroniim, 0, 9);
                    // The result is "p" plus the Base64 of the packed bytes.
                    barcode += Convert.ToBase64String(recipeData.RewriteArray());
                    return barcode;
                }

                /// <summary>
                /// Version 10 regional format: the same checks and padding as
                /// GetBarcodeStringRegionalVer8, but built with RecipeDataRegional10 and taking an
                /// extra paleativ value.
                /// </summary>
                public static string GetBarcodeStringRegionalVer10(string docCode, string lpuCode, string serial, long number, string MKB, int finance, int percent, int prizn, long mnnCode, long snils, string dose, int count, int grcode, int srok, DateTime recipeDate, string OKATO, string fam, string im, string otch, DateTime birthday, bool sex, int lgVid, string polis, bool isIMN, bool dopFin, int paleativ)
                {
                    string barcode = "p";
                    if (docCode.Length != 7) throw new Exception("Неправильная длина кода врача");
                    if (lpuCode.Length < 7) lpuCode = lpuCode.PadRight(7, ' ');
                    if (serial.Length < 11) serial = serial.PadRight(11, ' ');
                    if (MKB.Length < 7) MKB = MKB.PadRight(7, ' ');
                    if (dose.Length < 20) dose = dose.PadRight(20, ' ');
                    int recipeDate_yy = int.Parse(recipeDate.ToString("yy"));
                    int recipeDate_MM = recipeDate.Month;
                    int recipeDate_dd = recipeDate.Day;
                    if (OKATO == null || OKATO.Length < 5) throw new Exception("Неправильный код ОКАТО");
                    if (OKATO.Length > 5) OKATO = OKATO.Substring(0, 5);
                    if (fam.Length > 30) fam = fam.Substring(0, 30);
                    if (fam.Length < 30) fam = fam.PadRight(30, ' ');
                    string patroniim = " ";
                    if (im.Length > 15)
                    {
                        patroniim = "1";
                        im = im.Substring(0, 15);
                    }

                    if (im.Length < 15) im = im.PadRight(15, ' ');
                    if (otch.Length > 15)
                    {
                        patroniim = "1";
                        otch = otch.Substring(0, 15);
                    }

                    if (otch.Length < 15) otch = otch.PadRight(15, ' ');
                    if (polis.Length > 16) polis = polis.Substring(0, 16);
                    if (polis.Length < 16) polis = polis.PadRight(16, ' ');
                    // Finance is replaced by 5 only when dopFin is true and paleativ is 0, so
                    // dopFin true with paleativ 1 keeps the passed finance. The paleativ value is
                    // also passed on its own, before the trailing 0 and version 10.
                    AKUZ.Server.Data.RecipeDataRegional10 recipeData = new AKUZ.Server.Data.RecipeDataRegional10(docCode, lpuCode, serial, number, MKB, dopFin && paleativ == 0 ? 5 : finance, !isIMN ? 1 : 0, prizn, mnnCode, snils, dose, count, grcode, sex ? 1 : 0, recipeDate_yy, recipeDate_MM, recipeDate_dd, 0, OKATO, fam, im, otch, birthday.ToString("yyyyMMdd"), srok.ToString(), lgVid, polis, patroniim, paleativ, 0, 10);
                    barcode += Convert.ToBase64String(recipeData.RewriteArray());
                    return barcode;
                }

                /// <summary>
                /// Version 11 format, with the same checks and padding as the regional version 9
                /// builder but no dopFin override: finance is passed as given, and srok as an
                /// integer.
                /// </summary>
                public static string GetBarcodeStringVer11(string docCode, string lpuCode, string serial, long number, string MKB, int finance, int percent, int prizn, long mnnCode, long snils, string dose, int count, int grcode, int srok, DateTime recipeDate, string OKATO, string fam, string im, string otch, DateTime birthday, bool sex, int lgVid, string polis, bool isIMN)
                {
                    string barcode = "p";
                    if (docCode.Length != 7) throw new Exception("Неправильная длина кода врача");
                    if (lpuCode.Length < 7) lpuCode = lpuCode.PadRight(7, ' ');
                    if (serial.Length < 11) serial = serial.PadRight(11, ' ');
                    if (MKB.Length < 7) MKB = MKB.PadRight(7, ' ');
                    if (dose.Length < 20) dose = dose.PadRight(20, ' ');
                    int recipeDate_yy = int.Parse(recipeDate.ToString("yy"));
                    int recipeDate_MM = recipeDate.Month;
                    int recipeDate_dd = recipeDate.Day;
                    if (OKATO == null || OKATO.Length < 5) throw new Exception("Неправильный код ОКАТО");
                    if (OKATO.Length > 5) OKATO = OKATO.Substring(0, 5);
                    if (fam.Length > 30) fam = fam.Substring(0, 30);
                    if (fam.Length < 30) fam = fam.PadRight(30, ' ');
                    string patroniim = " ";
                    if (im.Length > 15)
                    {
                        patroniim = "1";
                        im = im.Substring(0, 15);
                    }

                    if (im.Length < 15) im = im.PadRight(15, ' ');
                    if (otch.Length > 15)
                    {
                        patroniim = "1";
                        otch = otch.Substring(0, 15);
                    }

                    if (otch.Length < 15) otch = otch.PadRight(15, ' ');
                    if (polis.Length > 16) polis = polis.Substring(0, 16);
                    if (polis.Length < 16) polis = polis.PadRight(16, ' ');
                    // The value after finance is 1 when isIMN is false. The trailing arguments are
                    // 0 and version 11.
                    AKUZ.Server.Data.RecipeData11 recipeData = new AKUZ.Server.Data.RecipeData11(docCode, lpuCode, serial, number, MKB, finance, !isIMN ? 1 : 0, prizn, mnnCode, snils, dose, count, grcode, sex ? 1 : 0, recipeDate_yy, recipeDate_MM, recipeDate_dd, 0, OKATO, fam, im, otch, birthday.ToString("yyyyMMdd"), srok, lgVid, polis, patroniim, 0, 11);
                    barcode += Convert.ToBase64String(recipeData.RewriteArray());
                    return barcode;
                }

                /// <summary>
                /// Version 12 format, like version 11 except that isVk comes from the caller
                /// instead of the fixed 0 that follows the recipe day.
                /// </summary>
                public static string GetBarcodeStringVer12(string docCode, string lpuCode, string serial, long number, string MKB, int finance, int percent, int prizn, long mnnCode, long snils, string dose, int count, int grcode, int srok, DateTime recipeDate, int isVk, string OKATO, string fam, string im, string otch, DateTime birthday, bool sex, int lgVid, string polis, bool isIMN)
                {
                    string barcode = "p";
                    if (docCode.Length != 7) throw new Exception("Неправильная длина кода врача");
                    if (lpuCode.Length < 7) lpuCode = lpuCode.PadRight(7, ' ');
                    if (serial.Length < 11) serial = serial.PadRight(11, ' ');
                    if (MKB.Length < 7) MKB = MKB.PadRight(7, ' ');
                    if (dose.Length < 20) dose = dose.PadRight(20, ' ');
                    int recipeDate_yy = int.Parse(recipeDate.ToString("yy"));
                    int recipeDate_MM = recipeDate.Month;
                    int recipeDate_dd = recipeDate.Day;
                    if (OKATO == null || OKATO.Length < 5) throw new Exception("Неправильный код ОКАТО");
                    if (OKATO.Length > 5) OKATO = OKATO.Substring(0, 5);
                    if (fam.Length > 30) fam = fam.Substring(0, 30);
                    if (fam.Length < 30) fam = fam.PadRight(30, ' ');
                    string patroniim = " ";
                    if (im.Length > 15)
                    {
                        patroniim = "1";
                        im = im.Substring(0, 15);
                    }

                    if (im.Length < 15) im = im.PadRight(15, ' ');
                    if (otch.Length > 15)
                    {
                        patroniim = "1";
                        otch = otch.Substring(0, 15);
                    }

                    if (otch.Length < 15) otch = otch.PadRight(15, ' ');
                    if (polis.Length > 16) polis = polis.Substring(0, 16);
                    if (polis.Length < 16) polis = polis.PadRight(16, ' ');
                    // isVk goes in the position right after the recipe day, and the version passed
                    // is 12.
                    AKUZ.Server.Data.RecipeData12 recipeData = new AKUZ.Server.Data.RecipeData12(docCode, lpuCode, serial, number, MKB, finance, !isIMN ? 1 : 0, prizn, mnnCode, snils, dose, count, grcode, sex ? 1 : 0, recipeDate_yy, recipeDate_MM, recipeDate_dd, isVk, OKATO, fam, im, otch, birthday.ToString("yyyyMMdd"), srok, lgVid, polis, patroniim, 0, 12);
                    barcode += Convert.ToBase64String(recipeData.RewriteArray());
                    return barcode;
                }

                /// <summary>
                /// Builds the 752-bit federal barcode the same way as GetBarcodeStringRegional: it
                /// starts with the OGRN in 50 bits and ends with the version byte. The fields fill
                /// exactly 752 bits, so all 94 bytes carry data. The doctor code must be exactly 7
                /// characters.
                /// </summary>
                public static string GetBarcodeStringFederal(long ogrn, string docCode, string lpuCode, string serial, long number, string MKB, int finance, int percent, int prizn, long mnnCode, long snils, string dose, int count, int grcode, int srok, DateTime recipeDate)
                {
                    string barcode = "p";
                    // 752 bits is the 94 bytes copied out at the end.
                    BitArray barcodeBits = new BitArray(752);
                    int index = 0;

                    // ОГРН.
                    string strOgrn = intToBinaryStr(ogrn, 50);
                    // The OGRN keeps only its low 50 bits.
                    for (int i = 0; i < 50; ++i, ++index)
                    {
                        barcodeBits.Set(index, strOgrn[i] == '1');
                    }

                    // Код врача.
                    if (docCode.Length != 7) throw new Exception("Неправильная длина кода врача");
                    byte[] doctorCode = DefaultEncoding.GetBytes(docCode);
                    for (int i = 0; i < 7; i++)
                    {
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((doctorCode[i] & Pow[j]) != 0));
                        }
                    }

                    // ОГРН бывший код мо
                    for (int i = 0; i < 50; ++i, ++index)
                    {
                        // The same 50 OGRN bits are written a second time, right after the doctor
                        // code.
                        barcodeBits.Set(index, strOgrn[i] == '1');
                    }

                    // Код МО.
                    byte[] lpu = DefaultEncoding.GetBytes(lpuCode);
                    // Unlike the regional builder, a short organisation code is filled with zero
                    // bytes rather than spaces, and a longer one contributes only its first 7
                    // bytes.
                    for (int i = 0; i < 7; i++)
                    {
                        byte b = 0;
                        if (i < lpu.Length)
                            b = lpu[i];
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((b & Pow[j]) != 0));
                        }
                    }

                    // Серия рецепта.
                    if (serial.Length < 14) serial = serial.PadRight(14, ' ');
                    // The serial takes 14 bytes, space-padded when shorter.
                    byte[] ser = DefaultEncoding.GetBytes(serial);
                    for (int i = 0; i < 14; i++)
                    {
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((ser[i] & Pow[j]) != 0));
                        }
                    }

                    // Номер рецепта.
                    string numberStr = intToBinaryStr(number, 64);
                    for (int i = 0; i < 64; ++i, ++index)
                    {
                        barcodeBits.Set(index, numberStr[i] == '1');
                    }

                    // Код МКБ.
                    if (MKB.Length < 7) MKB = MKB.PadRight(7, ' ');
                    byte[] mkb = DefaultEncoding.GetBytes(MKB);
                    for (int i = 0; i < 7; i++)
                    {
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((mkb[i] & Pow[j]) != 0));
                        }
                    }

                    // Источник финансирования.
                    barcodeBits.Set(index++, (finance & 0x2) != 0);
                    // From finance through the recipe date the layout matches
                    // GetBarcodeStringRegional bit for bit: 2 finance bits, the percent and prizn
                    // flags, the 44-bit MNN code, the 37-bit SNILS, 20 dose bytes, the 24-bit
                    // count, the 10-bit group code, the srok flag and 16 date bits.
                    barcodeBits.Set(index++, (finance & 0x1) != 0);

                    // Процент оплаты.
                    barcodeBits.Set(index++, percent == 1);

                    // Признак.
                    barcodeBits.Set(index++, prizn == 1);

                    // Код МНН.
                    string strMnnIndex = intToBinaryStr(mnnCode, 44);
                    for (int i = 0; i < 44; ++i, ++index)
                    {
                        barcodeBits.Set(index, strMnnIndex[i] == '1');
                    }

                    // Код СНИЛС.
                    string strSnils = intToBinaryStr(snils, 37);
                    for (int i = 0; i < 37; ++i, ++index)
                    {
                        barcodeBits.Set(index, strSnils[i] == '1');
                    }

                    // Код дозировки.
                    if (dose.Length < 20) dose = dose.PadRight(20, ' ');
                    byte[] doze = DefaultEncoding.GetBytes(dose);
                    for (int i = 0; i < 20; i++)
                    {
                        for (int j = 0; j < 8; ++j, ++index)
                        {
                            barcodeBits.Set(index, ((doze[i] & Pow[j]) != 0));
                        }
                    }

                    // Кол-во упаковок.
                    string strCout = intToBinaryStr(count, 24);
                    for (int i = 0; i < 24; ++i, ++index)
                    {
                        barcodeBits.Set(index, strCout[i] == '1');
                    }

                    // Код льготной группы.
                    string strGrcode = intToBinaryStr(grcode, 10);
                    for (int i = 0; i < 10; ++i, ++index)
                    {
                        barcodeBits.Set(index, strGrcode[i] == '1');
                    }

                    // Признак срочности дли финансирования/непреоретелен.
                    barcodeBits.Set(index++, srok == 0);

                    // Дата выписки.
                    string strDate_yy = intToBinaryStr(int.Parse(recipeDate.ToString("yy")), 7);
                    for (int i = 0; i < 7; ++i, ++index)
                    {
                        barcodeBits.Set(index, strDate_yy[i] == '1');
                    }

                    string strDate_mm = intToBinaryStr(recipeDate.Month, 4);
                    for (int i = 0; i < 4; ++i, ++index)
                    {
                        barcodeBits.Set(index, strDate_mm[i] == '1');
                    }

                    string strDate_dd = intToBinaryStr(recipeDate.Day, 5);
                    for (int i = 0; i < 5; ++i, ++index)
                    {
                        barcodeBits.Set(index, strDate_dd[i] == '1');
                    }

                    // This bit is always false, and the three skipped bits that follow also stay
                    // false, which places the version at bits 744 to 751.
                    int bwA = 0;
                    barcodeBits.Set(index++, bwA == 1);
                    index += 3; // Неиспользованны биты

                    // Номер версиии
                    string ver = intToBinaryStr(6, 8);
                    // Version 6 is written as 00000110.
                    for (int j = 0; j < 8; ++j, ++index)
                    {
                        barcodeBits.Set(index, ver[j] == '1');
                    }

                    byte[] code = new byte[94];
                    // The same CopyTo bit order and per-byte transform as in the regional builder,
                    // applied here to 94 bytes.
                    barcodeBits.CopyTo(code, 0);

                    for (int i = 0; i < 94; i++)
                        code[i] = (byte)((code[i] * 8623620610 & 1136090292240) % 1023);

                    // The result is "p" plus the Base64 of the 94 bytes.
                    barcode += Convert.ToBase64String(code);
                    return barcode;
                }

                /// <summary>
                /// Version 9 federal format, built by RecipeDataFederal9. The OGRN is passed twice,
                /// in the first and third positions, and lpuCode is passed as given. Serial is
                /// padded to at least 14 characters. When dopFin is true finance becomes 6, and the
                /// value after it is 1 when isIMN is false.
                /// </summary>
                public static string GetBarcodeStringFederalVer8(long ogrn, string docCode, string lpuCode, string serial, long number, string MKB, int finance, int percent, int prizn, long mnnCode, long snils, string dose, int count, int grcode, int srok, DateTime recipeDate, bool isIMN, bool dopFin)
                {
                    string barcode = "p";
                    if (docCode.Length != 7) throw new Exception("Неправильная длина кода врача");
                    if (serial.Length < 14) serial = serial.PadRight(14, ' ');
                    if (MKB.Length < 7) MKB = MKB.PadRight(7, ' ');
                    if (dose.Length < 20) dose = dose.PadRight(20, ' ');
                    int recipeDate_yy = int.Parse(recipeDate.ToString("yy"));
                    int recipeDate_MM = recipeDate.Month;
                    int recipeDate_dd = recipeDate.Day;
                    // srok is passed as text. The trailing arguments are 0, 0 and version 9.
                    AKUZ.Server.Data.RecipeDataFederal9 recipeData = new AKUZ.Server.Data.RecipeDataFederal9(ogrn, docCode, ogrn, lpuCode, serial, number, MKB, dopFin ? 6 : finance, !isIMN ? 1 : 0, prizn, mnnCode, snils, dose, count, grcode, srok.ToString(), recipeDate_yy, recipeDate_MM, recipeDate_dd, 0, 0, 9);
                    barcode += Convert.ToBase64String(recipeData.RewriteArray());
                    return barcode;
                }

                /// <summary>
                /// Version 10 federal format, built by RecipeDataFederal10. Unlike version 9 it
                /// pads lpuCode to at least 7 characters.
                /// </summary>
                public static string GetBarcodeStringFederalVer10(long ogrn, string docCode, string lpuCode, string serial, long number, string MKB, int finance, int percent, int prizn, long mnnCode, long snils, string dose, int count, int grcode, int srok, DateTime recipeDate, bool isIMN, bool dopFin, int palleativ)
                {
                    string barcode = "p";
                    if (docCode.Length != 7) throw new Exception("Неправильная длина кода врача");
                    if (lpuCode.Length < 7) lpuCode = lpuCode.PadRight(7, ' ');
                    if (docCode.Length != 7) throw new Exception("Неправильная длина кода врача");
                    if (serial.Length < 14) serial = serial.PadRight(14, ' ');
                    if (MKB.Length < 7) MKB = MKB.PadRight(7, ' ');
                    if (dose.Length < 20) dose = dose.PadRight(20, ' ');
                    int recipeDate_yy = int.Parse(recipeDate.ToString("yy"));
                    int recipeDate_MM = recipeDate.Month;
                    int recipeDate_dd = recipeDate.Day;
                    // Finance becomes 6 only when dopFin is true and palleativ is 0. The palleativ
                    // value is also passed on its own, before the trailing 0 and version 10.
                    AKUZ.Server.Data.RecipeDataFederal10 recipeData = new AKUZ.Server.Data.RecipeDataFederal10(ogrn, docCode, ogrn, lpuCode, serial, number, MKB, dopFin && palleativ == 0 ? 6 : finance, !isIMN ? 1 : 0, prizn, mnnCode, snils, dose, count, grcode, srok.ToString(), recipeDate_yy, recipeDate_MM, recipeDate_dd, 0, palleativ, 0, 10);
                    barcode += Convert.ToBase64String(recipeData.RewriteArray());
                    return barcode;
                }
            }
        }
    }
}
