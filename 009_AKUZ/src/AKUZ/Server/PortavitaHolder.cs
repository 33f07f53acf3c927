/*
 * Handles three named processes for an external patient service. The first logs a patient in over
 * HTTP by posting their details as a form and returns the redirect location. The second creates a
 * new outgoing message under a dispensarisation record and fills it by evaluating a configured
 * lexem. The third builds an HL7 v2.4 ORU^R01 message from a stored message and its parameters,
 * sends it over MLLP and records the outcome on the message. OnStart builds the two shared
 * connection fields from component parameters, Prepare uses them, and OnStop disposes and clears
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using VCLib.Common;
using VCLib.Common.Logging;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Description;
using AKUZ.Entities;
using VCLib.Entities;
using System.Web;
using NHapiTools.Base.Net;
using NHapi.Base.Parser;
using NHapi.Model.V24.Message;
using NHapi.Model.V24.Group;
using NHapi.Model.V24.Datatype;
using VCLib.Exceptions;
using RestSharp;


namespace AKUZ.Server
{
	internal class PortavitaHolder : HolderBase
	{
		/// <summary>
		/// MLLP connection used only by the send branch of Prepare. It stays null when the address
		/// or port parameter is empty or when creating it threw, and in that case the send branch
		/// throws instead of sending.
		/// </summary>
		private SimpleMLLPClient client;

		protected ComponentInfo _enumHolder;

		/// <summary>
		/// HTTP client used by the patient login branch. It is built once from the PortavitaAddress
		/// parameter with a 5000 ms timeout, and redirects are off so the login response's Location
		/// header can be read.
		/// </summary>
		private RestClient restClient;

        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "PortavitaHolder");

        /// <summary>
        /// Base start runs first, then the MLLP client, then the REST client. A failure in the MLLP
        /// step is only logged, so the REST step still runs.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            // Exceptions are caught here, including int.Parse rejecting a non-numeric or
            // out-of-range port, so a bad port only leaves client null.
            try
            {
                string server = CI.GetParameterValue("PortavitaClientAddress");
                string port = CI.GetParameterValue("PortavitaClientPort");
                if (!string.IsNullOrEmpty(server) && !string.IsNullOrEmpty(port))
                {
                    client = new SimpleMLLPClient(server, int.Parse(port), 30000);
                }
            }
            catch (System.Exception exc)
            {
                TraceWrapper.WriteLine("Не удалось создать подключение до Портавиты(PortavitaHolder). Ошибка: " + exc.ToString());
            }
            // The REST client is only created when absent. OnStop sets it back to null, so a stop
            // followed by a start builds a fresh one with the current address.
            if (restClient == null)
            {
                string url = CI.GetParameterValue("PortavitaAddress");
                if (string.IsNullOrEmpty(url))
                {
                    TraceWrapper.WriteLine("PortavitaHolder: Отсутствует или пуст параметр холдера \"PortavitaAddress\"");
                    // An empty address returns with restClient still null. The base start and the
                    // MLLP setup above have already run by then.
                    return;
                }
                var stcOptions = new RestClientOptions(url) { MaxTimeout = 5000 };
                // Must stay false. The login branch decides success from the Location header of
                // the redirect itself, and following the redirect would return the target page's
                // response, which has no such header.
                stcOptions.FollowRedirects = false;
                restClient = new RestClient(stcOptions);
            }
        }

        /// <summary>
        /// Each connection is disposed and then nulled, so Prepare's null check and OnStart's
        /// rebuild both see a cleared state after a stop.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
            client?.Dispose();
            client = null;
            restClient?.Dispose();
            restClient = null;
        }

        /// <summary>
        /// Adds the three process/entity pairs this holder answers. The process names must match
        /// the case labels in Prepare exactly, or those processes reach the switch with no matching
        /// branch.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("PortavitaPostProcessName", "AKUZ.PATIENT"));
            keys.Add(new ProcessKey("CreatePortavitaMessageProcess", "AKUZ.DISPANSERISATION_INIT"));
            keys.Add(new ProcessKey("SendDataToPortavitaProcess", "AKUZ.MESSAGE_TO_PORTAVITA"));
            return keys;
        }

        /// <summary>
        /// When enabled, the login branch writes the request body (password masked) and the full
        /// response to the trace at Debug level.
        /// </summary>
        private static System.Diagnostics.BooleanSwitch PortavitaHolderLog = BooleanSwitchHolder.Create("PortavitaHolderLog", "Лог запросов Portavita");
        
        /// <summary>
        /// Dispatches on process.Name. A name matching none of the three cases leaves processOutput
        /// untouched.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "PortavitaPostProcessName":
                    var patient = (AKUZ.Entities.PATIENT)process.Object;
                    // Replaces any earlier fetch list so Fetch loads exactly what the form below
                    // reads: SNILS, full name, real address with its city name and ZIP, phone
                    // type, date and number, birthday and sex code.
                    patient.FetchAttributes = new PathsCollection();
                    patient.FetchAttributes.Add(new Path(PATIENT.sipSNILS, AKUZ.Entities.SNILS.siaSnils));
                    patient.FetchAttributes.Add(new Path(PATIENT.siaLastName));
                    patient.FetchAttributes.Add(new Path(PATIENT.siaFirstName));
                    patient.FetchAttributes.Add(new Path(PATIENT.siaFatherName));
                    patient.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, AKUZ.Entities.PATIENT_ADDRESS.siaAddress));
                    patient.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, AKUZ.Entities.PATIENT_ADDRESS.sipCity, AKUZ.Entities.CITY.siaName));
                    patient.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, AKUZ.Entities.PATIENT_ADDRESS.sipCity, AKUZ.Entities.CITY.siaZIPCode));
                    patient.FetchAttributes.Add(new Path(PATIENT.sicPhoneNumbers, AKUZ.Entities.PHONE_NUMBER.sichPhoneType));
                    patient.FetchAttributes.Add(new Path(PATIENT.sicPhoneNumbers, AKUZ.Entities.PHONE_NUMBER.siaAddedDate));
                    patient.FetchAttributes.Add(new Path(PATIENT.sicPhoneNumbers, AKUZ.Entities.PHONE_NUMBER.siaNumber));
                    patient.FetchAttributes.Add(new Path(PATIENT.siaBirthday));
                    patient.FetchAttributes.Add(new Path(PATIENT.sipSex, ENUMS.siaCode));
                    patient.Fetch(false);                    

                    // The form body is built by hand. Username, password, names and country are
                    // URL-encoded. SNILS, city, ZIP code and phone numbers are appended as stored.
                    StringBuilder requestStr = new StringBuilder();
                    requestStr.Append("username=" + HttpUtility.UrlEncode((string)process.GetParameterValue("username")));
                    requestStr.Append("&password=" + HttpUtility.UrlEncode((string)process.GetParameterValue("password")));
                    requestStr.Append("&snils_patient=" + patient.SNILS.Snils.Value);
                    requestStr.Append("&family_name=" + HttpUtility.UrlEncode(patient.LastName.Value));
                    // When the father's name is present it is joined to the first name with a
                    // space, so first name X and father's name Y give given_names "X Y", encoded
                    // as "X+Y".
                    requestStr.Append("&given_names=" + HttpUtility.UrlEncode(!patient.FatherName.IsNull ? $"{patient.FirstName.Value} {patient.FatherName.Value}" : patient.FirstName.Value));
                    // Only sex code 1 maps to M. Every other code maps to F.
                    requestStr.Append("&gender=" + (patient.Sex.Code.Value == 1 ? "M" : "F"));
                    // For example, a birthday of 5 March 1990 is sent as 05.03.1990.
                    requestStr.Append("&date_of_birth=" + patient.Birthday.Value.ToString("dd.MM.yyyy"));
                    // When there is no real address the null-conditional yields null, and the
                    // concatenation appends "&address=" with an empty value. City and ZIP code are
                    // added only when a city exists.
                    requestStr.Append("&address=" + patient.AddressReal?.GetAttributeAsString(PATIENT_ADDRESS.siaAddress));
                    if (patient.AddressReal?.City != null)
                    {
                        requestStr.Append("&city=" + patient.AddressReal.City.Name.Value);
                        requestStr.Append("&zipcode=" + patient.AddressReal.City.ZIPCode?.Value);
                    }

                    bool homeNumber = false;
                    bool mobileNumber = false;

                    // The list is sorted on added date with the flag set to true, and the loop
                    // below visits phones in that order.
                    patient.PhoneNumbers.Sort(new LexemList() { PHONE_NUMBER.siaAddedDate }, new bool[] { true });

                    // Every type 1 phone is appended as phone_number and every type 3 phone as
                    // mobile_number. The loop stops only once at least one of each has been added,
                    // so several home numbers can be appended before the first mobile one appears.
                    foreach (PHONE_NUMBER phone in patient.PhoneNumbers)
                    {
                        if (phone.PhoneType.Value == 1)
                        {
                            requestStr.Append("&phone_number=" + phone.Number.Value);
                            homeNumber = true;
                        }
                        else if (phone.PhoneType.Value == 3)
                        {
                            requestStr.Append("&mobile_number=" + phone.Number.Value);
                            mobileNumber = true;
                        }

                        if (homeNumber && mobileNumber)
                        {
                            break;
                        }
                    }
                    // The address is read again here because the Location check below compares
                    // against it.
                    string url = CI.GetParameterValue("PortavitaAddress");
                    requestStr.Append("&locale=ru_RU");
                    requestStr.Append("&register_patient=Y");
                    requestStr.Append("&country=" + HttpUtility.UrlEncode("Россия"));
                    var loginRequest = new RestRequest("/login_xis.php", Method.Post);
                    loginRequest.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                    loginRequest.AddHeader("charset", "utf-8");
                    // The prebuilt string is sent as the raw request body with a form-urlencoded
                    // content type, rather than being added as separate parameters.
                    loginRequest.AddParameter("application/x-www-form-urlencoded", requestStr.ToString(), ParameterType.RequestBody);
                    var response = restClient.Execute(loginRequest);
                    // A Location header whose part before '?' equals the configured address plus
                    // "/login_xis_step_2.php" is treated as success, and its whole value, query
                    // included, becomes the output. Any other Location value gives "error". A
                    // response with no Location header leaves the output unset.
                    foreach (var parametr in response.Headers)
                    {
                        if (parametr.Name == "Location")
                        {
                            var splitParametr = ((string)parametr.Value).Split('?');
                            if (splitParametr.Length != 0 && splitParametr[0] == url + "/login_xis_step_2.php")
                            {
                                processOutput[process] = parametr.Value;
                            }
                            else
                            {
                                processOutput[process] = "error";
                            }               
                        }
                    }

                    if (PortavitaHolderLog.Enabled)
                    {
                        // The regex replaces everything from "password=" up to the next '&' with
                        // "password=***", so the logged body never carries the password value.
                        TraceWrapper.WriteLine($"Логирование запроса - URL: {url + "/login_xis.php"} Request: {Regex.Replace(requestStr.ToString(), "password=[^&]*", "password=***")}",
                                            "PortavitaHolder.LoginRequest", LogLevel.Debug);

                        TraceWrapper.WriteLine($"Логирование ответа - URL: {url}/login_xis.php StatusCode: {response.StatusCode} Response: {response.Content} response.ErrorMessage :{response.ErrorMessage} ",
                                            "PortavitaHolder.LoginResponse", LogLevel.Debug);
                    }

                    // This runs only when no Location header was seen. If RestSharp reports status
                    // code 0, meaning no response arrived, status is set to the fixed
                    // no-connection text. Otherwise status holds the status code and the error
                    // message. "message" is set only when an error message exists.
                    if ((object)processOutput[process] == null)
                    {
                        processOutput["status"] = (int)response.StatusCode != 0 ? $"{response.StatusCode}\r\n{response.ErrorMessage}" : "Не удалось установить связь";
                        if(response.ErrorMessage != null)
                        {
                            processOutput["message"] = response.ErrorMessage;
                            break;
                        }
                    }
                    break;
                // Requires the component parameter Lexem. When it is empty the branch throws
                // before creating anything.
                case "CreatePortavitaMessageProcess":
                    DISPANSERISATION_INIT dispanser = (DISPANSERISATION_INIT)process.Object;
                    string lexemStr = CI.GetParameterValue("Lexem");
                    if (!string.IsNullOrEmpty(lexemStr))
                    {
                        // The new message child is added to the dispensarisation record before the
                        // lexem is parsed, fetched and evaluated.
                        MESSAGE_TO_PORTAVITA newMessageToPortavita = (MESSAGE_TO_PORTAVITA)dispanser.MessageToPortavitas.AddNewChild();
                        Lexem lexem = null;
                        // Each of the three stages (parse, fetch, evaluate) wraps its failure in a
                        // ClientInformationException. That exception carries a stage-specific text
                        // plus the original exception's full text.
                        try { lexem = LexemProcessor.Parse(lexemStr); }
                        catch (System.Exception exc) { throw new ClientInformationException("Ошибка парсинга лексемы превращения объектов: " + exc.ToString()); }

                        try
                        {
                            var fetchAttrs = new PathsCollection();
                            // Only the attribute paths the lexem itself needs are fetched on the
                            // new message before it is evaluated.
                            fetchAttrs.Add(LexemProcessor.GetRequiredAttributes(lexem));
                            newMessageToPortavita.FetchAttributes = fetchAttrs;
                            newMessageToPortavita.Fetch(false);
                        }
                        catch (System.Exception exc)
                        {
                            throw new ClientInformationException("Ошибка фетча необходимых атрибутов лексемы заполнения объекта: " + exc.ToString());
                        }

                        try
                        {
                            // The lexem fills the new message inside an ObjectDescriptionContext
                            // built from the current description set. The using block disposes
                            // that context once evaluation ends.
                            using (new ObjectDescriptionContext(new ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet)))
                                lexem.Evaluate(newMessageToPortavita);
                        }
                        catch (System.Exception exc)
                        {
                            throw new ClientInformationException("Ошибка выполнения лексемы заполнения объекта: " + exc.ToString());
                        }
                        // The filled message is handed back under "Data", and the method returns
                        // directly instead of breaking out of the switch.
                        processOutput["Data"] = newMessageToPortavita;
                        return;
                    }
                    else
                    {
                        throw new ClientInformationException("Не заполнена лексема заполнения параметров в Портавиту! Обратитесь к администратору!");
                    }
                // Needs the MLLP client from OnStart. Without it this branch throws a support
                // message and sends nothing.
                case "SendDataToPortavitaProcess":
                    if (client != null)
                    {
                        var messageToPortavita = (MESSAGE_TO_PORTAVITA)process.Object;
                        // Fetches the message status and date, every parameter's date, value,
                        // code, name, units and reference interval, and the patient reached
                        // through dispensarisation init, ambulance card and patient.
                        messageToPortavita.FetchAttributes = new PathsCollection();
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sichStatus));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.siaDate));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sicMessageToPortavitaParametrs, MESSAGE_TO_PORTAVITA_PARAMETR.siaDate));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sicMessageToPortavitaParametrs, MESSAGE_TO_PORTAVITA_PARAMETR.siaValue));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sicMessageToPortavitaParametrs, MESSAGE_TO_PORTAVITA_PARAMETR.siaCode));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sicMessageToPortavitaParametrs, MESSAGE_TO_PORTAVITA_PARAMETR.siaName));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sicMessageToPortavitaParametrs, MESSAGE_TO_PORTAVITA_PARAMETR.siaMeasurementUnits));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sicMessageToPortavitaParametrs, MESSAGE_TO_PORTAVITA_PARAMETR.siaReferenceInterval));

                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, AKUZ.Entities.SNILS.siaSnils));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, AKUZ.Entities.CITY.siaName));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, AKUZ.Entities.CITY.sipCountry, AKUZ.Entities.COUNTRY.siaName));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, AKUZ.Entities.STREET.siaName));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, AKUZ.Entities.STREET.siaZIPCode));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaAddedDate));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, AKUZ.Entities.PHONE_NUMBER.siaNumber));
                        messageToPortavita.FetchAttributes.Add(new Path(MESSAGE_TO_PORTAVITA.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, AKUZ.Entities.PHONE_NUMBER.sichPhoneType));
                        messageToPortavita.Fetch(false);

                        // Status 1 is the value written after a successful send, so a message
                        // already marked 1 is refused. A message at status 2 after a failed send
                        // passes this check and can be sent again.
                        if (messageToPortavita.Status.Value != 1)
                        {
                            // A message with no parameters is neither encoded nor sent, and its
                            // status and stored text are left as they were.
                            if (messageToPortavita.MessageToPortavitaParametrs.Count > 0)
                            {
                                var oru_r01_Processer = new ORU_R01();
                                // Fixed MSH header values: the standard HL7 field separator and
                                // encoding characters, sender and receiver identifiers, and
                                // message type ORU^R01.
                                oru_r01_Processer.MSH.FieldSeparator.Value = "|";
                                oru_r01_Processer.MSH.EncodingCharacters.Value = "^~\\&";
                                oru_r01_Processer.MSH.SendingApplication.NamespaceID.Value = "Galvavik";
                                oru_r01_Processer.MSH.SendingFacility.NamespaceID.Value = "GalvavikLab";
                                oru_r01_Processer.MSH.ReceivingApplication.NamespaceID.Value = "PortavitaHMP";
                                oru_r01_Processer.MSH.ReceivingFacility.NamespaceID.Value = "PV";
                                oru_r01_Processer.MSH.DateTimeOfMessage.TimeOfAnEvent.SetLongDateWithSecond(messageToPortavita.Date.Value);
                                oru_r01_Processer.MSH.MessageType.MessageType.Value = "ORU";
                                oru_r01_Processer.MSH.MessageType.TriggerEvent.Value = "R01";
                                oru_r01_Processer.MSH.MessageType.MessageStructure.Value = "ORU_R01";
                                // The message's own ID becomes the HL7 message control ID, so each
                                // outgoing message carries the identifier of its stored record.
                                oru_r01_Processer.MSH.MessageControlID.Value = messageToPortavita.MessageToPortavitaID.Value.ToString();
                                var patientResult = oru_r01_Processer.AddPATIENT_RESULT();

                                var snils = patientResult.PATIENT.PID.GetPatientIdentifierList(0);
                                // Spaces in the SNILS become hyphens, so "111-222-333 44" is sent
                                // as "111-222-333-44". The identifier type is PI.
                                snils.ID.Value = ((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.SNILS.Snils.Value.Replace(" ", "-");
                                snils.IdentifierTypeCode.Value = "PI";

                                var name = patientResult.PATIENT.PID.GetPatientName(0);
                                name.GivenName.Value = ((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.FirstName.Value;
                                name.FamilyName.Surname.Value = ((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.LastName.Value;
                                name.SecondAndFurtherGivenNamesOrInitialsThereof.Value = ((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.FatherName.Value;
                                patientResult.PATIENT.PID.DateTimeOfBirth.TimeOfAnEvent.SetShortDate(((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.Birthday.Value);
                                // Sex is M only when the patient's sex equals the Sex enum entry
                                // with code 1. Otherwise it is F.
                                patientResult.PATIENT.PID.AdministrativeSex.Value = object.Equals(((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.Sex, BaseEnumHolder.CurrentHolder["Sex", 1]) ? "M" : "F";

                                // The address is written only when the real address, its city and
                                // its street all exist. The street name and house are joined with
                                // no separator, so street "Main" and house "5" give "Main5".
                                if (((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.AddressReal != null && ((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.AddressReal.City != null && ((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.AddressReal.Street != null)
                                {
                                    var address = patientResult.PATIENT.PID.GetPatientAddress(0);
                                    address.City.Value = ((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.AddressReal.City.Name.Value;
                                    address.Country.Value = ((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.AddressReal.City.Country.Name.Value;
                                    address.ZipOrPostalCode.Value = ((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.AddressReal.Street.ZIPCode.Value;
                                    address.StreetAddress.StreetName.Value = ((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.AddressReal.Street.Name.Value +
                                                                            ((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.AddressReal.House.Value;
                                }

                                // The first phone of type 1 or 3 in added-date sort order is
                                // taken. It is written to the PID home phone field whichever of
                                // the two types it is, and no phone field is written when none
                                // matches.
                                PHONE_NUMBER phoneNumber = null;
                                ((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.PhoneNumbers.Sort(new LexemList() { new Path(PHONE_NUMBER.siaAddedDate) }, new List<bool>() { true });
                                foreach (PHONE_NUMBER phone in ((AMBULANCE_CARD_RECORD)messageToPortavita.DispanserisationInit).AmbulanceCard.Patient.PhoneNumbers)
                                {
                                    if (phone.PhoneType.Value == 1 || phone.PhoneType.Value == 3)
                                    {
                                        phoneNumber = phone;
                                        break;
                                    }
                                }

                                if (phoneNumber != null)
                                {
                                    patientResult.PATIENT.PID.GetPhoneNumberHome(0).AnyText.Value = phoneNumber.Number.Value;
                                }
                                // Citizenship is always written as "RU", whatever the patient's
                                // address country is.
                                patientResult.PATIENT.PID.GetCitizenship(0).AlternateText.Value = "RU";
                                // Parameters are grouped into one OBR per distinct Date, numbered
                                // from 1 in order of first appearance, and parameters with a null
                                // Value are skipped. For example, dates D1, D1, D2 give OBR 1
                                // holding two OBX segments and OBR 2 holding one.
                                int orderCounter = 1;
                                ORU_R01_ORDER_OBSERVATION order = null;
                                var oruOrders = new Dictionary<DateTime, ORU_R01_ORDER_OBSERVATION>();
                                foreach (MESSAGE_TO_PORTAVITA_PARAMETR messagePortavitaParametr in messageToPortavita.MessageToPortavitaParametrs)
                                {
                                    if (!messagePortavitaParametr.Value.IsNull)
                                    {
                                        if (!oruOrders.TryGetValue(messagePortavitaParametr.Date.Value, out order))
                                        {
                                            order = patientResult.AddORDER_OBSERVATION();
                                            order.OBR.SetIDOBR.Value = orderCounter.ToString();
                                            order.OBR.ObservationDateTime.TimeOfAnEvent.SetLongDate(messagePortavitaParametr.Date.Value);
                                            order.OBR.ResultStatus.Value = "F";
                                            oruOrders.Add(messagePortavitaParametr.Date.Value, order);
                                            orderCounter++;
                                        }
                                        ORU_R01_OBSERVATION observation = order.AddOBSERVATION();
                                        // The OBX set ID is the number of observations in this
                                        // order after the add, so it runs 1, 2, 3 within each OBR
                                        // and restarts for the next.
                                        observation.OBX.SetIDOBX.Value = order.Structures.OfType<ORU_R01_OBSERVATION>().Count().ToString();
                                        observation.OBX.ValueType.Value = "ST";
                                        observation.OBX.ObservationIdentifier.Text.Value = messagePortavitaParametr.Name.Value;
                                        observation.OBX.ObservationIdentifier.AlternateText.Value = messagePortavitaParametr.Code.Value;
                                        // Every value is sent as HL7 string type ST, whatever it
                                        // holds, with its units and reference interval copied as
                                        // text.
                                        var data = new ST(observation.Message);
                                        data.Value = messagePortavitaParametr.Value.Value;
                                        observation.OBX.GetObservationValue(0).Data = data;
                                        observation.OBX.Units.Identifier.Value = messagePortavitaParametr.MeasurementUnits.Value;
                                        observation.OBX.ReferencesRange.Value = messagePortavitaParametr.ReferenceInterval.Value;
                                        observation.OBX.ObservationResultStatus.Value = "F";
                                    }
                                }

                                var oru_r01_Encoder = new PipeParser();
                                // The encoder escapes a component separator found inside a value
                                // as \S\. Replacing it back with "^" sends such values as real
                                // components. The encoded text is stored on the message before
                                // sending, so either Save below persists it.
                                messageToPortavita.Message.Value = oru_r01_Encoder.Encode(oru_r01_Processer).Replace("\\S\\", "^");
                                try
                                {
                                    // On success the status becomes 1 and the message is saved. On
                                    // any exception the exception text is stored as the error, the
                                    // status becomes 2, the message is saved, and the same text is
                                    // rethrown as a ClientInformationException.
                                    client.SendHL7Message(messageToPortavita.Message.Value, 30000);
                                    messageToPortavita.Status.Value = 1;
                                    messageToPortavita.Save();
                                }
                                catch (System.Exception exc)
                                {
                                    messageToPortavita.Error.Value = exc.ToString();
                                    messageToPortavita.Status.Value = 2;
                                    messageToPortavita.Save();
                                    throw new ClientInformationException(messageToPortavita.Error.Value);
                                }
                            }
                        }
                        else
                        {
                            // Reached only for status 1, that is, a message that already went out.
                            throw new ClientInformationException("Сообщение уже было отправлено ранее!");
                        }
                    }
                    else
                    {
                        throw new ClientInformationException("Ошибка создания подключения к Портавите. Обратитесь в тех поддержку!");
                    }
                    break;
            }
        }
    }
}
