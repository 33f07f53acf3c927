/*
 * Builds report text for business objects and picks or checks hospital divisions for admission.
 * GenerateBaseObjectTemplate asks GetRequiredAttributesForTemplate which attribute paths a
 * template uses, loads only those, then passes the objects to GenerateReport, which runs the
 * CREATE_DOCUMENT process; PrintReport opens each file that process returns. SerializeList and
 * DesirializeList turn a string list into Base64-wrapped XML and back. GetAdmissionDivision picks
 * the division for a hospitalisation and rejects it unless its type is allowed.
 * CheckPolicyAtHospital finds a patient's latest open hospital movement and returns a text
 * describing the stay, or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using VCLib;
using VCLib.Common;
using VCLib.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;
using VCLib.Client;
using System.IO;
using PriteTra.Common;
using PriteTra.Report;
using VCLib.Reporting;
using PriteTra.Common.UI;
using VCLib.Exceptions;
using PriteTra.Processes;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using System.Xml;
using System.Xml.Serialization;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class ArmExtension
    {
        /// <summary>
        /// Создает отчет и возвращает набор string, содержащий его
        /// </summary>
        /// <typeparam name="T">Тип отчитываемого объекта</typeparam>
        /// <param name="reportObj">Объект для формирования отчета</param>
        /// <param name="templateName">Имя шаблона</param>
        /// <param name="schemaComponent">Компонент схемы, необходим для парсинга шаблона с общими и сторонними данными</param>
        /// <returns>Набор string; если входные данные не заданы - null</returns>
        public static List<string> GenerateBaseObjectTemplate<T>(T reportObj, string templateName, ISchemaComponent schemaComponent, Dictionary<string, object> parameters = null, Type formatType = null) where T : BaseObject
        {
            // Null input gives null instead of an exception, so callers must check the result.
            if (reportObj == null || templateName == null || schemaComponent == null)
                return null;

            // The description supplies the entity name passed to the report process as
            // ROOT_ENTITY_NAME.
            IObjectDescription od = BaseObject.GetObjectDescription(typeof(T));
            if (od == null)
                return null;

            // The object's own fetch list is saved and put back after the fetch, so loading the
            // template's attributes does not change what later fetches of this object load.
            PathsCollection paths = reportObj.FetchAttributes;
            reportObj.FetchAttributes = GetRequiredAttributesForTemplate<T>(templateName, schemaComponent, formatType);
            // The report is built with needFetch false, so the data must already be loaded by this
            // fetch.
            reportObj.Fetch(false);
            reportObj.FetchAttributes = paths;

            ReportResults reportResults = GenerateReport(reportObj, templateName, false, false, od.Name, parameters);

            List<string> tmpResult = new List<string>();
            // Each result's bytes are decoded with that result's own encoding, so the list holds
            // one string per generated document.
            foreach (ReportResult reportResult in reportResults)
            {
                tmpResult.Add(reportResult.Encoding.GetString(reportResult.Content));
            }

            return tmpResult;
        }

        /// <summary>
        /// Создает отчет и возвращает набор string, содержащий его
        /// </summary>
        /// <typeparam name="T">Тип объектов, Guid которых переданы в список objects</typeparam>
        /// <param name="objects">Список guid объектов для формирования отчета</param>
        /// <param name="templateName">Имя шаблона</param>
        /// <param name="schemaComponent">Компонент схемы, необходим для парсинга шаблона с общими и сторонними данными</param>
        /// <returns>Набор string; если входные данные не заданы или отчет не сформирован - null</returns>
        public static List<string> GenerateBaseObjectTemplate<T>(List<Guid> objects, string templateName, ISchemaComponent schemaComponent, Dictionary<string, object> parameters = null, Type formatType = null) where T : BaseObject
        {
            // Null input gives null; an empty guid list still reaches the query.
            if (objects == null || templateName == null || schemaComponent == null)
                return null;

            IObjectDescription od = BaseObject.GetObjectDescription(typeof(T));
            if (od == null)
                return null;

            Query query = new Query(od.Name);
            // The whole guid array is one constant operand compared with Equal on the primary key,
            // so one query loads every listed object.
            query.Condition = new Criterion(new StepString(od.PrimaryKey.Name), new ConstOperand(objects.ToArray()), CriterionOperator.Equal);
            // Only the attributes the template needs are loaded, so the report process is again
            // called with needFetch false.
            query.ReturnAttributes = GetRequiredAttributesForTemplate<T>(templateName, schemaComponent, formatType);

            var qR = query.Run();
            ReportResults reportResults = GenerateReport(qR, templateName, false, false, od.Name, parameters);
            // Unlike the single-object overload, a missing report result here gives null rather
            // than an empty list.
            if (reportResults == null)
                return null;

            List<string> tmpResult = new List<string>();
            foreach (ReportResult reportResult in reportResults)
            {
                tmpResult.Add(reportResult.Encoding.GetString(reportResult.Content));
            }

            return tmpResult;
        }

        /// <summary>
        /// Nothing happens when no report is produced; otherwise each generated file is opened in
        /// turn.
        /// </summary>
        public static void PrintReport(object reportObj, string templateName, bool needFetch, bool smartFetch, string entityName, Dictionary<string, object> parameters = null)
        {  
            ReportResults reportResults = GenerateReport(reportObj, templateName, needFetch, smartFetch, entityName, parameters);
            if (reportResults != null)
            {
                foreach (var reportResult in reportResults)
                {
                    Utils.OpenFile(reportResult, false);
                }
            }
        }

        /// <summary>
        /// The object, template name, fetch flags and root entity name go to the process as named
        /// parameters; callers get whatever the process stores under its own key.
        /// </summary>
        public static ReportResults GenerateReport(object reportObj, string templateName, bool needFetch, bool smartFetch, string entityName, Dictionary<string, object> parameters = null)
        {
            Process p = new Process("CREATE_DOCUMENT", reportObj);
            p.SetParameterValue("Template", templateName);
            p.SetParameterValue("NEED_FETCH", needFetch);
            p.SetParameterValue("SMART_FETCH", smartFetch);
            p.SetParameterValue("ROOT_ENTITY_NAME", entityName);
            // TempParameters is set only when a dictionary was given, so the process sees the
            // parameter as absent rather than null.
            if (parameters != null) p.SetParameterValue("TempParameters", parameters);

            // The "as" cast makes the result null when the process stores no ReportResults under
            // its key.
            return p.Run()[p] as ReportResults;
        }

        #region Шаблоны

        /// <summary>
        /// Возвращает паты, которые требуются для формировани отчета на этой машине для клиентских ресурсов
        /// </summary>
        /// <typeparam name="T">Тип объекта для формирования</typeparam>
        /// <param name="templateName">Имя шаблона</param>
        /// <param name="schemaComponent">Компонент схемы, провайдер которого используется для разбора шаблона</param>
        /// <returns>PathsCollection</returns>
        public static PathsCollection GetRequiredAttributesForTemplate<T>(string templateName, ISchemaComponent schemaComponent, Type formatType = null) where T : BaseObject
        {
            // Null is returned for missing input, for a type with no description and for a
            // template with no configuration entry; the callers then fetch or query with a null
            // attribute list.
            if (templateName == null || schemaComponent == null) return null;

            IObjectDescription od = BaseObject.GetObjectDescription(typeof(T));
            if (od == null) return null;

            string templatePath = null;
            // When no format is given, the template is parsed as an MSWordFormat document.
            if (formatType == null)
                formatType = typeof(MSWordFormat);

            // Only the first configuration entry for the template is used; the loop stops after
            // setting the path.
            foreach (REPORTS_CONFIG cr in GetTemplateConfigProcess.Run(templateName))
            {
                // The relative template path is resolved against the folder of the default report
                // file, so templates must sit next to it on this machine.
                templatePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(FileReaderHandler.GetDefaultReportFilePath()), cr.TemplatePath.Value);
                break;
            }

            if (templatePath == null) return null;

            // A missing or unreadable template file makes File.ReadAllBytes throw instead of
            // returning null.
            byte[] fileBytes = File.ReadAllBytes(templatePath);

            if (fileBytes != null)
            {
                ReportData rd = new ReportData(fileBytes, System.IO.Path.GetFileName(templatePath), formatType);

                PathsCollection result;
                // The parser reads the template against the entity description and the schema
                // component's provider and returns, through the out parameter, the attribute paths
                // that the template uses.
                ReportSaveHandler.ParseFile(BaseObject.GetObjectDescription(od.Name), rd, formatType, schemaComponent.CI.Provider, out result);
                
                return result;
            }

            return null;
        }

        #endregion

        #region Сериализация\десериализация параметров PrintProcess

        /// <summary>
        /// The list is written as XML, then the XML text is converted to UTF-8 bytes and
        /// Base64-encoded, so the result holds only Base64 characters. For example, an empty list
        /// still gives a non-empty string.
        /// </summary>
        public static string SerializeList(List<string> checkedItems)
        {
            string xml;
            XmlSerializer serializer = new XmlSerializer(typeof(List<string>));
            using (StringWriter writer = new StringWriter())
            {
                using (System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(writer))
                {
                    serializer.Serialize(xmlWriter, checkedItems);

                    // The text is read from the StringWriter while the XmlWriter is still open.
                    xml = Convert.ToBase64String(new UTF8Encoding().GetBytes(writer.ToString()));
                }
            }
            return xml;
        }

        /// <summary>
        /// Reverses SerializeList: Base64 to UTF-8 text to XML to list. Input that is not Base64 or
        /// not a serialized string list raises an exception.
        /// </summary>
        public static List<string> DesirializeList(string checkedItems)
        {
            // A null or empty string means no items, so an empty list is returned instead of an
            // error.
            if (string.IsNullOrEmpty(checkedItems))
                return new List<string>();

            XmlSerializer serializer = new XmlSerializer(typeof(List<string>));
            UTF8Encoding encoder = new UTF8Encoding();

            byte[] bytes = Convert.FromBase64String(checkedItems);

            using (StringReader reader = new StringReader(encoder.GetString(bytes)))
            using (XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                var result = serializer.Deserialize(xmlReader);
                // The "as" cast gives null if the XML holds a different type.
                return result as List<string>;
            }
        }

        #endregion

        /// <summary>
        /// Two ways to get a division: in the "fasthospital" context, with a loaded fast-hospital
        /// module and an owner form, the user picks it in a form; otherwise it comes from the
        /// current post or the selected workplace and is checked.
        /// </summary>
        public static DIVISION GetAdmissionDivision(string context = null, BaseForm owner = null)
        {
            // All three conditions are needed; if any is missing, control goes to the check path
            // below even when the context is "fasthospital".
            if (FastHospitalOperatorClientModule.IsLoaded() && "fasthospital".Equals(context) && owner != null)
            {
                FastSetFirstDivisionForm setFirstForm = new FastSetFirstDivisionForm();
                // The form takes the owner's schema component, so the owner must be non-null,
                // which the condition above ensures.
                setFirstForm.SchemaComponent = owner.SchemaComponent;

                PriteTra.Processes.UI.OpenFormProcess.Run(setFirstForm, true);

                // When the user discards the form, null is returned and no exception is thrown,
                // unlike the other path.
                if (!setFirstForm.DiscardData)
                    return setFirstForm.Division;
                else
                    return null;
            }
            else
            {
                // A current post is needed even when a workplace is selected, because its division
                // is the starting value.
                if (LocalConfiguration.CurrentPost == null)
                    throw new ClientInformationException("Отсутствует врачебная должность", "Ошибка выполнения операции");

                DIVISION division = LocalConfiguration.CurrentPost.Division;
                // When a workplace is selected, its CurrentDivision attribute replaces the post's
                // division, even if that attribute is null, which then leads to the exception
                // below.
                var arm = ArmExtension.GetSelectedArm();
                if (arm != null)
                {
                    division = arm.GetArmAttribute("CurrentDivision") as DIVISION;
                }
                if (division != null)
                {
                    // The fetch list is replaced so that only the division type is loaded before
                    // the check.
                    division.FetchAttributes = new PathsCollection();
                    division.FetchAttributes.Add(DIVISION.sipDivisionType);
                    division.Fetch(false);

                    // The division type must equal one of the DivisionType entries with keys 7, 8,
                    // 9 or 10; any other type throws.
                    if (!BaseObject.Equals(division.DivisionType, BaseEnumHolder.CurrentHolder["DivisionType", 7, null])
                        && !BaseObject.Equals(division.DivisionType, BaseEnumHolder.CurrentHolder["DivisionType", 8, null])
                        && !BaseObject.Equals(division.DivisionType, BaseEnumHolder.CurrentHolder["DivisionType", 9, null])
                        && !BaseObject.Equals(division.DivisionType, BaseEnumHolder.CurrentHolder["DivisionType", 10, null]))
                    {
                        throw new ClientInformationException("Госпитализация не из приемного отделения запрещена", "Ошибка выполнения операции");
                    }
                }
                else
                {
                    throw new ClientInformationException("Госпитализация без приемного отделения запрещена", "Ошибка выполнения операции");
                }
                return division;
            }
        }

        /// <summary>
        /// Static barcode settings shared across all calls in the process, with starting values set
        /// here.
        /// </summary>
        private static Image BarCode_Image = null;
        private static VCLib.BarcodeUtils.TYPE BarCode_PrintType = (VCLib.BarcodeUtils.TYPE)31;
        private static int BarCode_PrintInfoType = 3;
        private static string BarCode_Code = null;
        private static string BarCode_FIO = null;
        private static string BarCode_Birthday = null;
        private static List<string> BarCode_Info = new List<string>();
        private static int BarCode_sPw = 0;
        private static int BarCode_sPh = 0;
        private static int BarCode_px = 0;
        private static int BarCode_py = 0;
        private static int BarCode_pw = 0;
        private static int BarCode_ph = 0;
        private static PrintOrientation BarCode_PrintOrientation = PrintOrientation.Auto;

        /// <summary>
        /// Orientation choice for barcode printing; BarCode_PrintOrientation starts at Auto.
        /// </summary>
        private enum PrintOrientation
        {
            Auto = 0,
            Portrait = 1,
            Landscape = 2,
        }

        /// <summary>
        /// Returns a text about the patient's current hospital stay, or an empty string when the
        /// patient is null, has no open event, is judged discharged or matches no branch.
        /// </summary>
        public static string CheckPolicyAtHospital(PATIENT patient)
        {
            if (patient != null)
            {
                // Division movement cards are selected for the patient's ambulance card whose
                // emergency event has no close date, that is, only open events.
                Query getRegistrationInHospitalQuery = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");

                Criteria cs1 = new Criteria();
                getRegistrationInHospitalQuery.Condition = cs1;
                cs1.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(patient)));
                cs1.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null)));

                getRegistrationInHospitalQuery.ReturnAttributes.Add(MOVEMENTS_DIVISION_CARD.siaRealDateIn);
                getRegistrationInHospitalQuery.ReturnAttributes.Add(MOVEMENTS_DIVISION_CARD.siaRealDateOut);
                getRegistrationInHospitalQuery.ReturnAttributes.Add(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut);
                // The return paths load every value the checks and messages below read, so the
                // later property access needs no further fetch.
                getRegistrationInHospitalQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
                getRegistrationInHospitalQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate));
                getRegistrationInHospitalQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate));
                getRegistrationInHospitalQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
                getRegistrationInHospitalQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipDivision, DIVISION.sipDivisionType, ENUMS.siaName));
                getRegistrationInHospitalQuery.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));


                MOVEMENTS_DIVISION_CARD hospMovementsDivisionCard = null;
                var divisionCards = getRegistrationInHospitalQuery.Run();
                if (divisionCards.Count > 0)
                {
                    // Cards are sorted by RealDateIn with the flag true, and only the first card
                    // after sorting is checked.
                    divisionCards.Sort(new LexemList() { new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn) }, new List<bool>(1) { true });
                    hospMovementsDivisionCard = divisionCards[0] as MOVEMENTS_DIVISION_CARD;
                }

                bool patientInHosp = false;
                if (hospMovementsDivisionCard != null)
                {
                    // A card with no exit date means the patient is still in the division.
                    if (hospMovementsDivisionCard.RealDateOut.IsNull)
                    {
                        patientInHosp = true;
                    }

                    // With an exit date set, an exit type other than 3, 15, 6, 99 or 7 also counts
                    // as still in hospital.
                    if (!patientInHosp && 
                        hospMovementsDivisionCard.MovementTypeOut.Value != 3 && 
                        hospMovementsDivisionCard.MovementTypeOut.Value != 15 && 
                        hospMovementsDivisionCard.MovementTypeOut.Value != 6 && 
                        hospMovementsDivisionCard.MovementTypeOut.Value != 99 && 
                        hospMovementsDivisionCard.MovementTypeOut.Value != 7)
                    {
                        patientInHosp = true;
                    }

                    // Here RealDateOut is not null, since a null value would already have set
                    // patientInHosp, so its Value can be compared.
                    if (!patientInHosp)
                    {
                        DateTime dt = LocalConfiguration.GetDateTime();
                        var arm = ArmExtension.GetSelectedArm();
                        if (arm != null)
                        {
                            // The selected workplace's date replaces the local clock; the cast
                            // throws if that attribute is missing.
                            dt = (DateTime)arm.GetArmAttribute("CurrentDateTime");
                        }

                        // A planned exit later than the current date counts as still in hospital.
                        if (dt < hospMovementsDivisionCard.RealDateOut.Value)
                        {
                            patientInHosp = true;
                        }
                    }

                    if (patientInHosp)
                    {
                        EMERGENCY_EVENT mv = hospMovementsDivisionCard.Movement.EmergencyEvent;
                        AMBULANCE_CARD card = mv.AmbulanceCard;
                        // When the organisation's preferences have bit 0x00040000 set, only the
                        // start date is shown, and in region 3 nothing is returned, so the method
                        // falls through to the empty string.
                        if (card.CardLpu.LpuSettings != null && (card.CardLpu.LpuSettings.Preferences.Value & 0x00040000) > 0)
                        {
                            if (LocalConfiguration.LpuSettings.Region != 3)
                            {
                                return string.Format("Находится в стационаре с {0:dd.MM.yyyy}", mv.EventDate.Value);
                            }
                        }
                        else
                        {
                            // Without that bit, the text depends on the registration division's
                            // type: key 2 gives the round-the-clock text, keys 8, 9 or 10 give the
                            // day-stay text, and any other type gives an empty string.
                            if (BaseObject.Equals(mv.MedicalcardRegistration.Division.DivisionType, BaseEnumHolder.CurrentHolder["DivisionType", 2, patient.Apartment]))
                            {
                                return string.Format("Круглосуточный стационар c {0:dd.MM.yyyy} {1}", mv.EventDate.Value, mv.AmbulanceCard.CardLpu.Name.Value);
                            }
                            else if (BaseObject.Equals(mv.MedicalcardRegistration.Division.DivisionType, BaseEnumHolder.CurrentHolder["DivisionType", 8, patient.Apartment]) ||
                                BaseObject.Equals(mv.MedicalcardRegistration.Division.DivisionType, BaseEnumHolder.CurrentHolder["DivisionType", 9, patient.Apartment]) ||
                                BaseObject.Equals(mv.MedicalcardRegistration.Division.DivisionType, BaseEnumHolder.CurrentHolder["DivisionType", 10, patient.Apartment]))
                            {
                                return string.Format("Дневной стационар c {0:dd.MM.yyyy} {1}", mv.EventDate.Value, mv.AmbulanceCard.CardLpu.Name.Value);
                            }
                        }

                    }
                }
            }

            return string.Empty;
        }
    }
}
