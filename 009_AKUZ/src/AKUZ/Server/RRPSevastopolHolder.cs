/*
 * Connects the server to a regional patient registry over REST. Each process named in
 * GetProcessKeys is dispatched by name inside Prepare. Prepare reads the process object, builds
 * either a search URL or a JSON registration body, sends it through GetResponse and writes the
 * outcome into processOutput. Answers are parsed with DataObject and copied into local entities by
 * SetAttr and GetReference, while outgoing bodies are built by inserting JSON fragments from
 * SetReference and SetReferenceRegional into StringBuilders. OnStart must run first, since it
 * creates the shared RestClient and the AutoResetEvent and starts the background
 * SendUpdateRrpThread, which pushes registrations that have no RequestTime through the
 * registration process.
 */
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Threading;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.SDProcessing;
using Path = PriteTra.Expression.Path;
using Process = VCLib.Common.Process;

namespace AKUZ.Server
{
    #region Holder
    /// <summary>
    /// Holder component for the registry integration. The RestClient and the background sender
    /// belong to each instance, while the token cache and the event that lets one thread at a time
    /// authorize are static and shared by every instance.
    /// </summary>
    internal class RRPSevastopolHolder : HolderBase
    {
        /// <summary>
        /// Component identity under which other holders reference this one.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "RRPSevastopolHolder");

        /// <summary>
        /// Лог интеграции с РРП г. Севастополь.
        /// </summary>
        internal static BooleanSwitch RRPIntegrationLog =
            BooleanSwitchHolder.Create("RRPIntegrationLog", "Лог интеграции с РРП г. Севастополь.");

        /// <summary>
        /// Created already signaled in OnStart and used as a one-at-a-time gate in TryGetToken.
        /// OnStop sets it so no waiter stays blocked. Being static, each OnStart replaces it for
        /// all instances.
        /// </summary>
        public static AutoResetEvent autoResetEvent;

        /// <summary>
        /// Access tokens keyed by username, each added with an expiry time. It is started in
        /// OnStart and returned from GetThreads next to the sender thread.
        /// </summary>
        private static AutoDeletedObjectsCache<string, string> tokenCache = new AutoDeletedObjectsCache<string, string>();

        /// <summary>
        /// Built once in the constructor with a back reference to this holder, so its loop can read
        /// this holder's parameters.
        /// </summary>
        private readonly SendUpdateRrpThread sendUpdateRrpThread = null;

        /// <summary>
        /// Stays null until OnStart finds a non-empty Url parameter. Prepare refuses to work while
        /// it is null, and OnStop disposes it and sets it back to null.
        /// </summary>
        private RestClient restClient = null;

        public RRPSevastopolHolder()
        {
            Description = "Холдер интеграции с РРП г.Севастополь";
            // The thread is only constructed here; OnStart starts it.
            sendUpdateRrpThread = new SendUpdateRrpThread(this);
        }

