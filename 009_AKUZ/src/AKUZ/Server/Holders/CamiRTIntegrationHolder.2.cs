/*
 * Builds a FHIR transaction bundle from an X-ray research sample and its referral, stores it in a
 * MongoDB collection, sends it over HTTP, and records the outcome on the sample.
 * SendServiceRequest assembles the resources and, on failure, stores the bundle again with its
 * task marked "Prepared". InsertOrReplaceBsonDoc keys each stored copy by the bundle id.
 * IsRTDRequestFieldsValidated lists missing sample, organization, device, patient and staff fields
 * in one message. Authorize posts credentials as JSON. The shared fields _resourcesCollection,
 * _urnUuid and _identifierSystem are read here.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using Hl7.Fhir.Model;
using Hl7.Fhir.Serialization;
using MongoDB.Bson;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using VCLib.Common;
using VCLib.Common.Logging;

namespace AKUZ.Server.Holders
{
    /// <summary>
    /// Сборка и отправка Fhir bundle
    /// </summary>
    internal partial class CamiRTIntegrationHolder : HolderBase
    {
        /// <summary>
        /// Builds, stores and sends the bundle for one sample, then returns a semicolon-separated
        /// message of three parts (level, source, text). Setting LastUpdate and saving the sample
        /// sit after the try/catch, so they run after either the success, failure or exception
        /// path.
        /// </summary>
        private string SendServiceRequest(X_RAY_RESEARCH_SAMPLES sample)
        {
            // One timestamp is taken up front, so the bundle's Meta.LastUpdated and the sample's
            // LastUpdate carry the same value.
            DateTime currentDate = LocalConfiguration.GetDateTime();
            string result = String.Empty;
            try
            {
                // The bundle id is _urnUuid joined with the sample key. InsertOrReplaceBsonDoc
                // finds earlier copies by this id, so resending the same sample replaces its
                // stored document instead of adding another.
                var bundle = new Bundle()
                {
                    Id = _urnUuid + sample.PrimaryKeyAsString,
                    Type = Bundle.BundleType.Transaction,
                    Meta = new Meta() { LastUpdated = currentDate }
                };
                var referral = sample.RouteToDiagnostics;

                // Entries are added in a fixed order: organization, patient, practitioner, role,
                // device, insurer, coverage, service request, task. Each call passes the resource
                // and the key string used for it.
                bundle.Entry.Add(AddComponentToBundle(OrganizationHelper.MakeOrganization(sample.Post.Division.Branch.LpuMain), sample.Post.Division.Branch.LpuMain.PrimaryKeyAsString));
                // In region 11 the patient entry is keyed by the patient's UniqueId. In every
                // other region it is keyed by the primary key.
                if (LocalConfiguration.LpuSettings.Region == 11)
                {
                    bundle.Entry.Add(AddComponentToBundle(CreatePatient(referral, sample), referral.AmbulanceEvent.AmbulanceCard.Patient.UniqueId.Value));
                }
                else
                {
                    bundle.Entry.Add(AddComponentToBundle(CreatePatient(referral, sample), referral.AmbulanceEvent.AmbulanceCard.Patient.PrimaryKeyAsString));
                }
                bundle.Entry.Add(AddComponentToBundle(CreatePractitioner(referral.Post.Worker), referral.Post.Worker.PrimaryKeyAsString));
                bundle.Entry.Add(AddComponentToBundle(CreatePractitionerRole(referral.Post), referral.Post.PrimaryKeyAsString));
                bundle.Entry.Add(AddComponentToBundle(CreateDevice(sample.DiagnosticsDevice, false), sample.DiagnosticsDevice.PrimaryKeyAsString));
                // If the policy's insurance company code equals the configured FOMS code, the
                // insurer is taken from the policy itself. Otherwise it is taken from the
                // insurance company record.
                var insOrg = referral.AmbulanceEvent.AmbulanceCard.Patient.OmsPolicy.InsuranceCompany.Code.Value == LocalConfiguration.FOMS.Code.Value
                     ? referral.AmbulanceEvent.AmbulanceCard.Patient.OmsPolicy.Insurer
                     : referral.AmbulanceEvent.AmbulanceCard.Patient.OmsPolicy.InsuranceCompany.Insurer;
                bundle.Entry.Add(AddComponentToBundle(CreateSmoOrganization(referral, insOrg), insOrg.PrimaryKeyAsString));
                bundle.Entry.Add(AddComponentToBundle(CreateCoverage(referral), referral.AmbulanceEvent.AmbulanceCard.Patient.OmsPolicy.PrimaryKeyAsString));
                bundle.Entry.Add(AddComponentToBundle(CreateServiceRequest(referral, sample), sample.PrimaryKeyAsString));

                // The task is kept in a local variable so the failure branch can change it and put
                // it back into the bundle.
                var task = CreateTask(sample.PrimaryKeyAsString);
                bundle.Entry.Add(AddComponentToBundle(task, sample.PrimaryKeyAsString));

                // The full bundle, task included, is stored before sending. The first Task entry
                // is then removed, so the bundle sent over HTTP carries no task.
                InsertOrReplaceBsonDoc(bundle);

                var taskEntryInBundle = bundle.Entry.FirstOrDefault(x => x.Resource.TypeName.Equals("Task"));
                bundle.Entry.Remove(taskEntryInBundle);

                var response = SendBundleWithAuthorization(bundle);
                // Both checks must pass, so only status 200 counts as success. Other 2xx codes,
                // such as 201, go to the failure branch.
                if (response.IsSuccessStatusCode && response.StatusCode == HttpStatusCode.OK)
                {
                    // Status value 1 is set only here. Values 3 are set both in the failure branch
                    // and in the catch block.
                    sample.DiagnosticsReportStatus.Value = 1;
                    result = $"Информация;Сообщение из сервера;Направление успешно отправлено";
                }
                else
                {
                    sample.DiagnosticsReportStatus.Value = 3;
                    result = $"Ошибка;Сообщение из сервера;Не удалось отправить направление";
                    // The task gets business status "Prepared" in _identifierSystem and is
                    // re-added. The bundle is then stored again, replacing the copy saved before
                    // sending.
                    task.BusinessStatus = new CodeableConcept(_identifierSystem, "Prepared");
                    bundle.Entry.Add(AddComponentToBundle(task, sample.PrimaryKeyAsString));
                    InsertOrReplaceBsonDoc(bundle);

                }

            }
            catch (Exception ex)
            {
                // The exception is logged in full before the message is chosen. A TimeoutException
                // gets its own text, and every other exception shares the generic failure text.
                TraceWrapper.WriteLine($"{ex.ToString()}", "CamiRTIntegrationHolder", LogLevel.Error);
                if (ex is TimeoutException)
                {
                    result = $"Ошибка;Сообщение из сервера;Истекла время ожидания сервера бд";
                }
                else
                {
                    result = $"Ошибка;Сообщение из сервера;Не удалось отправить направление";
                }

                sample.DiagnosticsReportStatus.Value = 3;
            }
            sample.LastUpdate.Value = currentDate;
            sample.Save();

            return result;
        }

        /// <summary>
        /// Builds a BSON document whose _id is the bundle id, followed by the fields parsed from
        /// the bundle's FHIR JSON. The lookup filters on the "id" field from that JSON, which
        /// equals bundle.Id. Any match leads to ReplaceOne with the same filter, and no match leads
        /// to InsertOne.
        /// </summary>
        private void InsertOrReplaceBsonDoc(Bundle bundle)
        {
            var bsonDocument = new BsonDocument("_id", bundle.Id)
                .AddRange(BsonDocument.Parse(new FhirJsonSerializer().SerializeToString(bundle)));
            var findResult = _resourcesCollection.Find(Builders<BsonDocument>.Filter.Eq("id", bundle.Id)).ToList();
            if (findResult.Count > 0)
            {
                _resourcesCollection.ReplaceOne(new BsonDocument
                {
                    {"id", bundle.Id}
                }, bsonDocument);
            }
            else
            {
                _resourcesCollection.InsertOne(bsonDocument);
            }
        }

        /// <summary>
        /// Runs every check without stopping at the first problem, adding one line per missing
        /// field, so all gaps are reported together. It returns false with the lines under a
        /// heading if any were found. On true, error stays empty.
        /// </summary>
        private bool IsRTDRequestFieldsValidated(X_RAY_RESEARCH_SAMPLES sample, out string error)
        {
            error = string.Empty;
            var errorBuilder = new StringBuilder();
            if (sample.Post.Division.Branch.LpuMain.EhrRusMdr308 == null)
            {
                errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.LPU_MAIN", "EhrRusMdr308"));
            }

            if (sample.Post.Division.Branch.LpuMain.Name.IsEmpty)
            {
                errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.LPU_MAIN", "Name"));
            }

            if (sample.Post.Division.Branch.LpuMain.AddressString.IsEmpty)
            {
                errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.LPU_MAIN", "AddressString"));
            }

            // A missing address reports both the address and the ZIP code. If the address is
            // present, the ZIP code is reported only when both the address ZIP and its city's ZIP
            // are empty, and a null city counts as empty.
            if (sample.Post.Division.Branch.LpuMain.Address == null)
            {
                errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.LPU_MAIN", "Address"));
                errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.ADDRESS", "ZIPCode") + " в МО");
            }
            else
            {
                if (sample.Post.Division.Branch.LpuMain.Address.ZIPCode.IsEmpty)
                {
                    if (sample.Post.Division.Branch.LpuMain.Address.City?.ZIPCode.IsEmpty ?? true)
                    {
                        errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.ADDRESS", "ZIPCode") + " в МО");
                    }
                }
            }

            if (sample.Post.Division.Branch.LpuMain.RajonCode.IsEmpty)
            {
                errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.LPU_MAIN", "RajonCode"));
            }

            // A missing device reports the device and also its Name and Lpu. This gives the same
            // lines as a present device with both fields empty.
            if (sample.DiagnosticsDevice == null)
            {
                errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.X_RAY_RESEARCH_SAMPLES", "DiagnosticsDevice"));
                errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.PRG_DEVICE", "Name"));
                errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.PRG_DEVICE", "Lpu"));
            }
            else
            {
                if (sample.DiagnosticsDevice.Name.IsEmpty)
                {
                    errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.PRG_DEVICE", "Name"));
                }
                if (sample.DiagnosticsDevice.Lpu == null)
                {
                    errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.PRG_DEVICE", "Lpu"));
                }
            }

            if (sample.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.Patient == null)
            {
                errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.AMBULANCE_CARD", "Patient"));
            }
            else
            {
                // First and last name share one message, which is added when either of them is
                // empty. The worker's names are checked the same way further down.
                if (sample.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.Patient.FirstName.IsEmpty || sample.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.Patient.LastName.IsEmpty)
                {
                    errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.PATIENT", new[] { "FirstName", "LastName" }));
                }

                if (sample.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.Patient.Sex == null)
                {
                    errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.PATIENT", "Sex"));
                }
                if (sample.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.Patient.Birthday.IsNull)
                {
                    errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.PATIENT", "Birthday"));
                }
                if (sample.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.Patient.OmsPolicy == null)
                {
                    errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.PATIENT", "OmsPolicy"));
                }
            }

            // Without a post, the post's own fields and its worker are not checked, so only the
            // single Post line is added.
            if (sample.RouteToDiagnostics.Post == null)
            {
                errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.ROUTE_TO_DIAGNOSTICS", "Post"));
            }
            else
            {
                if (sample.RouteToDiagnostics.Post.EhrRus7pjsam6gjm == null)
                {
                    errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.POST", "EhrRus7pjsam6gjm"));
                }
                if (sample.RouteToDiagnostics.Post.EhrRusLS9R0Q4VR4 == null)
                {
                    errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.POST", "EhrRusLS9R0Q4VR4"));
                }
                if (sample.RouteToDiagnostics.Post.Worker == null)
                {
                    errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.POST", "Worker"));
                }
                else
                {
                    if (sample.RouteToDiagnostics.Post.Worker.Snils.IsEmpty)
                    {
                        errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.WORKER", "Snils"));
                    }
                    if (sample.RouteToDiagnostics.Post.Worker.FIO.IsEmpty)
                    {
                        errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.WORKER", "FIO"));
                    }
                    if (sample.RouteToDiagnostics.Post.Worker.FirstName.IsEmpty || sample.RouteToDiagnostics.Post.Worker.LastName.IsEmpty)
                    {
                        errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.WORKER", new[] { "FirstName", "LastName" }));
                    }
                }
            }
                        
            if (sample.EhrRus5p7qt9v2nb == null)
            {
                errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.X_RAY_RESEARCH_SAMPLES", "EhrRus5p7qt9v2nb"));
            }

            if (sample.RouteToDiagnostics.StudyPurpose.IsEmpty)
            {
                errorBuilder.AppendLine(GetErrorMessageForValidation("AKUZ.ROUTE_TO_DIAGNOSTICS", "StudyPurpose"));
            }

            // For example, if only the device's Name is empty, error becomes the heading, a
            // newline and the one PRG_DEVICE Name line, and the method returns false.
            if (errorBuilder.Length > 0)
            {
                error = "Для отправления данных необходимо заполнить:" + Environment.NewLine + errorBuilder.ToString();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Posts the authorization content as UTF-8 JSON to the given URL and blocks on .Result for
        /// the response. A null or empty URL sends nothing and returns a built 401 response, so to
        /// anyone checking the status code it looks like a refused authorization.
        /// </summary>
        private static HttpResponseMessage Authorize(HttpClient httpClient, string authorizationUrl,
            string authorizationContent)
        {
            if (String.IsNullOrEmpty(authorizationUrl))
            {
                return new HttpResponseMessage {StatusCode = HttpStatusCode.Unauthorized};
            }
            WriteCamiHolderInformation("Отправка запроса авторизации", "CamiRTIntegrationHolder");
            var content = new StringContent(authorizationContent, Encoding.UTF8,
                "application/json");
            return httpClient.PostAsync(authorizationUrl, content).Result;
        }
    }
}
