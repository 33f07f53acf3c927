/*
 * Builds FHIR Organization resources from LPU_MAIN, BRANCH and DIVISION objects, pushes POST
 * records of one LPU_MAIN to a remote server as FHIR batch bundles, and polls a MongoDB collection
 * for Task bundles. OrganizationHelper assembles each Organization from identifier, name, address
 * and, for branches and divisions, a PartOf link to the owning LPU_MAIN. Its Make*Paths methods
 * list exactly the attributes those builders read for each kind of object.
 * SendPractitionersBatchToRis pages through POSTs 100 at a time and uses the shared _prKeysList to
 * skip posts already handled, clearing it when done. GetDiagnosticReportLoopThread repeatedly
 * reads Mongo bundles whose Task status is Completed or Error and passes them to the save methods,
 * while _sendedSamplesSet remembers samples already marked Sended.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Threading;
using Hl7.Fhir.Model;
using Hl7.Fhir.Serialization;
using MongoDB.Bson;
using MongoDB.Driver;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using VCLib.Common;
using HumanName = Hl7.Fhir.Model.HumanName;

namespace AKUZ.Server.Holders
{
    internal partial class CamiRTIntegrationHolder : HolderBase
    {
        /// <summary>
        /// Класс с методами преобразованием МО и их подразделений в ресурс FHIR Organization
        /// </summary>
        internal static class OrganizationHelper
        {
            /// <summary>
            /// Формирование ресурса FHIR Server организации на основе МО, филиала или подразделения
            /// </summary>
            /// <param name="org">объект класса LPU_MAIN|BRANCH|DIVISION</param>
            /// <returns>FHIR ресурс (тип Organization)</returns>
            public static Organization MakeOrganization(BaseObject org)
            {
                Organization result = new Organization();
                // Two identifiers are set: a usual one made of _identifierSystem and the object's
                // primary key prefixed with _urnUuid, and the official OID identifier from
                // MakeIdentifier.
                result.Identifier = new System.Collections.Generic.List<Hl7.Fhir.Model.Identifier>() {
                new Hl7.Fhir.Model.Identifier() { Use = Hl7.Fhir.Model.Identifier.IdentifierUse.Usual, System = _identifierSystem, Value = _urnUuid + org.PrimaryKeyAsString },
                 MakeIdentifier(org)
                };
                result.Active = true;
                result.Name = MakeOrganizationName(org);
                result.Address = MakeAddress(org);
                // Only branches and divisions get PartOf. A branch points to its own LpuMain, and
                // a division points to the LpuMain of its Branch.
                if (!(org is LPU_MAIN))
                {
                    LPU_MAIN lpu;
                    if (org is BRANCH branch) lpu = branch.LpuMain;
                    else lpu = (org as DIVISION).Branch.LpuMain;
                    // The parent is referenced through its official OID identifier, built the same
                    // way as the LPU_MAIN's own, rather than through a resource id.
                    result.PartOf = new Hl7.Fhir.Model.ResourceReference()
                    {
                        Type = "Organization",
                        Identifier = MakeIdentifier(lpu)
                    };
                }

                // The same single coded type is written whatever the kind of org, so an LPU_MAIN,
                // a branch and a division differ here only in identifier, name, address and
                // PartOf.
                result.Type = new System.Collections.Generic.List<CodeableConcept>() {
                    new CodeableConcept("urn:oid:1.2.643.5.1.13.13.99.2.806","2","МО", "2 МО")
                };
                return result;
            }

            /// <summary>
            /// Формирует ресурс Identifier по данным организации
            /// </summary>
            /// <param name="org">объект МО |филиала | подразделения</param>
            /// <returns>возвращает элемент Identifier с соответствующим oid-ом организации</returns>
            public static Hl7.Fhir.Model.Identifier MakeIdentifier(BaseObject org)
            {
                // Both values stay empty for an object that is none of the three types. In that
                // case the returned identifier carries only the _urnOid prefix in System and
                // Value.
                string oidSystem = string.Empty;
                string oidValue = string.Empty;


                if (org is LPU_MAIN lpuMain)
                {
                    oidSystem = "1.2.643.5.1.13.13.11.1461";
                    // The ?. yields null when no linked record exists. Concatenating null at the
                    // return leaves Value as the bare _urnOid prefix.
                    oidValue = lpuMain.EhrRusMdr308?.oid.Value;

                }
                else
                {
                    if (org is BRANCH branch)
                    {
                        // Branches and divisions share one OID system and differ only in which
                        // linked record supplies CodeEHR.
                        oidSystem = "1.2.643.5.1.13.13.99.2.114";
                        oidValue = branch.EhrRusBr9ap1s2qb?.CodeEHR.Value;
                    }
                    else
                    {
                        if (org is DIVISION division)
                        {
                            oidSystem = "1.2.643.5.1.13.13.99.2.114";
                            oidValue = division.EhrRusBr9ap1s2qb?.CodeEHR.Value;
                        }
                    }
                }
                // System and Value both get the _urnOid prefix, so the code value is written as a
                // URN too.
                return new Hl7.Fhir.Model.Identifier()
                {
                    Use = Hl7.Fhir.Model.Identifier.IdentifierUse.Official,
                    System = _urnOid + oidSystem,
                    Value = _urnOid + oidValue
                };
            }

            /// <summary>
            /// Формирует ресурс Address по данным организации 
            /// </summary>
            /// <param name="org">МО|филиал|подрзделение</param>
            /// <returns>ресурс FHIR Address</returns>
            public static System.Collections.Generic.List<Hl7.Fhir.Model.Address> MakeAddress(BaseObject org)
            {
                // Each accepted branch below fills all three values; any object that fails its
                // branch's checks gets null instead of a list.
                string adrString = string.Empty, soato = string.Empty, postalCode = string.Empty;
                // An LPU_MAIN needs both a non-empty AddressString and a linked Address. Otherwise
                // control falls through the BRANCH and DIVISION tests, which it cannot pass, and
                // the method returns null.
                if (org is LPU_MAIN lpu && !lpu.AddressString.IsEmpty && lpu.Address != null)
                {
                    adrString = lpu.AddressString.Value;
                    // Only the last two characters of RajonCode are kept, e.g. "12345" gives "45".
                    // A code shorter than two characters makes Substring throw
                    // ArgumentOutOfRangeException.
                    soato = lpu.RajonCode.Value.Substring(lpu.RajonCode.Value.Length - 2);
                    // When the Address has no ZIP code, the postal code falls back to the ZIP code
                    // of its City.
                    postalCode = lpu.Address.ZIPCode.IsEmpty ? lpu.Address.City.ZIPCode.Value : lpu.Address.ZIPCode.Value;
                }
                else
                {
                    if (org is BRANCH branch && !branch.AddressString.IsEmpty && branch.Address != null)
                    {
                        adrString = branch.AddressString.Value;
                        // A branch has no region code of its own, so the one from its LpuMain is
                        // used.
                        soato = branch.LpuMain.RajonCode.Value.Substring(branch.LpuMain.RajonCode.Value.Length - 2);
                        postalCode = branch.Address.ZIPCode.IsEmpty ? branch.Address.City.ZIPCode.Value : branch.Address.ZIPCode.Value;
                    }
                    else
                    {
                        // A division needs a branch address. Its own address is used when set,
                        // and the branch address is used when it is empty.
                        if (org is DIVISION division && !division.Branch.AddressString.IsEmpty && division.Branch.Address != null)
                        {
                            adrString = division.Adress.IsEmpty ? division.Branch.AddressString.Value : division.Adress.Value;
                            // The region code comes through Branch.LpuMain. The postal code always
                            // comes from the branch address, even when the division's own Adress
                            // text was chosen above.
                            soato = division.Branch.LpuMain.RajonCode.Value.Substring(division.Branch.LpuMain.RajonCode.Value.Length - 2);
                            postalCode = division.Branch.Address.ZIPCode.IsEmpty ? division.Branch.Address.City.ZIPCode.Value : division.Branch.Address.ZIPCode.Value;
                        }
                        else
                        {
                            // A null list leaves Organization.Address null in MakeOrganization.
                            return null;
                        }
                    }
                }
                return new System.Collections.Generic.List<Hl7.Fhir.Model.Address>()
                {
                    new Hl7.Fhir.Model.Address()
                    {
                        // Exactly one postal-type address is produced, and the two-character
                        // region suffix is carried in State.
                        Type = Hl7.Fhir.Model.Address.AddressType.Postal,
                        Text = adrString,
                        PostalCode = postalCode,
                        State = soato
                    }
                };
            }

            /// <summary>
            /// Возвращает название организации (МО | филиал | подразделение)
            /// </summary>
            /// <param name="org">объект МО | филиал | подразделение</param>
            public static string MakeOrganizationName(BaseObject org)
            {
                // The name is read through the generic field collection by the key "Name". The
                // as-cast yields null when the field value is not a string.
                return org.Fields["Name"].Value as string;
            }

            /// <summary>
            /// These are the attributes MakeOrganization reads for an LPU_MAIN: the name, address
            /// string, region code, OID link, and the address and city ZIP codes. A query loading
            /// LPU_MAIN objects for conversion should request these paths.
            /// </summary>
            public static PathsCollection MakeLpuPaths()
            {
                PathsCollection paths = new PathsCollection();
                paths.Add(LPU_MAIN.siaName);
                paths.Add(LPU_MAIN.siaAddressString);
                paths.Add(LPU_MAIN.siaRajonCode);
                paths.Add(new Path(LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
                paths.Add(new Path(LPU_MAIN.silAddress, ADDRESS.siaZIPCode));
                paths.Add(new Path(LPU_MAIN.silAddress, ADDRESS.sipCity, CITY.siaZIPCode));
                return paths;
            }

            /// <summary>
            /// Besides its own fields, a branch needs the LpuMain region code for the address and
            /// the LpuMain OID for the PartOf identifier.
            /// </summary>
            public static PathsCollection MakeBranchPaths()
            {
                PathsCollection paths = new PathsCollection();
                paths.Add(BRANCH.siaName);
                paths.Add(BRANCH.siaAddressString);
                paths.Add(new Path(BRANCH.sipLpuMain, LPU_MAIN.siaRajonCode));
                paths.Add(new Path(BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
                paths.Add(new Path(BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                paths.Add(new Path(BRANCH.silAddress, ADDRESS.siaZIPCode));
                paths.Add(new Path(BRANCH.silAddress, ADDRESS.sipCity, CITY.siaZIPCode));
                return paths;
            }

            /// <summary>
            /// A division reaches most of its data through Branch: the fallback address text, both
            /// ZIP codes, and, via Branch.LpuMain, the region code and the OID used by PartOf.
            /// </summary>
            public static PathsCollection MakeDivisionPaths()
            {
                PathsCollection paths = new PathsCollection();
                paths.Add(DIVISION.siaName);
                paths.Add(new Path(DIVISION.siaAdress));
                paths.Add(new Path(DIVISION.sipBranch, BRANCH.siaAddressString));
                paths.Add(new Path(DIVISION.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                paths.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaRajonCode));
                paths.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
                paths.Add(new Path(DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                paths.Add(new Path(DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.siaZIPCode));
                paths.Add(new Path(DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.sipCity, CITY.siaZIPCode));
                return paths;
            }
        }

        /// <summary>
        /// Основной цикл треда в котором происходит выборка ресурсов POST и выполняет их выгрузку на сервер CAMI. Формат передачи ресурсов - Fhir Bundle.
        /// </summary>
        private partial class SendResourcesToRisLoopThread : SafeLoopThread
        {
            /// <summary>
            /// Формирует списка ресурсов POST для определенной МО, кладет их в Bundle и выгружает в SFHIR.
            /// </summary>
            /// <param name="lpuMain">Объект МО</param>
            private void SendPractitionersBatchToRis(LPU_MAIN lpuMain)
            {
                // Each pass fetches at most 100 POSTs. The loop stops after a page with fewer than
                // 100 rows or with no rows.
                bool iterated = true;
                while (iterated)
                {
                    Criteria criteria = new Criteria();
                    // The Permission value combined with 2048 by bitwise AND must equal 2048, so
                    // only posts whose Permission has that flag set are selected.
                    criteria.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE.sichPermission), Operand2 = new ChoiceOperand(2048, "AKUZ.RESOURCE", "Permission") },
                        new ChoiceOperand(2048, "AKUZ.RESOURCE", "Permission")));
                    // Limits the posts to those whose division belongs, through its branch, to the
                    // given lpuMain.
                    criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(lpuMain, null)));
                    criteria.Add(new Criterion(new Path(POST.sipEhrRusLS9R0Q4VR4), new ConstOperand(null), true));
                    criteria.Add(new Criterion(new Path(POST.sipEhrRus7pjsam6gjm), new ConstOperand(null), true));
                    criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb), new ConstOperand(null), true));

                    // The page size of 100 must match the queryResult.Count < 100 check below, or
                    // the loop will stop too early or make an extra pass.
                    Query query = new Query() { Top = 100, EntityName = "AKUZ.POST", Condition = criteria };
                    // These return attributes preload the worker's personal data, the two linked
                    // EHR records and the division's codes for each POST row, so building the
                    // resources does not need to load each link separately.
                    PathsCollection paths = new PathsCollection();
                    paths.Add(RESOURCE.siaDateBegin);
                    paths.Add(RESOURCE.siaDateEnd);
                    paths.Add(new Path(POST.sipWorker, WORKER.siaFIO));
                    paths.Add(new Path(POST.sipWorker, WORKER.siaLastName));
                    paths.Add(new Path(POST.sipWorker, WORKER.siaFirstName));
                    paths.Add(new Path(POST.sipWorker, WORKER.siaFatherName));
                    paths.Add(new Path(POST.sipWorker, WORKER.sipSex, VCLib.Entities.ENUMS.siaCode));
                    paths.Add(new Path(POST.sipWorker, WORKER.siaBirthday));
                    paths.Add(new Path(POST.sipWorker, WORKER.siaSnils));
                    paths.Add(new Path(POST.sipWorker, WORKER.siaIsRedundant));

                    paths.Add(new Path(POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.sipEhrRusRefBooks, EHR.Entities.EHR_RUS_REF_BOOKS.siaOID));
                    paths.Add(new Path(POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR));
                    paths.Add(new Path(POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaNameEHR));

                    paths.Add(new Path(POST.sipEhrRusLS9R0Q4VR4, EHR.Entities.EHR_RUS_LS9R0Q4VR4.sipEhrRusRefBooks, EHR.Entities.EHR_RUS_REF_BOOKS.siaOID));
                    paths.Add(new Path(POST.sipEhrRusLS9R0Q4VR4, EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR));
                    paths.Add(new Path(POST.sipEhrRusLS9R0Q4VR4, EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaNameEHR));

                    paths.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                    paths.Add(new Path(RESOURCE.sipDivision, DIVISION.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                    paths.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));

                    query.ReturnAttributes = paths;

                    //workaround для прокидывания фильтра для POST-ов.
                    //Если в Criteria положить список, то метод ToQueryText вернет список полей в скобках, что в sql-е
                    //будет равносильно объединению условий operator OR, что приведет к выборке всех ресурсов в POST.
                    //Чтобы однородные условия были объеденины через IN а не OR нужно положить в условие LexemList
                    // Criterion.Operand2 = LexemList.
                    if (_prKeysList.Count > 0)
                    {
                        // The query has no offset. Filtering on the keys collected so far is
                        // therefore what moves each later pass on to new rows instead of the same
                        // first 100.
                        LexemList keys = new LexemList(_prKeysList.Select(x => new ConstOperand(x)));
                        criteria.Add(new Criterion(new Path(RESOURCE.siaResourceID), keys, CriterionOperator.In, true));
                    }

                    QueryResult queryResult = query.Run();
                    if (queryResult.Count > 0)
                    {
                        // The start message is written only on the first page, while no keys have
                        // been collected yet.
                        if (_prKeysList.Count == 0) WriteCamiHolderInformation("Отправка данных о врачах от МО: " + lpuMain.DisplayName, nameof(CamiRTIntegrationHolder));

                        // Practitioners and practitioner roles go out in two separate batch
                        // bundles. Each bundle gets a fresh GUID id with the _urnUuid prefix.
                        Bundle practitionerBundle = new Bundle()
                        {
                            Id = _urnUuid + System.Guid.NewGuid().ToString(),
                            Type = Bundle.BundleType.Batch,
                            Meta = new Meta()
                            {
                                LastUpdated = LocalConfiguration.GetDateTime()
                            }
                        };

                        Bundle practitionerRoleBundle = new Bundle()
                        {
                            Id = _urnUuid + System.Guid.NewGuid().ToString(),
                            Type = Bundle.BundleType.Batch,
                            Meta = new Meta()
                            {
                                LastUpdated = LocalConfiguration.GetDateTime()
                            }
                        };
                        foreach (POST post in queryResult)
                        {
                            // The key is recorded before any send, so a post is excluded from
                            // later pages even if its bundle then fails to send.
                            _prKeysList.Add(post.PrimaryKeyAsString);
                            practitionerBundle.Entry.Add(AddComponentToBundle(CreatePractitioner(post.Worker), post.Worker.PrimaryKeyAsString));
                            practitionerRoleBundle.Entry.Add(AddComponentToBundle(CreatePractitionerRole(post), post.PrimaryKeyAsString));
                        }

                        // The role bundle is sent only when the practitioner bundle returns
                        // exactly 200 OK. Any other status, including other 2xx codes, is logged
                        // as a failure and the roles are skipped. These posts are not retried in
                        // this call.
                        if (_camiRTIntegrationHolder.SendBundleWithAuthorization(practitionerBundle).StatusCode == HttpStatusCode.OK)
                        {
                            WriteCamiHolderInformation($"Пакет {nameof(Practitioner)} {queryResult.Count} шт. успешно отправлен.", nameof(CamiRTIntegrationHolder));
                            if (_camiRTIntegrationHolder.SendBundleWithAuthorization(practitionerRoleBundle).StatusCode == HttpStatusCode.OK)
                            {
                                WriteCamiHolderInformation($"Пакет {nameof(PractitionerRole)} {queryResult.Count} шт. успешно отправлен.", nameof(CamiRTIntegrationHolder));
                            }
                            else
                            {
                                WriteCamiHolderInformation($"Не удалось отправить пакет {nameof(PractitionerRole)} {queryResult.Count} шт.", nameof(CamiRTIntegrationHolder));
                            }
                        }
                        else
                        {
                            WriteCamiHolderInformation($"Не удалось отправить пакет {nameof(Practitioner)} {queryResult.Count} шт.", nameof(CamiRTIntegrationHolder));
                        }

                        // A short page means no more matching posts remain. A full page of 100
                        // triggers another pass.
                        if (queryResult.Count < 100)
                        {
                            iterated = false;
                        }
                        continue;
                    }
                    iterated = false;
                }
                // _prKeysList persists between calls, so it is emptied here to let the next call
                // for this or another LPU_MAIN start with no exclusions.
                if (_prKeysList.Count > 0)
                {
                    _prKeysList.Clear();
                }
            }
        }

        /// <summary>
        /// Проверяет статус объекта в FHIR на сервере SFHIR
        /// </summary>
        private partial class GetDiagnosticReportLoopThread : SafeLoopThread
        {
            /// <summary>
            /// Business status codes are compared case-sensitively, both in the Mongo filter and in
            /// the Equals checks below.
            /// </summary>
            private const string _completedStatus = "Completed";
            private const string _sendedStatus = "Sended";
            private const string _errorStatus = "Error";
            private const string _savedStatus = "Saved";

            private readonly CamiRTIntegrationHolder _camiHolder;
            private readonly IMongoCollection<BsonDocument> _resourcesCollection;
            /// <summary>
            /// Combined with And below, filter1 and filter2 select Bundle documents containing a
            /// Task entry. In MongoDB each dotted condition on an array can match a different
            /// entry, so every document is checked again after parsing.
            /// </summary>
            private readonly FilterDefinition<BsonDocument> filter1 = Builders<BsonDocument>.Filter.Eq("resourceType", "Bundle");
            private readonly FilterDefinition<BsonDocument> filter2 = Builders<BsonDocument>.Filter.Eq("entry.resource.resourceType", "Task");

            // обрабатывать сущность в статусах Completed и Error
            private readonly FilterDefinition<BsonDocument> filter3 = Builders<BsonDocument>.Filter.Or(
                    Builders<BsonDocument>.Filter.Eq("entry.resource.businessStatus.coding.code", _completedStatus),
                    Builders<BsonDocument>.Filter.Eq("entry.resource.businessStatus.coding.code", _errorStatus)
                );
            /// <summary>
            /// Holds the RouteToDiagnosticsSamplesID of samples this thread has already switched to
            /// Sended. It lives as long as the thread object and lets later polls skip the database
            /// query.
            /// </summary>
            private readonly System.Collections.Generic.HashSet<System.Guid> _sendedSamplesSet;

            public GetDiagnosticReportLoopThread(CamiRTIntegrationHolder holder, IMongoCollection<BsonDocument> resourcesCollection) : base(nameof(GetDiagnosticReportLoopThread))
            {
                _camiHolder = holder;
                _resourcesCollection = resourcesCollection;
                _sendedSamplesSet = new System.Collections.Generic.HashSet<System.Guid>();
            }

            /// <summary>
            /// Always returns true, so the loop keeps running. Only the timeout changes.
            /// </summary>
            protected override bool Loop(out System.TimeSpan timeout)
            {
                // Security checks are bypassed for the whole pass and switched back in finally,
                // including when an exception occurs.
                SecurityManager.BypassSecurity = true;
                try
                {
                    TraceWrapper.WriteLine("Поиск отправленных и выполненных исследований", nameof(CamiRTIntegrationHolder) + "." + nameof(GetDiagnosticReportLoopThread), VCLib.Common.Logging.LogLevel.Info);

                    // The parameter is in seconds, so a value of 30 waits 30 seconds between
                    // passes. Zero or a negative value falls back to one minute.
                    int sleepTime = _camiHolder.GetParameterValueInt("ChechStatusSleepTime");
                    if (sleepTime > 0)
                    {
                        timeout = System.TimeSpan.FromSeconds(sleepTime);
                    }
                    else
                    {
                        timeout = System.TimeSpan.FromMinutes(1);
                    }

                    // объект может быть null, если нет такой коллекции в монге
                    if (_resourcesCollection == null)
                    {
                        // The timeout is already set at this point, so a missing collection just
                        // waits and tries again.
                        return true;
                    }

                    // All matching documents are loaded into memory each pass, and nothing marks
                    // them as processed in Mongo, so the same bundles are found again on later
                    // polls.
                    var list = _resourcesCollection.Find(
                        Builders<BsonDocument>.Filter.And(
                            filter1,
                            filter2,
                            filter3
                        )).ToList();

                    TraceWrapper.WriteLine(string.Format("Найдены {0} записей", list.Count), nameof(CamiRTIntegrationHolder) + "." + nameof(GetDiagnosticReportLoopThread), VCLib.Common.Logging.LogLevel.Info);

                    foreach (BsonDocument document in list)
                    {
                        try
                        {
                            //убираем лишние поля от MongoDB
                            document.Remove("_id");

                            FhirJsonParser parser = new FhirJsonParser();
                            Bundle task = parser.Parse<Bundle>(document.ToJson());
                            // Only the first Task entry is inspected. In a bundle with several
                            // Tasks it may not be the one whose status matched the filter.
                            var resultTask = task.Entry.FirstOrDefault(x => x.Resource.TypeName == "Task");
                            Task tmp = resultTask.Resource as Task;

                            //получение status из Task ресурса. Возможные статусы - https://build.fhir.org/valueset-task-business-status.html
                            //по логике CAMI приемлемые статусы - Completed и Error. В остальных случаях выполнение отправки не происходит
                            Coding status = tmp?.BusinessStatus.Coding.FirstOrDefault();

                            // Documents whose Task has no status code are skipped without any
                            // action.
                            if (status?.Code == null)
                            {
                                continue;
                            }

                            // Completed and Error are exclusive values, so at most one of the two
                            // save calls runs for a document.
                            if (status.Code.Equals(_completedStatus))
                            {
                                SaveCompletedDiagnosticsReport(task, status);
                            }

                            if (status.Code.Equals(_errorStatus))
                            {
                                SaveWrongDiagnosticsReport(task, tmp);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // Errors are caught per document, so one unparsable or incomplete
                            // bundle is logged and the remaining documents are still processed.
                            TraceWrapper.WriteLine(ex.ToString(), nameof(CamiRTIntegrationHolder) + "." + nameof(GetDiagnosticReportLoopThread), VCLib.Common.Logging.LogLevel.Error);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    TraceWrapper.WriteLine(ex.ToString(), nameof(CamiRTIntegrationHolder) + "." + nameof(GetDiagnosticReportLoopThread), VCLib.Common.Logging.LogLevel.Error);
                    // A failure outside the per-document loop replaces the configured interval:
                    // one minute in general, or one hour for a TimeoutException.
                    timeout = System.TimeSpan.FromMinutes(1);
                    if (ex is System.TimeoutException)
                    {
                        timeout = System.TimeSpan.FromHours(1);
                    }
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }

                return true;
            }

            /// <summary>
            /// Установка статуса для объекта _SAMPLES в "Отправлено"
            /// </summary>
            /// <param name="bundle"></param>
            /// <param name="coding"></param>
            private void SetStatusSended(Bundle bundle, Coding coding)
            {
                // The bundle Id is expected to be _urnUuid followed by a GUID. Stripping the
                // prefix gives the sample id, and Guid.Parse below throws FormatException if the
                // remainder is not a GUID.
                string id = bundle.Id.Substring(_urnUuid.Length);

                WriteCamiHolderInformation("Установка статуса для " + id, nameof(CamiRTIntegrationHolder) + "." + nameof(GetDiagnosticReportLoopThread));

                // A sample already recorded in the set returns before any database query.
                if (_sendedSamplesSet.Contains(System.Guid.Parse(id)))
                {
                    return;
                }

                // X_RAY_RESEARCH_SAMPLES is looked up by the RouteToDiagnosticsSamplesID
                // attribute, and only the report status is loaded for a single row.
                Query query = new Query("AKUZ.X_RAY_RESEARCH_SAMPLES")
                {
                    Condition = new Criterion(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaRouteToDiagnosticsSamplesID, new ConstOperand(id)),
                    ReturnAttributes = new PathsCollection { X_RAY_RESEARCH_SAMPLES.sichDiagnosticsReportStatus },
                    Top = 1
                };

                QueryResult res = query.Run();
                if (res.Count > 0)
                {
                    if (res[0] is X_RAY_RESEARCH_SAMPLES sample)
                    {
                        // A sample already Sended in the database returns without being added to
                        // the set, so it is queried again on the next poll.
                        if (!sample.DiagnosticsReportStatus.IsNull && sample.DiagnosticsReportStatus.Value == (int)AKUZ.Entities.DiagnosticsReportStatus.Sended)
                        {
                            return;
                        }

                        // The status and LastUpdate are set together before Save. The id is added
                        // to the set only after Save completes without throwing.
                        sample.DiagnosticsReportStatus.Value = (int)AKUZ.Entities.DiagnosticsReportStatus.Sended;
                        sample.LastUpdate.Value = LocalConfiguration.GetDateTime();
                        sample.Save();
                        WriteCamiHolderInformation("Cтатус объекта " + id + " успешно изменен на \"Отправлено\"", nameof(CamiRTIntegrationHolder) + "." + nameof(GetDiagnosticReportLoopThread));
                        // The key added is the same RouteToDiagnosticsSamplesID used in the query,
                        // read through the ROUTE_TO_DIAGNOSTICS_SAMPLES view of the sample.
                        _sendedSamplesSet.Add((sample as ROUTE_TO_DIAGNOSTICS_SAMPLES).RouteToDiagnosticsSamplesID.Value);
                    }
                }
            }
        }
    }
}