        public override IList<ComponentKey> GetReferences()
        {
            // The description holder and the parameters holder are added to whatever the base
            // class already declares as references.
            IList<ComponentKey> references = base.GetReferences();
            references.Add(PriteTra.Description.ObjectDescriptionHolder.Key);
            references.Add(PriteTra.Common.Holders.ParametersHolder.Key);
            return references;
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            // Each name added here has a case in Prepare's switch. The switch has no default, so a
            // process with any other name leaves processOutput untouched.
            List<ProcessKey> processKeys = base.GetProcessKeys();
            processKeys.Add(new ProcessKey("RRPPatientSearch"));
            processKeys.Add(new ProcessKey("RRPPatientRegistration"));
            processKeys.Add(new ProcessKey("RRPGetPatient"));
            processKeys.Add(new ProcessKey("RRPCreateRegistration"));
            processKeys.Add(new ProcessKey("RRPGetVMCL"));
            return processKeys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Both checks run before the switch, so every process throws when the holder was
            // started without a Url or no client was built in OnStart.
            if (string.IsNullOrEmpty(CI.GetParameterValue("Url")))
            {
                throw new Exception("Отсутствует или пуст параметр холдера \"Url\"");
            }
            if (restClient == null)
            {
                throw new Exception("RRPSevastopolHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
            }

            // Passed as the bearer value to every GetResponse call below; no branch in this method
            // assigns it.
            string token = "";
            switch (process.Name)
            {
                case "RRPGetVMCL":
                    #region RRPGetVMCL 
                    // Outputs one of the string codes NoGuid, NotFound or NoVMCL, or on success a
                    // List<int> built from the VMCL array of the record found by guid.
                    PATIENT_RRP_SEARCH search_patient = (PATIENT_RRP_SEARCH)process.Object;
                    search_patient.FetchAttributes = new PathsCollection(Step.All);

                    search_patient.Fetch();
                    if (search_patient.guid.IsNull)
                    {
                        processOutput[process] = "NoGuid";
                        break;
                    }

                    // RequestJson keeps the full request URL for the record, while GetResponse
                    // gets only the part after the search resource, here "/{guid}".
                    search_patient.RequestJson.Value = restClient.Options.BaseUrl?.ToString() + "IEMKRegionalService/services/patient/search/" + search_patient.guid.Value.ToString();
                    DataObject result_obj = DataObject.GetFromJson(GetResponse(token, false, "/" + search_patient.guid.Value.ToString()));

                    // A reply without a guid is treated as not found, whether the JSON was missing
                    // or held something else.
                    if (result_obj == null || result_obj.IsNullOrEmpty("guid"))
                    {
                        processOutput[process] = "NotFound";
                        break;
                    }

                    if (result_obj.IsNullOrEmpty("VMCL"))
                    {
                        processOutput[process] = "NoVMCL";
                        break;
                    }

                    // An absent VMCL key and an empty array both give NoVMCL, so callers only
                    // receive a list that has at least one element.
                    DataObjectList patients2 = result_obj.GetList("VMCL");
                    if (patients2.Count == 0)
                    {
                        processOutput[process] = "NoVMCL";
                        break;
                    }

                    List<int> VMClinics = new List<int>();
                    foreach (DataObject clinic in patients2)
                    {
                        // Each array element is a plain value converted with Convert.ToInt32. A
                        // non-numeric element throws out of Prepare.
                        VMClinics.Add(Convert.ToInt32(clinic.Value));
                    }

                    processOutput[process] = VMClinics;
                    break;
                #endregion
                case "RRPPatientSearch":
                    #region PatientSearch
                    // Has two modes. With a guid, the patient is looked up directly and the output
                    // is a small JSON object with snils and guid, or an empty string. Without a
                    // guid, the search uses name and birth date, trying a snils-qualified search
                    // first when snils is known.
                    PATIENT_RRP_SEARCH search = (PATIENT_RRP_SEARCH)process.Object;
                    search.FetchAttributes = new PathsCollection(Step.All);

                    search.Fetch();

                    DataObject result;
                    if (!search.guid.IsNull) // GET /{guid}
                    {
                        result = null;
                        // With snils present, it follows the guid as a query string, for example
                        // "/{guid}?snils=12345678901". Without snils, only "/{guid}" is sent.
                        if (search.snils.IsEmpty)
                        {
                            search.RequestJson.Value = restClient.Options.BaseUrl?.ToString() + "IEMKRegionalService/services/patient/search/" + search.guid.Value.ToString();
                            result = DataObject.GetFromJson(GetResponse(token, false, "/" + search.guid.Value.ToString()));
                        }
                        else if (!search.snils.IsEmpty)
                        {
                            search.RequestJson.Value = restClient.Options.BaseUrl?.ToString() + "IEMKRegionalService/services/patient/search/" + search.guid.Value.ToString() + "?snils=" + search.snils.Value.ToString();
                            result = DataObject.GetFromJson(GetResponse(token, false, "/" + search.guid.Value.ToString() + "?snils=" + search.snils.Value.ToString()));
                        }

                        // An empty string, not an exception, tells the caller that nothing was
                        // found by guid.
                        if (result == null || result.IsNullOrEmpty("guid"))
                        {
                            processOutput[process] = "";
                            break;
                        }

                        // Only snils and guid are copied from the reply; the other fields of the
                        // found patient are dropped.
                        DataObject ret_object = DataObject.GetNewInstance("patient");
                        ret_object.SetString("snils", result.GetString("snils", true));
                        ret_object.SetString("guid", result.GetString("guid", true));
                        processOutput[process] = ret_object.SerializeToJson(false);
                        break;
                    }

                    // A name search needs the birth date, last name and first name. If any is
                    // missing, the output is the string Incorrect and no request is sent.
                    if (search.birthDate.IsNull || search.lastName.IsEmpty || search.firstName.IsEmpty)
                    {
                        processOutput[process] = "Incorrect";
                        break;
                    }

                    // Month and day are padded to two digits to form the yyyy-MM-dd query value.
                    // For 7 March 1985, month "3" becomes "03" and day "7" becomes "07", giving
                    // birthDate=1985-03-07.
                    int birthMonth = search.birthDate.Value.Month;
                    int birthDay = search.birthDate.Value.Day;
                    string birthMonthStr = birthMonth.ToString(), birthDayStr = birthDay.ToString();

                    birthMonthStr = birthMonthStr.Length == 2 ? birthMonthStr : "0" + birthMonthStr;
                    birthDayStr = birthDayStr.Length == 2 ? birthDayStr : "0" + birthDayStr;

                    // With snils, the stricter search runs first. If it returns a non-empty
                    // patients list, only the first element is output. Otherwise control falls
                    // through to the search without snils.
                    if (!search.snils.IsEmpty) // GET /search
                    {
                        string parameter3 = "?snils=" + search.snils.Value.ToString() + string.Format("&lastName={0}&firstName={1}&birthDate={2}-{3}-{4}", search.lastName.Value, search.firstName.Value, search.birthDate.Value.Year, birthMonthStr, birthDayStr);

                        if (!search.middleName.IsEmpty)
                        {
                            // middleName is appended only when present, so the query never carries
                            // an empty middleName parameter.
                            parameter3 += "&middleName=" + search.middleName.Value;
                        }

                        // As in the other branches, the recorded URL joins the client's base URL
                        // with the same parameter string passed to GetResponse.
                        search.RequestJson.Value = restClient.Options.BaseUrl?.ToString() + "IEMKRegionalService/services/patient/search" + parameter3;
                        result = DataObject.GetFromJson(GetResponse(token, false, parameter3));

                        if (!result.IsNullOrEmpty("patients"))
                        {
                            DataObject selected = result.GetList("patients")[0];
                            processOutput[process] = selected.SerializeToJson(false);
                            break;
                        }
                    }

                    // This search carries only names and the date, e.g.
                    // "?lastName=<last>&firstName=<first>&birthDate=1985-03-07", plus middleName
                    // when it is known.
                    string parameter2 = string.Format("?lastName={0}&firstName={1}&birthDate={2}-{3}-{4}", search.lastName.Value, search.firstName.Value, search.birthDate.Value.Year, birthMonthStr, birthDayStr);

                    if (!search.middleName.IsEmpty)
                    {
                        parameter2 += "&middleName=" + search.middleName.Value;
                    }

                    search.RequestJson.Value = restClient.Options.BaseUrl?.ToString() + "IEMKRegionalService/services/patient/search" + parameter2;
                    result = DataObject.GetFromJson(GetResponse(token, false, parameter2));

                    // A missing or empty patients list gives an empty string, the same not-found
                    // signal as the guid branch.
                    if (result.IsNullOrEmpty("patients"))
                    {
                        processOutput[process] = "";
                        break;
                    }

                    // Several matches are returned as one string. Each patient is serialized and
                    // followed by "~^~", then the last three characters are cut off. Matches A and
                    // B give "A~^~B~^~", trimmed to "A~^~B".
                    string results = "";
                    foreach (DataObject found in result.GetList("patients"))
                    {
                        results += found.SerializeToJson(false);
                        results += "~^~";
                    }
                    results = results.Remove(results.Length - 3, 3);
                    processOutput[process] = results;
                    break;
                    #endregion

                case "RRPPatientRegistration":
                    #region PatientRegistration
                    // Builds the publish body from a PATIENT_RRP_REGISTRATION, posts it and throws
                    // on any ErrorCode other than "0". On success it saves the request and reply
                    // on the object and outputs the guid the registry returned.
                    PATIENT_RRP_REGISTRATION regObj = (PATIENT_RRP_REGISTRATION)process.Object;
                    regObj.FetchAttributes = new PathsCollection(Step.All);

                    regObj.Fetch();

                    StringBuilder writer = new StringBuilder();
                    // Writes the plain scalar attributes as a JSON object into writer. Every later
                    // piece is a fragment ending in a comma, inserted at index 1 right after the
                    // opening brace. So fragments added later appear earlier in the final text,
                    // and the mcod inserted first ends up just before the scalar attributes.
                    regObj.WriteAsJson(new StringWriter(writer), new PathsCollection() { new Path(PATIENT_RRP_REGISTRATION.siasnils), new Path(PATIENT_RRP_REGISTRATION.siaguid),
                                    new Path(PATIENT_RRP_REGISTRATION.siaLastName), new Path(PATIENT_RRP_REGISTRATION.siaLastNameOld), new Path(PATIENT_RRP_REGISTRATION.siaFirstName),
                                    new Path(PATIENT_RRP_REGISTRATION.siaMiddleName), new Path(PATIENT_RRP_REGISTRATION.siaBirthDate), new Path(PATIENT_RRP_REGISTRATION.siaBirthPlace),
                                    new Path(PATIENT_RRP_REGISTRATION.siaPhone), new Path(PATIENT_RRP_REGISTRATION.siaEmail), new Path(PATIENT_RRP_REGISTRATION.siaWorkplace),
                                    new Path(PATIENT_RRP_REGISTRATION.siaWorkPosition), new Path(PATIENT_RRP_REGISTRATION.siamotherGuid), new Path(PATIENT_RRP_REGISTRATION.siafatherGuid) }, true);

                    // Replaces the fetch paths with the reference-book paths (current version and
                    // IdEHR) that SetReference reads for each coded attribute, plus the policy and
                    // identity details used below.
                    regObj.FetchAttributes = new PathsCollection() { new Path(PATIENT_RRP_REGISTRATION.sipSex, EHR_RUS_C51007.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion),
                                new Path(PATIENT_RRP_REGISTRATION.sipSex, EHR_RUS_C51007.siaIdEHR), new Path(PATIENT_RRP_REGISTRATION.sipNationality, EHR_RUS_C51007.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion),
                                new Path(PATIENT_RRP_REGISTRATION.sipNationality, EHR_RUS_C51007.siaIdEHR), new Path(PATIENT_RRP_REGISTRATION.sipEducation, EHR_RUS_C51007.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion),
                                new Path(PATIENT_RRP_REGISTRATION.sipEducation, EHR_RUS_C51007.siaIdEHR), new Path(PATIENT_RRP_REGISTRATION.sipMaritalStatus, EHR_RUS_C51007.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion),
                                new Path(PATIENT_RRP_REGISTRATION.sipMaritalStatus, EHR_RUS_C51007.siaIdEHR), new Path(PATIENT_RRP_REGISTRATION.sipCitizenShip, EHR_RUS_C51007.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion),
                                new Path(PATIENT_RRP_REGISTRATION.sipCitizenShip, EHR_RUS_C51007.siaIdEHR), new Path(PATIENT_RRP_REGISTRATION.sipmcod, EHR_RUS_MDR308.siaoid), new Path(PATIENT_RRP_REGISTRATION.silPolicy, PATIENT_RRP_POLICY.sichPolicyType),
                                new Path(PATIENT_RRP_REGISTRATION.silPolicy, PATIENT_RRP_POLICY.siaENP),  new Path(PATIENT_RRP_REGISTRATION.silPolicy, PATIENT_RRP_POLICY.siaPolicyNumber),  new Path(PATIENT_RRP_REGISTRATION.silPolicy, PATIENT_RRP_POLICY.siaPolicySeries),
                                new Path(PATIENT_RRP_REGISTRATION.silPolicy, PATIENT_RRP_POLICY.siaPolicyBegin),  new Path(PATIENT_RRP_REGISTRATION.silPolicy, PATIENT_RRP_POLICY.siaPolicyEnd), new Path(PATIENT_RRP_REGISTRATION.sichSnilsMissingReason),
                                new Path(PATIENT_RRP_REGISTRATION.sicPatientIdentity, PATIENT_RRP_PATIENTIDENTITY.siaDocumentSeries),  new Path(PATIENT_RRP_REGISTRATION.sicPatientIdentity, PATIENT_RRP_PATIENTIDENTITY.siaDocumentNumber),
                                new Path(PATIENT_RRP_REGISTRATION.sicPatientIdentity, PATIENT_RRP_PATIENTIDENTITY.siaexpirationDate),  new Path(PATIENT_RRP_REGISTRATION.sicPatientIdentity, PATIENT_RRP_PATIENTIDENTITY.siaIssuer)};
                    // This second fetch must come after the new FetchAttributes is set, otherwise
                    // the reference-book data read by SetReference would not be loaded.
                    regObj.Fetch();

                    // mcod is sent as a plain string: the oid of the linked organization record.
                    writer.Insert(1, "\"mcod\": \"" + regObj.mcod.oid.Value + "\",");

                    // SetReference writes nothing when Sex is null, so an unset reference just
                    // leaves the key out.
                    SetReference("Sex", regObj.Sex, writer);

                    if (regObj.Policy is not null)
                    {
                        StringBuilder policyBuilder = new StringBuilder();

                        // Policy type 2 is sent through ENP: PolicyNumber is copied into ENP, and
                        // only ENP and the validity dates are written. Every other type sends
                        // series and number instead. RRPGetPatient does the reverse and moves a
                        // received ENP back into PolicyNumber.
                        if (regObj.Policy.PolicyType.Value == 2)
                        {
                            regObj.Policy.ENP.Value = regObj.Policy.PolicyNumber.Value;
                            regObj.Policy.WriteAsJson(new StringWriter(policyBuilder), new PathsCollection() { new Path(PATIENT_RRP_POLICY.siaENP),
                                    new Path(PATIENT_RRP_POLICY.siaPolicyBegin), new Path(PATIENT_RRP_POLICY.siaPolicyEnd) }, true);
                        }
                        else
                        {
                            regObj.Policy.WriteAsJson(new StringWriter(policyBuilder), new PathsCollection() { new Path(PATIENT_RRP_POLICY.siaPolicySeries),
                                    new Path(PATIENT_RRP_POLICY.siaPolicyNumber), new Path(PATIENT_RRP_POLICY.siaPolicyBegin), new Path(PATIENT_RRP_POLICY.siaPolicyEnd) }, true);
                        }
                    
                        // Loads the insurer's reference-book data that SetReference needs for Smo
                        // below.
                        regObj.Policy.FetchAttributes = new PathsCollection() { new Path(PATIENT_RRP_POLICY.sipSmo, EHR_RUS_MDN366.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion),
                                new Path(PATIENT_RRP_POLICY.sipSmo, EHR_RUS_MDN366.siaIdEHR)};
                        regObj.Policy.Fetch();

                        // Local policy types are converted to values of regional code list version
                        // 1.2. Type 1 is sent as "5" and the local field itself is also set to 5.
                        // Type 4 becomes "6", and any other value, 2 included, becomes "7".
                        // RRPGetPatient maps 5, 6 and 3 or 7 back to 1, 4 and 2.
                        if (regObj.Policy.PolicyType.Value == 1)
                        {
                            regObj.Policy.PolicyType.Value = 5;
                            SetReferenceRegional("PolicyType", "1.2", "5", policyBuilder);
                        }
                        else if (regObj.Policy.PolicyType.Value == 4)
                        {
                            SetReferenceRegional("PolicyType", "1.2", "6", policyBuilder);
                        }
                        else
                        {
                            SetReferenceRegional("PolicyType", "1.2", "7", policyBuilder);
                        }
                    
                        SetReference("Smo", regObj.Policy.Smo, policyBuilder);

                        // The policy object becomes a named property ending in a comma, inserted
                        // after writer's opening brace like the other fragments.
                        policyBuilder.Insert(0, "\"Policy\": ");
                        writer.Insert(1, policyBuilder.ToString() + ",");
                    }

                    if (!regObj.PatientIdentity.IsNull && regObj.PatientIdentity.Count > 0)
                    {
                        // Each identity document is serialized into its own builder, given its
                        // DocumentType reference, and appended with a trailing comma. The closing
                        // bracket goes before the final comma, so one document {d} gives
                        // "\"PatientIdentity\": [{d}],". The Count > 0 guard means at least one
                        // comma exists to place the bracket before.
                        StringBuilder identityBuilder = new StringBuilder("\"PatientIdentity\": [");
                        foreach (PATIENT_RRP_PATIENTIDENTITY identity in regObj.PatientIdentity)
                        {
                            StringBuilder identityChilBuilder = new StringBuilder();

                            identity.WriteAsJson(new StringWriter(identityChilBuilder), new PathsCollection() { new Path(PATIENT_RRP_PATIENTIDENTITY.siaDocumentSeries),
                                    new Path(PATIENT_RRP_PATIENTIDENTITY.siaDocumentNumber), new Path(PATIENT_RRP_PATIENTIDENTITY.siaIssueDate), new Path(PATIENT_RRP_PATIENTIDENTITY.siaexpirationDate),
                                    new Path(PATIENT_RRP_PATIENTIDENTITY.siaIssuer)}, true);

                            // DocumentType is fetched for each identity after its scalars were
                            // written, so the reference lands at index 1 of that identity's JSON.
                            identity.FetchAttributes = new PathsCollection() { new Path(PATIENT_RRP_PATIENTIDENTITY.sipDocumentType, EHR_RUS_NN5MEATU5T.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion),
                                    new Path(PATIENT_RRP_PATIENTIDENTITY.sipDocumentType, EHR_RUS_NN5MEATU5T.siaIdEHR)};
                            identity.Fetch();

                            SetReference("DocumentType", identity.DocumentType, identityChilBuilder);

                            identityBuilder.Append(identityChilBuilder.ToString() + ",");
                        }
                        identityBuilder.Insert(identityBuilder.Length - 1, "]");
                        // The finished array, with its trailing comma, goes in after writer's
                        // opening brace.
                        writer.Insert(1, identityBuilder.ToString());
                    }

                    if (!regObj.AddressFIAS.IsNull && regObj.AddressFIAS.Count > 0)
                    {
                        // Built like the identity array: each address is serialized, Country is
                        // added as a reference-book value, and AddressType as a regional version
                        // 1.0 value from its numeric choice. Then "]" is placed before the
                        // trailing comma.
                        StringBuilder addressBuilder = new StringBuilder("\"AddressFIAS\": [");

                        foreach (PATIENT_RRP_ADDRESSFIAS address in regObj.AddressFIAS)
                        {
                            StringBuilder addressChilBuilder = new StringBuilder();

                            address.WriteAsJson(new StringWriter(addressChilBuilder), new PathsCollection() { new Path(PATIENT_RRP_ADDRESSFIAS.siaRegionCode),
                                    new Path(PATIENT_RRP_ADDRESSFIAS.siaAreaCode), new Path(PATIENT_RRP_ADDRESSFIAS.siaCityCode), new Path(PATIENT_RRP_ADDRESSFIAS.siaSettlementCode),
                                    new Path(PATIENT_RRP_ADDRESSFIAS.siaLocalityCode), new Path(PATIENT_RRP_ADDRESSFIAS.siaPlanningStructureCode), new Path(PATIENT_RRP_ADDRESSFIAS.siaStreetCode),
                                    new Path(PATIENT_RRP_ADDRESSFIAS.siaHouseCode), new Path(PATIENT_RRP_ADDRESSFIAS.siaFlat), new Path(PATIENT_RRP_ADDRESSFIAS.siaParkingCode),
                                    new Path(PATIENT_RRP_ADDRESSFIAS.siaLandPlotCode), new Path(PATIENT_RRP_ADDRESSFIAS.siaFullAddress) }, true);

                            address.FetchAttributes = new PathsCollection() { new Path(PATIENT_RRP_ADDRESSFIAS.sipCountry, EHR_RUS_O00015.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion),
                                    new Path(PATIENT_RRP_ADDRESSFIAS.sipCountry, EHR_RUS_O00015.siaIdEHR) };
                            address.Fetch();

                            SetReference("Country", address.Country, addressChilBuilder);
                            // When AddressType is null, null is passed, and SetReferenceRegional
                            // then writes nothing.
                            SetReferenceRegional("AddressType", "1.0", address.AddressType.IsNull ? null : address.AddressType.Value.ToString(), addressChilBuilder);

                            addressBuilder.Append(addressChilBuilder.ToString() + ",");
                        }

                        addressBuilder.Insert(addressBuilder.Length - 1, "]");
                        writer.Insert(1, addressBuilder.ToString());
                    }

                    if (!regObj.SocialStatus.IsNull && regObj.SocialStatus.Count > 0)
                    {
                        // Social statuses form an array of bare {"@version","$"} objects.
                        // SetReference with a null name inserts each at index 1, so they end up in
                        // reverse order. For statuses a then b, the builder goes "[" → "[{a}," →
                        // "[{b},{a}," → "[{b},{a}],", then gets the "\"SocialStatus\": " prefix.
                        StringBuilder statusBuilder = new StringBuilder("[");
                        regObj.FetchAttributes = new PathsCollection() { new Path(PATIENT_RRP_REGISTRATION.sicSocialStatus, PATIENT_RRP_SOCIALSTATUS.sipSocialStatus, EHR_RUS_ELVOVEX468.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion),
                                 new Path(PATIENT_RRP_REGISTRATION.sicSocialStatus, PATIENT_RRP_SOCIALSTATUS.sipSocialStatus, EHR_RUS_ELVOVEX468.siaIdEHR) };
                        regObj.Fetch();

                        foreach (PATIENT_RRP_SOCIALSTATUS status in regObj.SocialStatus)
                        {
                            SetReference(null, status.SocialStatus, statusBuilder);
                        }

                        statusBuilder.Insert(statusBuilder.Length - 1, "]");
                        statusBuilder.Insert(0, "\"SocialStatus\": ");
                        writer.Insert(1, statusBuilder.ToString());
                    }

                    // These four references are top-level properties; each is skipped when its
                    // reference is null.
                    SetReference("Nationality", regObj.Nationality, writer);
                    SetReference("Education", regObj.Education, writer);
                    SetReference("MaritalStatus", regObj.MaritalStatus, writer);
                    SetReference("CitizenShip", regObj.CitizenShip, writer);
                    // InvGroup is sent as its numeric choice value under regional version 1.0 and
                    // left out when unset.
                    SetReferenceRegional("InvGroup", "1.0", regObj.InvGroup.IsNull ? null : regObj.InvGroup.Value.ToString(), writer);

                    if (!regObj.Privileges.IsNull && regObj.Privileges.Count > 0)
                    {
                        // Each privilege writes its start and expiration dates plus a Category
                        // whose value is the linked benefit's BenefitsID in upper case. The
                        // closing bracket is placed as for the other arrays.
                        StringBuilder privilegeBuilder = new StringBuilder("\"Privileges\": [");
                        foreach (PATIENT_RRP_PRIVILEGE prev in regObj.Privileges)
                        {
                            StringBuilder prevChildBuilder = new StringBuilder();
                            prev.WriteAsJson(new StringWriter(prevChildBuilder), new PathsCollection() { new Path(PATIENT_RRP_PRIVILEGE.siaStartDate),
                                    new Path(PATIENT_RRP_PRIVILEGE.siaExpirationDate) }, true);
                            SetReferenceRegional("Category", "1.0", prev.Benefits.BenefitsID.Value.ToString().ToUpper(), prevChildBuilder);

                            privilegeBuilder.Append(prevChildBuilder.ToString() + ",");
                        }
                        privilegeBuilder.Insert(privilegeBuilder.Length - 1, "]");
                        writer.Insert(1, privilegeBuilder.ToString());
                    }

                    // SnilsMissingReason is sent only when the registration has no snils.
                    if (regObj.snils.IsEmpty && !regObj.SnilsMissingReason.IsNull)
                    {
                        SetReferenceRegional("SnilsMissingReason", "1.0", regObj.SnilsMissingReason.Value, writer);
                    }

                    regObj.RequestJson.Value = writer.ToString();

                    // The same text stored in RequestJson is posted to the publish resource.
                    string result_text = GetResponse(token, true, writer.ToString());
                    DataObject result_register = DataObject.GetFromJson(result_text);

                    // A missing ErrorCode, or any value other than "0", is a failure. The
                    // registry's ErrorText becomes the exception message; if that is missing too,
                    // the failure is reported as no connection to the registry. Nothing is saved
                    // on this path.
                    if (result_register.IsNullOrEmpty("ErrorCode") || !result_register.GetString("ErrorCode").Equals("0"))
                    {
                        if (result_register.IsNullOrEmpty("ErrorText"))
                        {
                            throw new Exception("Нет связи с Региональным регистром пациентов.");
                        }
                        throw new Exception(result_register.GetString("ErrorText"));
                    }

                    // RequestType is set to 2 here and to 3 in RRPGetPatient. Setting RequestTime
                    // matters because SendUpdateRrpThread selects only registrations whose
                    // RequestTime is null, so a saved success drops out of later batches.
                    regObj.RequestType.Value = 2;
                    regObj.RequestTime.Value = DateTime.Now;
                    regObj.ResponseJson.Value = result_text;
                    // Saves the request type, time, request JSON and raw reply together before the
                    // guid is handed back.
                    regObj.Save();

                    // The process result is the guid from the reply; SendUpdateRrpThread casts it
                    // to Guid.
                    processOutput[process] = result_register.GetGuid("guid");
                    break;
                    #endregion

                case "RRPGetPatient":
                    #region GetPatient
                    string url = "";
                    // Looks up one patient by snils, guid or both and records the request and
                    // reply on the search object. It then outputs a new PATIENT_RRP_REGISTRATION
                    // filled from the registry answer, or returns with no output when nothing was
                    // found.
                    PATIENT_RRP_SEARCH get_object = (PATIENT_RRP_SEARCH)process.Object;
                    get_object.FetchAttributes = new PathsCollection() { new Path(PATIENT_RRP_SEARCH.siasnils), new Path(PATIENT_RRP_SEARCH.siaguid)};
                    get_object.Fetch();

                    // At least one of snils and guid is required. The three following conditions
                    // exclude each other and pick the request: "?snils=…", "/{guid}" or
                    // "/{guid}?snils=…".
                    if (get_object.snils.IsEmpty && get_object.guid.IsNull)
                    {
                        throw new Exception("Не указан снилс или guid");
                    }

                    if (!get_object.snils.IsEmpty && get_object.guid.IsNull)
                    {
                        get_object.RequestJson.Value = restClient.Options.BaseUrl?.ToString() + "IEMKRegionalService/services/patient/search?snils=" + get_object.snils.Value.ToString();
                        url = GetResponse(token, false, "?snils=" + get_object.snils.Value.ToString());
                    }

                    if (get_object.snils.IsEmpty && !get_object.guid.IsNull)
                    {
                        get_object.RequestJson.Value = restClient.Options.BaseUrl?.ToString() + "IEMKRegionalService/services/patient/search/" + get_object.guid.Value.ToString();
                        url = GetResponse(token, false, "/" + get_object.guid.Value.ToString());
                    }

                    if (!get_object.snils.IsEmpty && !get_object.guid.IsNull)
                    {
                        get_object.RequestJson.Value = restClient.Options.BaseUrl?.ToString() + "IEMKRegionalService/services/patient/search/" + get_object.guid.Value.ToString() + "?snils=" + get_object.snils.Value.ToString();
                        url = GetResponse(token, false, "/" + get_object.guid.Value.ToString() + "?snils=" + get_object.snils.Value.ToString());
                    }

                    DataObject patient = DataObject.GetFromJson(url);

                    // A snils search answers with a patients list, while a guid lookup answers
                    // with the patient object itself. The first list element is used when present;
                    // otherwise the top object is used if it has a guid. If it has neither, the
                    // method returns without setting processOutput.
                    if (patient.IsNullOrEmpty("patients"))
                    {
                        if (patient.IsNullOrEmpty("guid"))
                        {
                            return;
                        }
                    }
                    else
                    {
                        patient = patient.GetList("patients")[0];
                    }

                    // The search object is saved with RequestType 3, the raw reply and the chosen
                    // patient's guid before the registration object is built.
                    get_object.RequestType.Value = 3;
                    get_object.RequestTime.Value = DateTime.Now;
                    get_object.ResponseJson.Value = url;
                    // The guid comes from the chosen patient, so a snils-only lookup also stores
                    // the guid the registry assigned.
                    get_object.guid.Value = patient.GetGuid("guid");
                    get_object.Save();

                    // Filled only from the JSON. Keys missing from the reply leave fields unset,
                    // because SetAttr and GetReference skip absent keys.
                    PATIENT_RRP_REGISTRATION regObject = (PATIENT_RRP_REGISTRATION)BaseObject.GetInstance("AKUZ.PATIENT_RRP_REGISTRATION", true);

                    SetAttr(regObject.snils, patient);
                    SetAttr(regObject.guid, patient);
                    SetAttr(regObject.LastName, patient);
                    SetAttr(regObject.LastNameOld, patient);
                    SetAttr(regObject.FirstName, patient);
                    SetAttr(regObject.MiddleName, patient);
                    SetAttr(regObject.BirthDate, patient);
                    SetAttr(regObject.BirthPlace, patient);

                    // Coded values arrive as {"@version","$"} objects. GetReference parses "$" as
                    // an int and finds the local reference-book row whose IdEHR equals it, or
                    // returns null when none matches.
                    regObject.Sex = (EHR_RUS_C51007)GetReference("Sex", "EHR.EHR_RUS_C51007", EHR_RUS_C51007.siaIdEHR, patient);

                    if (!patient.IsNullOrEmpty("Policy"))
                    {
                        // The policy is created in the same apartment as the registration and
                        // linked in both directions.
                        PATIENT_RRP_POLICY policy = (PATIENT_RRP_POLICY)regObject.Apartment.GetInstance("AKUZ.PATIENT_RRP_POLICY", true);
                        regObject.Policy = policy;
                        policy.PatientRrpRegistration = regObject;
                        DataObject policyObj = patient.GetDataObject("Policy");

                        // PolicyType is read from "$". Only 5, 6, 3 and 7 are mapped, to 1, 4, 2
                        // and 2. A non-numeric or other value leaves the local type unset.
                        int policyType = 0;
                        if (int.TryParse(policyObj.GetDataObject("PolicyType").GetString("$"), out policyType))
                        {
                            if (policyType == 5)
                            {
                                policy.PolicyType.Value = 1;
                            }
                            else if (policyType == 6)
                            {
                                policy.PolicyType.Value = 4;
                            }
                            else if (policyType == 3 || policyType == 7)
                            {
                                policy.PolicyType.Value = 2;
                            }
                        }

                        SetAttr(policy.ENP, policyObj);
                        // A received ENP is stored in PolicyNumber and ENP is cleared, matching
                        // the registration branch that sends type 2 policies through ENP. Series
                        // and number are read only when no ENP came back.
                        if (!policy.ENP.IsEmpty)
                        {
                            policy.PolicyNumber.Value = policy.ENP.Value;
                            policy.ENP.Value = null;
                        }
                        else
                        {
                            SetAttr(policy.PolicyNumber, policyObj);
                            SetAttr(policy.PolicySeries, policyObj);
                        }
                        SetAttr(policy.PolicyBegin, policyObj);
                        SetAttr(policy.PolicyEnd, policyObj);

                        policy.Smo = (EHR_RUS_MDN366)GetReference("Smo", "EHR.EHR_RUS_MDN366", EHR_RUS_MDN366.siaIdEHR, policyObj);
                    }

                    if (!patient.IsNullOrEmpty("PatientIdentity"))
                    {
                        DataObjectList identities = patient.GetList("PatientIdentity");
                        foreach (DataObject identity in identities)
                        {
                            // Each JSON array element becomes a new child of the matching
                            // collection, in array order.
                            PATIENT_RRP_PATIENTIDENTITY ident = (PATIENT_RRP_PATIENTIDENTITY)regObject.PatientIdentity.AddNewChild();
                            ident.DocumentType = (EHR_RUS_NN5MEATU5T)GetReference("DocumentType", "EHR.EHR_RUS_NN5MEATU5T", EHR_RUS_NN5MEATU5T.siaIdEHR, identity);

                            SetAttr(ident.DocumentSeries, identity);
                            SetAttr(ident.DocumentNumber, identity);
                            SetAttr(ident.IssueDate, identity);
                            SetAttr(ident.expirationDate, identity);
                            SetAttr(ident.Issuer, identity);
                        }
                    }

                    if (!patient.IsNullOrEmpty("AddressFIAS"))
                    {
                        DataObjectList addresses = patient.GetList("AddressFIAS");
                        foreach (DataObject address in addresses)
                        {
                            PATIENT_RRP_ADDRESSFIAS adrs = (PATIENT_RRP_ADDRESSFIAS)regObject.AddressFIAS.AddNewChild();
                            SetAttr(adrs.AddressType, address);
                            adrs.Country = (EHR_RUS_O00015)GetReference("Country", "EHR.EHR_RUS_O00015", EHR_RUS_O00015.siaIdEHR, address);
                            SetAttr(adrs.RegionCode, address);
                            SetAttr(adrs.AreaCode, address);
                            SetAttr(adrs.CityCode, address);
                            SetAttr(adrs.SettlementCode, address);
                            SetAttr(adrs.LocalityCode, address);
                            SetAttr(adrs.PlanningStructureCode, address);
                            SetAttr(adrs.StreetCode, address);
                            SetAttr(adrs.HouseCode, address);
                            SetAttr(adrs.Flat, address);
                            SetAttr(adrs.ParkingCode, address);
                            SetAttr(adrs.LandPlotCode, address);
                            SetAttr(adrs.FullAddress, address);
                        }
                    }
                    SetAttr(regObject.Phone, patient);
                    SetAttr(regObject.Email, patient);

                    if (!patient.IsNullOrEmpty("SocialStatus"))
                    {
                        DataObjectList statuses = patient.GetList("SocialStatus");
                        foreach (DataObject status in statuses)
                        {
                            PATIENT_RRP_SOCIALSTATUS soc_status = (PATIENT_RRP_SOCIALSTATUS)regObject.SocialStatus.AddNewChild();
                            soc_status.SocialStatus = (EHR_RUS_ELVOVEX468)GetReference(null, "EHR.EHR_RUS_ELVOVEX468", EHR_RUS_ELVOVEX468.siaIdEHR, status);
                        }
                    }

                    regObject.Nationality = (EHR_RUS_STR470)GetReference("Nationality", "EHR.EHR_RUS_STR470", EHR_RUS_STR470.siaIdEHR, patient);
                    regObject.Education = (EHR_RUS_STR337)GetReference("Education", "EHR.EHR_RUS_STR337", EHR_RUS_STR337.siaIdEHR, patient);
                    regObject.MaritalStatus = (EHR_RUS_MPF365)GetReference("MaritalStatus", "EHR.EHR_RUS_MPF365", EHR_RUS_MPF365.siaIdEHR, patient);
                    regObject.CitizenShip = (EHR_RUS_O00015)GetReference("CitizenShip", "EHR.EHR_RUS_O00015", EHR_RUS_O00015.siaIdEHR, patient);

                    SetAttr(regObject.Workplace, patient);
                    SetAttr(regObject.WorkPosition, patient);
                    SetAttr(regObject.InvGroup, patient);

                    if (!patient.IsNullOrEmpty("Privileges"))
                    {
                        DataObjectList privs = patient.GetList("Privileges");
                        foreach (DataObject priv in privs)
                        {
                            // Privileges are matched to local BENEFITS by code. An absent code or
                            // the literal string "null" is skipped, and a code with no BENEFITS
                            // row is dropped without notice.
                            string benefitCode = priv.GetDataObject("Category").GetString("$");
                            if (benefitCode == null || benefitCode.Equals("null"))
                            {
                                continue;
                            }
                            Query query = new Query();
                            query.Top = 1;
                            query.EntityName = "AKUZ.BENEFITS";
                            query.Condition = new Criterion(BENEFITS.siaBenefitCode, new ConstOperand(benefitCode));
                            QueryResult queryResult = query.Run();

                            if (queryResult.Count >= 1)
                            {
                                // Only the first matching BENEFITS row is used, because the query
                                // is limited to one result.
                                PATIENT_RRP_PRIVILEGE priv2 = (PATIENT_RRP_PRIVILEGE)regObject.Privileges.AddNewChild();
                                priv2.Benefits = (BENEFITS)queryResult[0];
                                SetAttr(priv2.StartDate, priv);
                                SetAttr(priv2.ExpirationDate, priv);
                            }
                        }
                    }

                    if (!patient.IsNullOrEmpty("CheckResult"))
                    {
                        DataObjectList checkResults = patient.GetList("CheckResult");
                        foreach (DataObject drsult in checkResults)
                        {
                            PATIENT_RRP_CHECKRESULT check = (PATIENT_RRP_CHECKRESULT)regObject.CheckResult.AddNewChild();
                            // Type is read with GetInt directly, unlike the other attributes,
                            // which go through SetAttr.
                            check.Type.Value = drsult.GetInt("Type");
                            SetAttr(check.Result, drsult);
                        }
                    }

                    // unitedGuids are joined with "~" into one string: ["a","b"] gives "a~b~",
                    // trimmed to "a~b". The length check keeps an empty array from reaching Remove
                    // with index -1.
                    if (!patient.IsNullOrEmpty("unitedGuids"))
                    {
                        StringBuilder builder = new StringBuilder();
                        foreach (DataObject unitedGuid in patient.GetList("unitedGuids"))
                        {
                            builder.Append(((string)unitedGuid.Value).ToString());
                            builder.Append("~");
                        }
                        if (builder.Length != 0)
                        {
                            builder.Remove(builder.Length - 1, 1);
                            regObject.unitedGuids.Value = builder.ToString();
                        }
                    }

                    // These three keys are optional; SetAttr leaves each field unset when its key
                    // is absent or empty.
                    SetAttr(regObject.SnilsMissingReason, patient);
                    SetAttr(regObject.motherGuid, patient);
                    SetAttr(regObject.fatherGuid, patient);

                    processOutput[process] = regObject;
                    break;
                    #endregion

                case "RRPCreateRegistration":
                    #region CreateRegistration

                    // Builds a new PATIENT_RRP_REGISTRATION from a local PATIENT without calling
                    // the registry, attaches it to the patient's PatientRrpRequests and outputs it
                    // to the caller.
                    PATIENT patient_obj = (PATIENT)process.Object;
                    patient_obj.FetchAttributes = new PathsCollection()
                        {
                            new Path(PATIENT.sipSNILS, SNILS.siaSnilsID),
                            new Path(PATIENT.siaUniqueId),
                            new Path(PATIENT.siaLastName),
                            new Path(PATIENT.siaPreviousLastName),
                            new Path(PATIENT.siaFirstName),
                            new Path(PATIENT.siaFatherName),
                            new Path(PATIENT.siaBirthday),
                            new Path(PATIENT.sipBirthplace, BIRTHPLACE.siaName),
                            new Path(PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode),
                            new Path(PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType),
                            new Path(PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber),
                            new Path(PATIENT.sipSocialStatus, SOCIAL_STATUS.sipEhrRusElvovex468, EHR_RUS_ELVOVEX468.siaIdEHR),
                            new Path(PATIENT.sipJob, PATIENT_JOB.siaWorkPlace),
                            new Path(PATIENT.sipJob, PATIENT_JOB.siaOccupation),
                            new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.sipPatient, PATIENT.sipSex),
                            new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.sipPatient, PATIENT.siaUniqueId),
                            new Path(PATIENT.sipOmsPolicy),
                            new Path(PATIENT.sipOmsPolicy, OMS_POLICY.sichPolicyForm),
                            new Path(PATIENT.sipOmsPolicy, POLICY.siaSerial),
                            new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber),
                            new Path(PATIENT.sipOmsPolicy, POLICY.siaIssueDate),
                            new Path(PATIENT.sipOmsPolicy, POLICY.siaValidThrough),
                            new Path(PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod),
                            new Path(PATIENT.sipOmsPolicy, OMS_POLICY.sipInsurer, INSURER.siaSmoCod),
                            new Path(PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.sipBenefits, BENEFITS.siaBenefitCode),
                            new Path(PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.siaBeginDate),
                            new Path(PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.siaEndDate),
                            new Path(PATIENT.siaPlaceOfBirth),
                            new Path(PATIENT.sipEhrRusO00015),
                            new Path(PATIENT.siaDocNumber),
                            new Path(PATIENT.sipDocType, VCLib.Entities.ENUMS.siaEnumID),
                            new Path(PATIENT.siaDocSeries),
                            new Path(PATIENT.siaDocNumber),
                            new Path(PATIENT.siaDocIssueDate),
                            new Path(PATIENT.siaDocIssueOrg)
                        };
                    patient_obj.Fetch();

