/*
 * Turns diagnostic referral data into HL7 FHIR resources and sends reference data to the RIS
 * endpoint in FHIR batch bundles. CreateServiceRequest builds a ServiceRequest from a
 * ROUTE_TO_DIAGNOSTICS record and one X_RAY_RESEARCH_SAMPLES row, using GetLocationCode for the
 * place of care. AddComponentToBundle wraps any resource as a POST entry whose FullUrl is the same
 * _urnUuid-prefixed key form used in the identifiers. The nested SendResourcesToRisLoopThread
 * walks every configured LPU and sends its organizations, devices and practitioners in pages of up
 * to 100. The batch methods share one key list, and each must leave it empty for the next. Logging
 * goes through a switch that can turn holder tracing off.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using Hl7.Fhir.Model;
using PriteTra.Threading;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Description;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;
using VCLib.Common;
using VCLib.Common.Logging;
using Process = VCLib.Common.Process;

namespace AKUZ.Server.Holders
{
    internal partial class CamiRTIntegrationHolder : HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "CamiRTIntegrationHolder");
        /// <summary>
        /// Gates WriteCamiHolderInformation: when this switch is disabled, informational holder
        /// messages are dropped, while errors written directly through TraceWrapper are still
        /// logged.
        /// </summary>
        private static readonly BooleanSwitch CamiLogSwitch = BooleanSwitchHolder.Create("CamiRTIntegrationHolderLogging", "Логировать холдер ЦАМИ");

        /// <summary>
        /// Each identifier is _urnUuid plus a primary key, the same form AddComponentToBundle uses
        /// for FullUrl. Patient, practitioner role, device, organization and coverage can then be
        /// matched to bundle entries or to resources sent earlier.
        /// </summary>
        private ServiceRequest CreateServiceRequest(ROUTE_TO_DIAGNOSTICS rtd, X_RAY_RESEARCH_SAMPLES sample)
        {
            return new ServiceRequest
            {
                Identifier = new List<Identifier>
                {
                    new Identifier(_identifierSystem, _urnUuid + sample.PrimaryKeyAsString){Use = Identifier.IdentifierUse.Usual}
                },
                Status = RequestStatus.Active,
                Intent = RequestIntent.OriginalOrder,
                Priority = rtd.Priority.IsNull || rtd.Priority.Value == (int)PresRecPriorities.PLAN 
                        ? RequestPriority.Routine 
                        : RequestPriority.Asap,
                Code = new CodeableConcept
                {
                    Coding = new List<Coding>()
                    {
                        new Coding
                        {
                            // The first coding takes its system OID, code and display from the
                            // sample's linked reference-book entry. The second uses a fixed OID
                            // with the examination organ's reference code.
                            System = _urnOid + sample.EhrRus5p7qt9v2nb.EhrRusRefBooks.OID.Value,
                            Code = sample.EhrRus5p7qt9v2nb.CodeEHR.Value,
                            Display = sample.EhrRus5p7qt9v2nb.NameEHR.Value
                        },
                        new Coding
                        {
                            System = "urn:oid:1.2.643.5.1.13.13.11.1471",
                            Code = sample.ExaminationOrgan.EhrRusQbreemvdru.IdEHR.Value.ToString(),
                            Display = sample.ExaminationOrgan.EhrRusQbreemvdru.NameEHR.Value
                        }
                    }
                },
                Subject = new ResourceReference
                {
                    Type = "Patient",
                    Identifier = new Identifier(_identifierSystem,
                        _urnUuid + (LocalConfiguration.LpuSettings.Region == 11
                            ? rtd.AmbulanceEvent.AmbulanceCard.Patient.UniqueId.Value
                            : rtd.AmbulanceEvent.AmbulanceCard.Patient.PrimaryKeyAsString))
                    {Use = Identifier.IdentifierUse.Usual}
                },
                AuthoredOn = rtd.PostingDate.IsNull 
                        ? LocalConfiguration.GetDateTime().ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ssZ") 
                        : rtd.PostingDate.Value.ToString("yyyy-MM-dd"),
                Requester = new ResourceReference
                {
                    Type = "PractitionerRole",
                    Identifier = new Identifier(_identifierSystem, _urnUuid + rtd.Post.PrimaryKeyAsString) {Use = Identifier.IdentifierUse.Usual}
                },
                ReasonCode = new List<CodeableConcept>
                {
                    new CodeableConcept("urn:oid:1.2.643.5.1.13.13.11.1005", rtd.Mkb.Value, rtd.Diagnosis.Value, rtd.Mkb.Value + " " + rtd.Diagnosis.Value),
                    new CodeableConcept("http://rtkrad.ru/fhir/Resources/reasonCode/target", null, null, rtd.StudyPurpose.Value)
                },
                Performer = new List<ResourceReference>
                {
                    new ResourceReference
                    {
                        // Performers are the sample's diagnostic device and the main LPU reached
                        // through the sample's post, division and branch.
                        Type = "Device",
                        Identifier = new Identifier(_identifierSystem, _urnUuid + sample.DiagnosticsDevice.PrimaryKeyAsString) {Use = Identifier.IdentifierUse.Usual}
                    },
                    new ResourceReference
                    {
                        Type = "Organization",
                        Identifier = new Identifier
                        {
                            Use = Identifier.IdentifierUse.Usual,
                            System = _identifierSystem,
                            Value = _urnUuid + sample.Post.Division.Branch.LpuMain.PrimaryKeyAsString
                        }
                    }
                },
                Insurance = new List<ResourceReference>
                {
                    new ResourceReference
                    {
                        // Coverage points to the patient's OMS policy by its primary key.
                        Type = "Coverage",
                        Identifier = new Identifier(_identifierSystem, _urnUuid + rtd.AmbulanceEvent.AmbulanceCard.Patient.OmsPolicy.PrimaryKeyAsString) 
                            {Use = Identifier.IdentifierUse.Usual}
                    }
                },
                Category = new List<CodeableConcept>
                {
                    rtd.RecType.Value == (int)RecordType.PRIMARY
                        ? new CodeableConcept("urn:oid:1.2.643.5.1.13.13.11.1007", "1", "Первичный", "1 Первичный")
                        : new CodeableConcept("urn:oid:1.2.643.5.1.13.13.11.1007", "2", "Повторный", "2 Повторный"),
                    new CodeableConcept("urn:oid:1.2.643.5.1.13.13.99.2.726", "3", "Инструментальное исследование", "3 Инструментальное исследование")
                },
                LocationCode = GetLocationCode(rtd),
                BodySite = sample.ExaminationOrgan?.Name.IsEmpty == false ? new List<CodeableConcept>
                {
                    new CodeableConcept(null, null, null, sample.ExaminationOrgan.Name.Value)
                } : null
            };
        }

        /// <summary>
        /// Returns a one-element list with a place-of-care code from the given OID, or null when no
        /// code can be chosen.
        /// </summary>
        private List<CodeableConcept> GetLocationCode(ROUTE_TO_DIAGNOSTICS rtd)
        {
            var urnOid = "urn:oid:1.2.643.5.1.13.13.11.1008";
            // Emergency and clinical ambulance events are answered with code 7 at once, without
            // looking at any examination.
            if (rtd.AmbulanceEvent is EMERGENCY_EVENT || rtd.AmbulanceEvent is CLINICAL_AMBULANCE_EVENT)
            {
                return new List<CodeableConcept>{new CodeableConcept(urnOid, "7", "Стационар", "7 Стационар")};
            }

            // Takes the first relationship whose MedicalRecordLink is a MEDICAL_EXAMINATION, using
            // a property pattern, and then unwraps that examination. If there is no such
            // relationship, visitLocation is null.
            var visitLocation = (rtd.Relationships.FirstOrDefault(x =>
                        x is MEDICAL_RECORD_RELATIONSHIP {MedicalRecordLink: MEDICAL_EXAMINATION} _)
                    as MEDICAL_RECORD_RELATIONSHIP)
                ?.MedicalRecordLink as MEDICAL_EXAMINATION;
            // A missing examination or an empty visit location both end here with null.
            if (visitLocation?.DoctorVisit.VisitLocation.Value == null)
            {
                return null;
            }

            // Maps the visit location enum to a code; AmbulanceInspectionPlace gives 1, Stationary
            // and Home give 2.
            switch (visitLocation.DoctorVisit.VisitLocation.Value)
            {
                case (int)AKUZ.Entities.EnumHolder.VisitLocation.AmbulanceInspectionPlace:
                    return new List<CodeableConcept>{new CodeableConcept(urnOid, "1", "Амбулаторнополиклиническое учреждение", "1 Амбулаторнополиклиническое учреждение")};
                case (int)AKUZ.Entities.EnumHolder.VisitLocation.Stationary:
                    return new List<CodeableConcept>{new CodeableConcept(urnOid, "2", "На дому", "2 На дому")};
                case (int)AKUZ.Entities.EnumHolder.VisitLocation.Home:
                    return new List<CodeableConcept>{new CodeableConcept(urnOid, "2", "На дому", "2 На дому")};
            }

            // Any visit location value not listed in the switch yields no location code.
            return null;
        }

        /// <summary>
        /// Url comes from the static type argument, so a call typed as Organization posts to
        /// "Organization", while a call typed only as Resource would post to "Resource".
        /// </summary>
        public static Bundle.EntryComponent AddComponentToBundle<T>(T resource, string prKey) where T : Resource
        {
            return new Bundle.EntryComponent
            {
                FullUrl = _urnUuid + prKey,
                Request = new Bundle.RequestComponent
                {
                    Method = Bundle.HTTPVerb.POST,
                    Url = typeof(T).Name
                },
                Resource = resource
            };
        }

        /// <summary>
        /// Builds a process that shows an information message box with a single OK button on the
        /// client.
        /// </summary>
        private Process CreateClientMessageProcess(string caption, string text)
        {
            return new Process("GenerateMessageBoxOnClient",
                new ClientMessageBoxInfo()
                {
                    Caption = caption,
                    Text = text,
                    Icon = MessageBoxIcon.Information,
                    Buttons = MessageBoxButtons.OK
                });
        }

        /// <summary>
        /// Produces one list line of the form - "attribute description" в "entity description",
        /// taken from the entity's metadata description. A call with exactly one attribute string
        /// binds here rather than to the params overload.
        /// </summary>
        private string GetErrorMessageForValidation(string entName, string attribute)
        {
            var desc = BaseObject.GetObjectDescription(entName);

            return $"- \"{desc.Attributes[attribute].Description}\" в \"{desc.Description}\"";
        }

        /// <summary>
        /// Joins the descriptions of all given attributes with commas into one sentence saying that
        /// those fields of the entity came back empty.
        /// </summary>
        private string GetErrorMessageForValidation(string entName, params string[] attributes)
        {
            var entityDesc = BaseObject.GetObjectDescription(entName);
            var errMsg = string.Join(", ", attributes.Select(x => $"\"{entityDesc.Attributes[x].Description}\"").ToList());

            return $"Поля {errMsg} сущности \"{entityDesc.Description}\" вернули пустое значение";
        }

        /// <summary>
        /// Writes at Info level, and only when CamiLogSwitch is enabled. An empty or null
        /// messageClass falls back to the holder name as the category.
        /// </summary>
        private static void WriteCamiHolderInformation(string message, string messageClass)
        {
            if (!CamiLogSwitch.Enabled)
            {
                return;
            }

            TraceWrapper.WriteLine(message,
                string.IsNullOrEmpty(messageClass) ? "CamiRTIntegrationHolder" : messageClass, LogLevel.Info);
        }

        private partial class SendResourcesToRisLoopThread : SafeLoopThread
        {
            /// <summary>
            /// Set from the constructor and publicly settable; nothing in this loop reads it.
            /// </summary>
            public bool IsHolderStarting { get; set; }
            /// <summary>
            /// Holds the primary keys already put into a bundle during the current batch method. It
            /// excludes them from the next page query and is cleared before the next method runs.
            /// </summary>
            private readonly List<string> _prKeysList;
            private readonly LpuSettingsHolder _lpuSettingsHolder;
            private readonly CamiRTIntegrationHolder _camiRTIntegrationHolder;

            public SendResourcesToRisLoopThread(bool isHolderStarting, LpuSettingsHolder lpuSettingsHolder,
                CamiRTIntegrationHolder camiRTIntegrationHolder) : base("SendResourcesToRisLoopThread")
            {
                IsHolderStarting = isHolderStarting;
                _lpuSettingsHolder = lpuSettingsHolder;
                _camiRTIntegrationHolder = camiRTIntegrationHolder;
                _prKeysList = new List<string>();
            }

            /// <summary>
            /// The out timeout is assigned before the try, so it has a value even when the body
            /// throws. Security bypass is on only for the duration of one run.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                // Turns off security checks so the queries can read every LPU's data from a
                // background thread.
                SecurityManager.BypassSecurity = true;
                timeout = TimeSpan.FromHours(12);
                try
                {
                    foreach (var lpu in _lpuSettingsHolder.GetValues())
                    {
                        // LPU settings without a main LPU have nothing to send and are skipped.
                        if (lpu.LpuMain == null)
                        {
                            continue;
                        }
                        // The three senders run in sequence and share _prKeysList, relying on each
                        // one clearing it at its end.
                        SendOrganizationsBatchToRis(lpu.LpuMain);
                        SendDevicesBatchToRis(lpu.LpuMain);
                        SendPractitionersBatchToRis(lpu.LpuMain);
                    }
                }
                catch (Exception e)
                {
                    TraceWrapper.WriteLine($"Ошибка: {e}", "CamiRTIntegrationHolder.SendResourcesToRisLoopThread", LogLevel.Error);
                }
                finally
                {
                    // Reset in finally so the bypass never stays on after a run, whether it
                    // succeeded or threw.
                    SecurityManager.BypassSecurity = false;
                }
                return true;
            }

            /// <summary>
            /// Pages through LPU_MAIN rows in pages of 100, excluding keys already sent. For
            /// example, 230 matching rows give pages of 100, 100 and 30, and the short last page
            /// ends the loop. Exactly 200 rows need a third query that returns nothing.
            /// </summary>
            private void SendOrganizationsBatchToRis(LPU_MAIN lpuMain)
            {
                var flag = true;
                while (flag)
                {
                    var condition = new Criteria();
                    // The query is limited to rows matching the given lpuMain by LPU id.
                    condition.Add(new Criterion(new Path(LPU_MAIN.siaLpuID), new BaseObjectOperand(lpuMain)));
                    var query = new Query
                    {
                        Top = 100,
                        EntityName = "AKUZ.LPU_MAIN",
                        Condition = condition,
                        ReturnAttributes = new PathsCollection
                        {
                            LPU_MAIN.siaName,
                            LPU_MAIN.siaAddressString,
                            LPU_MAIN.siaRajonCode,
                            new Path(LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid),
                            new Path(LPU_MAIN.silAddress, ADDRESS.siaZIPCode),
                            new Path(LPU_MAIN.silAddress, ADDRESS.sipCity, CITY.siaZIPCode)
                        }
                    };
                    // From the second page on, a NotIn criterion on the LPU id skips every row
                    // already bundled. It is added to the condition before Run is called.
                    if (_prKeysList.Count > 0)
                    {
                        var tempExc = new LexemList(
                            _prKeysList.Select(x => new ConstOperand(x))
                        );
                        condition.Add(new Criterion(new Path(LPU_MAIN.siaLpuID), tempExc, CriterionOperator.NotIn));
                    }

                    var result = query.Run();

                    if (result.Count > 0)
                    {
                        // The start message is written only for the first page, while the key list
                        // is still empty.
                        if (_prKeysList.Count == 0)
                        {
                            WriteCamiHolderInformation("Отправка данных диагностических оборудований от МО: " + lpuMain.DisplayName, "CamiRTIntegrationHolder");
                        }

                        // Each page becomes its own batch bundle with a fresh id and the current
                        // server time as LastUpdated.
                        var bundle = new Bundle
                        {
                            Id = _urnUuid + Guid.NewGuid(),
                            Type = Bundle.BundleType.Batch,
                            Meta = new Meta
                            {
                                LastUpdated = LocalConfiguration.GetDateTime()
                            }
                        };

                        foreach (LPU_MAIN resource in result)
                        {
                            // Keys are recorded before sending, so rows from a failed batch are
                            // still excluded from later pages. They are sent again only on a later
                            // loop run.
                            _prKeysList.Add(resource.PrimaryKeyAsString);
                            bundle.Entry.Add(AddComponentToBundle(OrganizationHelper.MakeOrganization(resource), resource.PrimaryKeyAsString));
                        }
                        
                        // Any status other than 200 OK counts as failure; both outcomes are only
                        // logged, and paging goes on either way.
                        if (_camiRTIntegrationHolder.SendBundleWithAuthorization(bundle).StatusCode == HttpStatusCode.OK)
                        {
                            WriteCamiHolderInformation($"Пакет {nameof(Organization)} {result.Count} шт. успешно отправлен.", "CamiRTIntegrationHolder");
                        }
                        else
                        {
                            WriteCamiHolderInformation($"Не удалось отправить пакет {nameof(Organization)} {result.Count} шт.", "CamiRTIntegrationHolder");
                        }

                        // A page shorter than Top means no rows remain, which saves an extra empty
                        // query.
                        if (result.Count < 100)
                        {
                            flag = false;
                        }
                    }
                    else
                    {
                        flag = false;
                    }
                }

                // Emptying the list here lets the next batch method start without exclusions.
                if (_prKeysList.Count > 0)
                {
                    _prKeysList.Clear();
                }
            }
            
            /// <summary>
            /// Works like the organization paging, but for active PRG_DEVICE rows that belong to
            /// the LPU. Exclusion is by device id, pages hold 100 rows, and the shared list is
            /// cleared at the end.
            /// </summary>
            private void SendDevicesBatchToRis(LPU_MAIN lpuMain)
            {
                var flag = true;
                while (flag)
                {
                    var condition = new Criteria();
                    condition.Add(new Criterion(new Path(PRG_DEVICE.sipLpu), new BaseObjectOperand(lpuMain)));
                    // Inactive devices are never queried and therefore never sent.
                    condition.Add(new Criterion(new Path(PRG_DEVICE.siaActive), new ConstOperand(true)));
                    var query = new Query
                    {
                        Top = 100,
                        EntityName = "AKUZ.PRG_DEVICE",
                        Condition = condition,
                        ReturnAttributes = new PathsCollection
                        {
                            PRG_DEVICE.siaName,
                            PRG_DEVICE.sipLpu,
                            new Path(PRG_DEVICE.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR)
                        }
                    };
                    if (_prKeysList.Count > 0)
                    {
                        var tempExc = new LexemList(
                            _prKeysList.Select(x => new ConstOperand(x))
                        );
                        // Excludes devices already bundled during this call, so each page brings
                        // only new rows.
                        condition.Add(new Criterion(new Path(PRG_DEVICE.siaPrgDeviceID), tempExc, CriterionOperator.NotIn));
                    }

                    var result = query.Run();
                    if (result.Count > 0)
                    {
                        if (_prKeysList.Count == 0)
                        {
                            WriteCamiHolderInformation("Отправка данных диагностических оборудований от МО: " + lpuMain.DisplayName, "CamiRTIntegrationHolder");
                        }

                        var bundle = new Bundle
                        {
                            Id = _urnUuid + Guid.NewGuid(),
                            Type = Bundle.BundleType.Batch,
                            Meta = new Meta
                            {
                                LastUpdated = LocalConfiguration.GetDateTime()
                            }
                        };

                        // Each device becomes a Device resource, and its key is recorded for
                        // exclusion whether or not the send succeeds.
                        foreach (PRG_DEVICE resource in result)
                        {
                            _prKeysList.Add(resource.PrimaryKeyAsString);
                            bundle.Entry.Add(AddComponentToBundle(CreateDevice(resource, true), resource.PrimaryKeyAsString));
                        }

                        if (_camiRTIntegrationHolder.SendBundleWithAuthorization(bundle).StatusCode == HttpStatusCode.OK)
                        {
                            WriteCamiHolderInformation($"Пакет {nameof(Device)} {result.Count} шт. успешно отправлен.", "CamiRTIntegrationHolder");
                        }
                        else
                        {
                            WriteCamiHolderInformation($"Не удалось отправить пакет {nameof(Device)} {result.Count} шт.", "CamiRTIntegrationHolder");
                        }

                        // Fewer than 100 rows marks the last page; an empty result at 397 also
                        // stops the loop.
                        if (result.Count < 100)
                        {
                            flag = false;
                        }
                    }
                    else
                    {
                        flag = false;
                    }
                }

                // Clears the shared key list so the practitioner batch that follows starts with no
                // exclusions.
                if (_prKeysList.Count > 0)
                {
                    _prKeysList.Clear();
                }
            }
        }
    }
}