                    // Created in the patient's apartment and added as a child before any field is
                    // filled.
                    PATIENT_RRP_REGISTRATION register_obj = PATIENT_RRP_REGISTRATION.GetInstance(true, patient_obj.Apartment);
                    patient_obj.PatientRrpRequests.AddChild(register_obj);

                    register_obj.mcod = null;
                    // mcod comes from the process parameter, not the patient. It is looked up in
                    // EHR_RUS_MDR308 by oid and stays null when the parameter is missing or no row
                    // matches.
                    object mcod = process.GetParameterValue("mcod");

                    if (mcod != null)
                    {
                        Query query = new Query("EHR.EHR_RUS_MDR308");
                        Criteria criteria = new Criteria();
                        criteria.Add(new Criterion(EHR_RUS_MDR308.siaoid, new ConstOperand(mcod)));

                        query.Top = 1;
                        query.Condition = criteria;
                        QueryResult queryResult = query.Run();

                        if (queryResult.Count > 0)
                        {
                            register_obj.mcod = queryResult[0] as EHR_RUS_MDR308;
                        }
                    }

                    // snils is stored without separators: "123-456-789 01" becomes "12345678901".
                    // With no SNILS linked, the null-conditional makes the value null.
                    register_obj.snils.Value = patient_obj.SNILS?.SnilsID.Value.Replace("-", "").Replace(" ", "");
                    SetAttr(register_obj.guid, patient_obj.UniqueId);
                    SetAttr(register_obj.LastName, patient_obj.LastName);
                    SetAttr(register_obj.LastNameOld, patient_obj.PreviousLastName);
                    SetAttr(register_obj.FirstName, patient_obj.FirstName);
                    SetAttr(register_obj.MiddleName, patient_obj.FatherName);
                    SetAttr(register_obj.BirthDate, patient_obj.Birthday);
                    SetAttr(register_obj.BirthPlace, patient_obj.PlaceOfBirth);
                    // Sex is converted from the local enum code to the registry reference book
                    // through GetEhrProcess, keyed by entity and attribute name.
                    register_obj.Sex = GetEhrProcess.GetEhr("AKUZ.PATIENT_RRP_REGISTRATION", "Sex", patient_obj.Sex.Code.Value) as EHR_RUS_C51007;

                    if (patient_obj.OmsPolicy != null)
                    {
                        register_obj.Policy = (PATIENT_RRP_POLICY)register_obj.Apartment.GetInstance("AKUZ.PATIENT_RRP_POLICY", true);
                        // Policy form and the POLICY fields are copied through SetAttr(to, from),
                        // which copies only when the source holds a value of a compatible field
                        // type.
                        SetAttr(register_obj.Policy.PolicyType, patient_obj.OmsPolicy.PolicyForm);
                        SetAttr(register_obj.Policy.PolicySeries, ((POLICY)patient_obj.OmsPolicy).Serial);
                        SetAttr(register_obj.Policy.PolicyNumber, ((POLICY)patient_obj.OmsPolicy).Number);
                        SetAttr(register_obj.Policy.PolicyBegin, ((POLICY)patient_obj.OmsPolicy).IssueDate);
                        SetAttr(register_obj.Policy.PolicyEnd, ((POLICY)patient_obj.OmsPolicy).ValidThrough);

                        // The insurer is taken from the policy's insurance company first and from
                        // the policy itself otherwise. The back link from policy to registration
                        // is set only in these two branches.
                        if (((POLICY)patient_obj.OmsPolicy).InsuranceCompany.Insurer != null)
                        {
                            register_obj.Policy.Smo = GetEhrProcess.GetEhr("AKUZ.PATIENT_RRP_POLICY", "Smo", ((POLICY)patient_obj.OmsPolicy).InsuranceCompany.Insurer.SmoCod.Value) as EHR_RUS_MDN366;
                            register_obj.Policy.PatientRrpRegistration = register_obj;
                        }
                        else if (patient_obj.OmsPolicy.Insurer != null)
                        {
                            register_obj.Policy.Smo = GetEhrProcess.GetEhr("AKUZ.PATIENT_RRP_POLICY", "Smo", patient_obj.OmsPolicy.Insurer.SmoCod.Value) as EHR_RUS_MDN366;
                            register_obj.Policy.PatientRrpRegistration = register_obj;
                        }
                    }

                    // An identity document is added only when the patient has a document number.
                    // Its type is mapped by the GetDocTypeEhr process, whose result is cast to
                    // EHR_TYPE_MATCHING_DUL.
                    if (!patient_obj.DocNumber.IsEmpty)
                    {
                        PATIENT_RRP_PATIENTIDENTITY identity = (PATIENT_RRP_PATIENTIDENTITY)register_obj.PatientIdentity.AddNewChild();

                        Process process_ = new Process("GetDocTypeEhr");
                        process_.SetParameterValue("DocType", patient_obj.DocType.EnumID.Value);

                        EHR_TYPE_MATCHING_DUL ehrDoc = (EHR_TYPE_MATCHING_DUL)process_.Run()[process_];

                        identity.DocumentType = ehrDoc.EhrRusNn5meatu5t;

                        SetAttr(identity.DocumentSeries, patient_obj.DocSeries);
                        SetAttr(identity.DocumentNumber, patient_obj.DocNumber);
                        SetAttr(identity.IssueDate, patient_obj.DocIssueDate);
                        SetAttr(identity.Issuer, patient_obj.DocIssueOrg);
                    }

                    // Both calls read the PhoneNumbers collection. SetAttr uses the target field's
                    // name to choose: the first entry of type 3 for Phone and the first of type 4
                    // for Email.
                    SetAttr(register_obj.Phone, patient_obj.PhoneNumbers);
                    SetAttr(register_obj.Email, patient_obj.PhoneNumbers);


                    // At most one social status is added, taken from the patient's single status
                    // and only when it links to a reference-book row.
                    if (patient_obj.SocialStatus != null && patient_obj.SocialStatus.EhrRusElvovex468 != null)
                    {
                        PATIENT_RRP_SOCIALSTATUS status = (PATIENT_RRP_SOCIALSTATUS)register_obj.SocialStatus.AddNewChild();

                        int soc_status = patient_obj.SocialStatus.EhrRusElvovex468.IdEHR.Value;
                        status.SocialStatus = patient_obj.SocialStatus.EhrRusElvovex468;
                    }

                    // The citizenship reference is copied as is and may be null.
                    register_obj.CitizenShip = patient_obj.EhrRusO00015;

                    // With no Job, null is passed as the source, and SetAttr copies nothing
                    // because no type check matches.
                    SetAttr(register_obj.Workplace, patient_obj.Job?.WorkPlace);
                    SetAttr(register_obj.WorkPosition, patient_obj.Job?.Occupation);

                    // Each local benefit becomes a privilege with the same BENEFITS link and its
                    // begin and end dates.
                    if (!patient_obj.PatientBenefitss.IsNull && patient_obj.PatientBenefitss.Count > 0)
                    {
                        foreach (PATIENT_BENEFITS benefits in patient_obj.PatientBenefitss)
                        {
                            PATIENT_RRP_PRIVILEGE privilege = (PATIENT_RRP_PRIVILEGE)register_obj.Privileges.AddNewChild();
                            privilege.Benefits = benefits.Benefits;
                            SetAttr(privilege.StartDate, benefits.BeginDate);
                            SetAttr(privilege.ExpirationDate, benefits.EndDate);
                        }
                    }
                    SetAttr(register_obj.motherGuid, patient_obj.PatientParents);
                    SetAttr(register_obj.fatherGuid, patient_obj.PatientParents);

                    processOutput[process] = register_obj;
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Получение потоков холдера. 
        /// </summary>
        /// <returns> Словарь имя потока - поток. </returns>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            // The sender loop and the token cache are registered as holder threads next to those
            // from the base class.
            Dictionary<string, SafeLoopThread> threads = base.GetThreads();
            threads.Add(sendUpdateRrpThread.ThreadName, sendUpdateRrpThread);
            threads.Add(tokenCache.ThreadName, tokenCache);
            return threads;
        }

        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);

            // The client is built only once. A missing Url is only traced here; Prepare then
            // throws for every process. MaxTimeout is 5000 milliseconds per request.
            if (restClient == null)
            {
                string url = CI.GetParameterValue("Url");
                if (string.IsNullOrEmpty(url))
                {
                    TraceWrapper.WriteLine("RRPSevastopolHolder: Отсутствует или пуст параметр холдера \"Url\"");
                }
                else
                {
                    RestClientOptions options = new RestClientOptions(url)
                    {
                        MaxTimeout = 5000
                    };
                    restClient = new RestClient(options);
                }
            }
    
            tokenCache.Start();

            // Created signaled so the first caller of TryGetToken passes WaitOne at once.
            autoResetEvent = new AutoResetEvent(true);
            sendUpdateRrpThread.Start();
        }

        protected override void OnStop()
        {
            // Setting the event lets any thread waiting in TryGetToken go on while the holder
            // stops. The client is disposed after the base stop.
            autoResetEvent.Set();
            base.OnStop();

            restClient?.Dispose();
            restClient = null;
        }

        /// <summary>
        /// Записывает в строковый путь ссылки из объекта EHR
        /// </summary>
        /// <param name="name">Название</param>
        /// <param name="ehr">Ссылка EHR</param>
        /// <param name="stringBuilder">Путь в строковом виде</param>
        private void SetReference(string name, EHRDataObject ehr, StringBuilder stringBuilder, bool isId = true)
        {
            // Inserts at index 1, so the builder must already start with a one-character opener
            // such as "{" or "[". The fragment ends in a comma and goes before what was there.
            // With a name it writes "\"Sex\": {\"@version\": \"<CurrVersion>\", \"$\":
            // \"<IdEHR>\"},". A null ehr writes nothing.
            if (ehr == null)
            {
                return;
            }

            // A null name writes a bare object for use as an array element, as for SocialStatus.
            // With isId false, CodeEHR replaces IdEHR; every call here uses the default.
            if (name == null)
            {
                stringBuilder.Insert(1, $"{{\"@version\": \"{((EHR_RUS_REF_BOOKS)ehr.GetAttribute(new StepString("EhrRusRefBooks"))).CurrVersion.Value}\", \"$\": \"{(isId ? ehr.GetAttributeAsString(new StepString("IdEHR")) : ehr.GetAttribute(new StepString("CodeEHR")))}\"}},");
                return;
            }

            stringBuilder.Insert(1, $"\"{name}\": {{\"@version\": \"{((EHR_RUS_REF_BOOKS)ehr.GetAttribute(new StepString("EhrRusRefBooks"))).CurrVersion.Value}\", \"$\": \"{(isId ? ehr.GetAttributeAsString(new StepString("IdEHR")) : ehr.GetAttribute(new StepString("CodeEHR")))}\"}},");
        }

        /// <summary>
        /// Записывает в строковый путь ссылки
        /// </summary>
        /// <param name="name">Название</param>
        /// <param name="version">Версия справочника</param>
        /// <param name="value">Значение</param>
        /// <param name="stringBuilder">Путь в строковом виде</param>
        private void SetReferenceRegional(string name, string version, object value, StringBuilder stringBuilder)
        {
            // Same shape as SetReference, but the version is the given string, not a reference
            // book's current version. A null value writes nothing, so optional codes drop out of
            // the JSON. Name "InvGroup", version "1.0" and value 2 give "\"InvGroup\":
            // {\"@version\": \"1.0\", \"$\": \"2\"},".
            if (value == null)
            {
                return;
            }

            string valueToInsert;
            if (value is string)
            {
                valueToInsert = value as string;
            }
            else
            {
                valueToInsert = value.ToString();
            }

            stringBuilder.Insert(1, "\"" + name + "\": {\"@version\": \"" + version + "\", \"$\": \"" + valueToInsert + "\"},");
        }

        /// <summary>
        /// Полчает атрибут AKUZ из объекта DataObject SDprocessing
        /// </summary>
        /// <param name="field">Атрибут AKUZ</param>
        /// <param name="obj">Объект DataObject SDProcessing</param>
        private void SetAttr(ObjectField_ field, VCLib.SDProcessing.DataObject obj)
        {
            // The JSON key is the field's description name, so entity attribute names must match
            // the registry's property names. A missing or empty key leaves the field untouched.
            if (obj.IsNullOrEmpty(field.Description.Name))
            {
                return;
            }

            // String and Guid values are read directly. Dates go through DateTime.Parse, which
            // throws on a string it cannot parse.
            if (field is StringField)
            {
                field.Value = obj.GetString(field.Description.Name);
            }

            if (field is GuidField)
            {
                field.Value = obj.GetGuid(field.Description.Name);
            }

            if (field is DateTimeField)
            {
                field.Value = DateTime.Parse(obj.GetString(field.Description.Name));
            }

            // Choice values arrive as {"@version","$"} objects. "$" is parsed as an int, and a
            // non-numeric value leaves the field unchanged. {"AddressType": {"@version": "1.0",
            // "$": "2"}} sets the field to 2.
            if (field is ChoiceField choice_field)
            {
                int field_value;
                if (int.TryParse(obj.GetDataObject(field.Description.Name).GetString("$"), out field_value))
                {
                    choice_field.Value = field_value;
                }
            }
        }

        /// <summary>
        /// Передает данные из одного атрибута AKUZ в другой
        /// </summary>
        /// <param name="from">Откуда</param>
        /// <param name="to">Куда</param>
        private void SetAttr(ObjectField_ to, ObjectField_ from)
        {
            // Copies only when the source has a value and the pair of types is handled below:
            // string to string, string to guid, date to date, phone list to string, choice to
            // choice, and numeric string to choice. Guid.Parse throws on malformed text. Any other
            // pair leaves the target as it was.
            if (to is StringField)
            {
                StringField stringField = from as StringField;

                if (stringField != null && !stringField.IsEmpty)
                {
                    to.Value = from.Value;
                }
            }

            if (to is GuidField)
            {
                StringField stringField = from as StringField;

                if (stringField != null && !stringField.IsEmpty)
                {
                    to.Value = Guid.Parse(stringField.Value);
                }
            }

            if (to is DateTimeField && from is DateTimeField && !from.IsNull)
            {
                to.Value = from.Value;
            }

            // A StringField target can also be filled from a PHONE_NUMBER child list. The target's
            // description name picks the entry, and the first entry with the right type and a
            // non-empty number wins.
            if (to is StringField)
            {
                if (from is ChildList patientPhones && !patientPhones.IsNull && patientPhones.Count > 0)
                {
                    if (to.Description.Name == "Phone")
                    {
                        foreach (PHONE_NUMBER phoneNumber in patientPhones)
                        {
                            if (phoneNumber.PhoneType.Value == 3 && !phoneNumber.Number.IsEmpty)
                            {
                                string number = phoneNumber.Number.Value;
                                // The number is non-empty here, so indexing the first character is
                                // valid. A leading "8" or "+7" is removed, then hyphens and
                                // parentheses: "8(978)123-45-67" becomes "9781234567", and
                                // "+7(978)123-45-67" gives the same.
                                if (number[0] == '8')
                                {
                                    number = number.Remove(0, 1);
                                }
                                if (number.Length > 2 && number[0] == '+' && number[1] == '7')
                                {
                                    number = number.Remove(0, 2);
                                }
                                to.Value = number.Replace("-", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty);
                                return;
                            }
                        }
                    }

                    if (to.Description.Name == "Email")
                    {
                        foreach (PHONE_NUMBER phoneNumber in patientPhones)
                        {
                            if (phoneNumber.PhoneType.Value == 4 && !phoneNumber.Number.IsEmpty)
                            {
                                to.Value = phoneNumber.Number.Value;
                                return;
                            }
                        }
                    }
                }
            }

            // A ChoiceField target takes a choice value directly when the source is a non-null
            // choice.
            if (to is ChoiceField)
            {
                if (from is ChoiceField choiceField && !choiceField.IsNull)
                {
                    to.Value = from.Value;
                }
            }

            // Otherwise a string source is parsed as an int, and a non-numeric string is ignored.
            if (to is ChoiceField)
            {
                if (from is StringField stringField && !stringField.IsNull)
                {
                    if (int.TryParse(stringField.Value, out int result))
                    {
                        to.Value = result;
                    }
                }
            }
        }

        /// <summary>
        /// Позволяет получить экземпляр нужного объекта AKUZ
        /// </summary>
        private BaseObject GetReference(string name, string entity, StepString step, VCLib.SDProcessing.DataObject obj)
        {
            // A null name means obj itself is the {"@version","$"} object, as for array elements;
            // otherwise a missing named property returns null. "$" goes through int.Parse, so a
            // non-numeric code throws. At most one row of the entity whose step attribute equals
            // the code is returned, or null.
            if (name == null || !obj.IsNullOrEmpty(name))
            {
                int value;
                if (name != null)
                {
                    value = int.Parse(obj.GetDataObject(name).GetString("$"));
                }
                else
                {
                    value = int.Parse(obj.GetString("$"));
                }

                Query query = new Query(entity, new Criterion(step, new ConstOperand(value)));
                query.Top = 1;
                QueryResult result = query.Run();

                if (result.Count > 0)
                {
                    return result[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Получает access_token из РРП
        /// </summary>
        /// <param name="username">Имя пользователя</param>
        /// <param name="password">Пароль</param>
        /// <param name="token">access_token</param>
        /// <param name="removeTime">Время, до которого токен действует</param>
        private bool TryAuthorization(string username, string password, out string token, out DateTime removeTime)
        {
            // Posts {"username","password"} as JSON to /auth. When logging is on, only the
            // username and the status code are written to the trace.
            RestRequest request = new RestRequest("/auth", Method.Post);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept-Charset", "utf-8");
            VCLib.SDProcessing.DataObject data = DataObject.GetNewInstance("requestBody");
            data.SetString("username", username);
            data.SetString("password", password);
            string json = data.SerializeToJson(false);
            request.AddParameter("application/json", json, ParameterType.RequestBody);
            RestResponse response = restClient.Execute(request);
            if (RRPIntegrationLog.Enabled)
            {
                TraceWrapper.WriteLine($"Логирование запроса - Request: username={username}", RRPIntegrationLog.DisplayName + ".AuthorizationRequest");
                TraceWrapper.WriteLine($"Логирование ответа - Responce Status: {response.StatusCode}", RRPIntegrationLog.DisplayName + ".AuthorizationResponse");
            }
            // An empty body throws. A body without access_token returns false with an empty token
            // and DateTime.MinValue.
            if (string.IsNullOrEmpty(response.Content))
            {
                throw new Exception("Сервис отправил пустой ответ.");
            }
            VCLib.SDProcessing.DataObject result = DataObject.GetFromJson(response.Content);
            if (result.IsNullOrEmpty("access_token"))
            {
                token = "";
                removeTime = DateTime.MinValue;
                return false;
            }
            token = result.GetString("access_token");
            // Expiry is local time plus expires_in seconds. A reply with expires_in 3600 received
            // at 10:00 gives 11:00, which TryGetToken passes to the cache as the removal time.
            removeTime = DateTime.Now + new TimeSpan(0, 0, result.GetInt("expires_in"));
            return true;
        }

        /// <summary>
        /// Получает токен из кэша 
        /// </summary>
        /// <param name="username">Имя пользователя</param>
        /// <param name="password">Пароль</param>
        /// <param name="url">Ссылка</param>
        /// <param name="token">Токен</param>
        /// <returns>Получилось ли получить токен</returns>
        private bool TryGetToken(string username, string password, string url, out string token)
        {
            // Double-checked lookup. A cached token returns at once. Otherwise the event lets one
            // thread in at a time, and that thread checks the cache again because another thread
            // may have authorized while it waited.
            if (tokenCache.TryGetValue(username, out token))
            {
                return true;
            }

            bool result = false;
            autoResetEvent.WaitOne();
            try
            {
                if (tokenCache.TryGetValue(username, out token))
                {
                    // The early return sets the event here and again in the finally block. An
                    // AutoResetEvent that is already signaled stays signaled, so the second Set
                    // changes nothing.
                    autoResetEvent.Set();
                    return true;
                }

                // Up to two authorization attempts are made. A first failure leads to a second
                // pass whether or not logging is on, since the failure branch does not break.
                // Success returns true only if the cache accepts the token.
                for (int i = 0; i < 2; i++)
                {
                    if (!TryAuthorization(username, password, out token, out DateTime removeTime))
                    {
                        if (i == 0)
                        {
                            if (RRPIntegrationLog.Enabled)
                            {
                                TraceWrapper.WriteLine("Не удалось авторизоваться в первый раз.", RRPIntegrationLog.DisplayName);
                                continue;
                            }
                        }
                        if (RRPIntegrationLog.Enabled)
                        {
                            TraceWrapper.WriteLine("Дважды не удалось авторизоваться.", RRPIntegrationLog.DisplayName);
                        }
                        result = false;
                    }
                    else
                    {
                        if (!tokenCache.TryAdd(username, token, removeTime))
                        {
                            result = false;
                            break;
                        }
                        result = true;
                        break;
                    }
                }
            }
            finally
            {
                autoResetEvent.Set();
            }
            return result;
        }

        /// <summary>
        /// Отправляет запрос в РРП и возвращает результат
        /// </summary>
        /// <param name="token">Токен</param>
        /// <param name="isPublish">Тип запроса - 0 - search, 1 - publish</param>
        /// <param name="parameters">Строка параметров в зависимости от isPublish</param>
        /// <returns>Результат</returns>
        private string GetResponse(string token, bool isPublish, string parameters)
        {
            // Search requests are GETs with the parameters appended to the path; they start with
            // "/" or "?", e.g. ".../patient/search/{guid}" or ".../patient/search?snils=…".
            // Publish requests POST the parameters as the JSON body. The token is always sent as a
            // Bearer header.
            string resource;
            string urlPostfix;
            if (isPublish)
            {
                resource = @"/IEMKRegionalService/services/patient/publish";
                urlPostfix = ".Publish";
            }
            else
            {
                resource = @"/IEMKRegionalService/services/patient/search" + parameters;
                urlPostfix = ".Search";
            }
            Method method = isPublish ? Method.Post : Method.Get;
            RestRequest request = new RestRequest(resource, method);
            if (method != Method.Get)
            {
                request.AddHeader("Content-Type", "application/json");
            }
            request.AddHeader("Accept-Charset", "utf-8");
            request.AddHeader("Authorization", $"Bearer {token}");
            if (isPublish)
            {
                request.AddParameter("application/json", parameters, ParameterType.RequestBody);
            }
            // By default RestSharp's Execute reports HTTP and transport errors in the response
            // instead of throwing. The caller receives whatever Content came back, possibly empty,
            // and must interpret it.
            RestResponse response = restClient.Execute(request);

            // urlPostfix makes the log category end in SearchRequest or PublishRequest, with
            // matching Response names. Request bodies are logged only for publish.
            if (RRPIntegrationLog.Enabled)
            {
                if (isPublish)
                    TraceWrapper.WriteLine($"Логирование запроса - Request URL: {restClient.Options.BaseUrl}{resource} - Request content: {parameters}", RRPIntegrationLog.DisplayName + $"{urlPostfix}Request");
                else
                    TraceWrapper.WriteLine($"Логирование запроса - Request URL: {restClient.Options.BaseUrl}{resource}", RRPIntegrationLog.DisplayName + $"{urlPostfix}Request");
                TraceWrapper.WriteLine($"Логирование ответа - Responce Content: {response.Content}", RRPIntegrationLog.DisplayName + $"{urlPostfix}Response");
            }

            return response.Content;
        }

        #region Threads
        /// <summary>
        /// Поток отправки в РРП ещё не отправленных регистраций пациентов
        /// </summary>
        private class SendUpdateRrpThread : SafeLoopThread
        {
            /// <summary>
            /// The thread keeps only this back reference and reads the holder's Count and TimeOut
            /// parameters through it on every pass.
            /// </summary>
            private RRPSevastopolHolder _holder;

            public SendUpdateRrpThread(RRPSevastopolHolder holder) : base("SendUpdateRrpThread")
            {
                _holder = holder;
            }

            /// <summary>
            /// Defaults of 100 objects per batch and 1 minute between batches stay in force when
            /// reading the parameters throws.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                int count = 100;
                int timeOut = 1;

                try
                {
                    count = _holder.CI.GetParameterValueInt("Count", 100);
                    timeOut = _holder.CI.GetParameterValueInt("TimeOut", 1);
                    // Runs inside its own ApartmentContext. Each selected object goes through a
                    // new process named RRPPatientRegistration, the name handled in Prepare.
                    using (new ApartmentContext(true))
                    {
                        Query query = new Query() { EntityName = "AKUZ.PATIENT_RRP_REGISTRATION" };
                        query.Top = count;
                        // RequestTime is set on success (by Prepare) and on failure (by the catch
                        // below), so this loop tries each registration once and then it drops out
                        // of the query.
                        query.Condition = new Criterion(
                            new Path(PATIENT_RRP_REQUEST.siaRequestTime), new ConstOperand(null));
                        foreach (PATIENT_RRP_REGISTRATION obj in query.Run())
                        {
                            Process process = new Process("RRPPatientRegistration", obj);
                            try
                            {
                                // On success, the guid returned by the process is written to the
                                // object.
                                var result = (Guid)process.Run()[process];
                                obj.guid.Value = result;
                            }
                            catch (Exception exc)
                            {
                                TraceWrapper.WriteLine(exc.Message, RRPSevastopolHolder.RRPIntegrationLog.DisplayName + "RRPIntegrationLog.SaveNotifyRequest");
                                // A failure is recorded by saving the current time, with the
                                // exception message stored as ResponseJson.
                                obj.RequestTime.Value = DateTime.Now;
                                obj.ResponseJson.Value = exc.Message;
                                obj.Save();
                            }
                            TraceWrapper.WriteLine("Данные о пациенте успешно обновлены.", RRPSevastopolHolder.RRPIntegrationLog.DisplayName + "RRPIntegrationLog.SaveNotifyRequest");
                        }
                    }

                    // The interval is limited to 1 to 1440 minutes; values outside that range fall
                    // back to 1.
                    if (timeOut < 1 || timeOut > 1440)
                        timeOut = 1;
                }
                catch (Exception exc)
                {
                    TraceWrapper.WriteLine(exc.Message + ", " + RRPSevastopolHolder.RRPIntegrationLog?.DisplayName + "RRPIntegrationLog.SaveNotifyRequest", "SendUpdateRrpThread");
                }

                timeout = TimeSpan.FromMinutes(timeOut);
                return true;
            }
        }

        #endregion
    }


    #endregion
}
