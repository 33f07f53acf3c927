/*
 * Processes diagnostic-report bundles for X-ray research samples inside the report polling thread.
 * SaveWrongDiagnosticsReport marks the matching sample as failed, storing the task's note text.
 * SaveCompletedDiagnosticsReport loads the sample with its related records and stores the image
 * identifiers. It then counts or adds the research services, replaces the sample's result files
 * with the report's attachments and saves. Last, it writes the bundle back to the MongoDB
 * resources collection with the saved status. Both find the sample from the bundle id, and the
 * remaining helpers map MIME types to extensions and turn labelled HTML fields into table
 * fragments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AKUZ.Entities;
using PriteTra.Expression;
using System.Diagnostics.CodeAnalysis;
using PriteTra.Expression.WCF;
using PriteTra.Exceptions;
using Hl7.Fhir.Model;
using MongoDB.Bson;
using MongoDB.Driver;
using HtmlSharp;

namespace AKUZ.Server.Holders
{
    /// <summary>
    /// Холдер интеграции с рабочими станциями врача-рентгенолога
    /// </summary>
    internal partial class CamiRTIntegrationHolder : VCLib.Common.HolderBase
    {
        private partial class GetDiagnosticReportLoopThread : PriteTra.Threading.SafeLoopThread
        {
            /// <summary>
            /// Marks the sample named by the bundle as failed. The status, error text and timestamp
            /// are saved together, and nothing happens when no matching X_RAY_RESEARCH_SAMPLES row
            /// exists.
            /// </summary>
            private void SaveWrongDiagnosticsReport(Hl7.Fhir.Model.Bundle bundle, Hl7.Fhir.Model.Task task)
            {
                // The bundle id holds the sample id after a prefix as long as _urnUuid. Substring
                // drops that many leading characters, so an id of that prefix followed by a GUID
                // yields just the GUID.
                var query = new PriteTra.Expression.Query("AKUZ.X_RAY_RESEARCH_SAMPLES");
                query.Condition = new Criterion(
                    AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.siaRouteToDiagnosticsSamplesID,
                    new ConstOperand(bundle.Id.Substring(_urnUuid.Length)));
                var queryResult = query.Run();
                if (queryResult.Count > 0)
                {
                    // Only a row of the X-ray sample type, or a subtype such as the MRT sample, is
                    // updated; any other first row is ignored.
                    if (queryResult[0] is AKUZ.Entities.X_RAY_RESEARCH_SAMPLES sample)
                    {
                        // This is the first note's text, or null when the task has no notes, so a
                        // failure without a note clears any earlier error text.
                        sample.Errors.Value = task.Note?.FirstOrDefault()?.Text;
                        sample.DiagnosticsReportStatus.Value = (int)AKUZ.Entities.DiagnosticsReportStatus.PerformingError;
                        sample.LastUpdate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                        sample.Save();
                    }
                }
            }

            /// <summary>
            /// Stores a completed report for one sample. It updates the sample's image identifiers,
            /// the service rows and result files of the linked X_RAY_DIAGNOSTICS record, and the
            /// sample status. The stored FHIR bundle is updated only after all database saves
            /// succeed.
            /// </summary>
            private void SaveCompletedDiagnosticsReport(Hl7.Fhir.Model.Bundle bundle, Hl7.Fhir.Model.Coding coding)
            {
                var studyId = bundle.Id.Substring(_urnUuid.Length);
                WriteCamiHolderInformation($"Сохранение результатов для {studyId}", "CamiRTIntegrationHolder.GetDiagnosticReportLoopThread");
                var query = new PriteTra.Expression.Query("AKUZ.X_RAY_RESEARCH_SAMPLES");
                query.Condition = new Criterion(
                    AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.siaRouteToDiagnosticsSamplesID,
                    new ConstOperand(studyId));
                // These paths name every attribute the later steps read. They cover the route
                // relationships with their results files and research rows, the prescription and
                // route data, the ambulance records, the examination-organ and MRT spec-mode
                // services, and the branch's LpuMain used for the sameLpu check.
                query.ReturnAttributes = new PathsCollection
                {
                    AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber,
                    AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.sichDiagnosticsReportStatus,
                    AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.sipInterpretationLpuMain,
                    new Path(
                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics,
                        AKUZ.Entities.MEDICAL_RECORD.sicRelationships,
                        AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                        AKUZ.Entities.DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles,
                        AKUZ.Entities.DIAGNOSTICS_RESULTS_FILE.siaSampleId),
                    new Path(
                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics,
                        AKUZ.Entities.MEDICAL_RECORD.sicRelationships,
                        AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new StepAs("AKUZ.X_RAY_DIAGNOSTICS"),
                        AKUZ.Entities.X_RAY_DIAGNOSTICS.sicXRayResearchess,
                        PriteTra.Expression.Step.All),
                    new Path(
                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics,
                        AKUZ.Entities.PRESCRIPTION_RECORD.siaDiagnosis),
                    new Path(
                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics,
                        AKUZ.Entities.PRESCRIPTION_RECORD.siaMkb),
                    new Path(
                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics,
                        AKUZ.Entities.ROUTE_RECORD.sipPerformerLpu),
                    new Path(
                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics,
                        AKUZ.Entities.MEDICAL_RECORD.sipPost,
                        AKUZ.Entities.RESOURCE.sipDivision),
                    new Path(
                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics,
                        AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                        AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                        AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords),
                    new Path(
                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics,
                        AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                        AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords),
                    new Path(
                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics,
                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch,
                        AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                        AKUZ.Entities.ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate),
                    new Path(
                        AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan,
                        AKUZ.Entities.DIAGNOSTICS_DICTIONARY.sipResearch),
                    new Path(
                        AKUZ.Entities.X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan,
                        AKUZ.Entities.DIAGNOSTICS_DICTIONARY.sipTranscriptionService),
                    new Path(
                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPost,
                        AKUZ.Entities.RESOURCE.sipDivision,
                        AKUZ.Entities.DIVISION.sipBranch,
                        AKUZ.Entities.BRANCH.sipLpuMain),
                    new Path(
                        new StepAs("AKUZ.MRT_RESEARCH_SAMPLE"),
                        AKUZ.Entities.MRT_RESEARCH_SAMPLE.sipSpecMode,
                        AKUZ.Entities.DIAGNOSTICS_DICTIONARY.sipResearch),
                    new Path(
                        new StepAs("AKUZ.MRT_RESEARCH_SAMPLE"),
                        AKUZ.Entities.MRT_RESEARCH_SAMPLE.sipSpecMode,
                        AKUZ.Entities.DIAGNOSTICS_DICTIONARY.sipTranscriptionService)
                };
                // The id condition is expected to match a single sample, so only the first row is
                // requested.
                query.Top = 1;
                var queryResult = query.Run();
                if (queryResult.Count > 0)
                {
                    if (queryResult[0] is AKUZ.Entities.X_RAY_RESEARCH_SAMPLES sample)
                    {
                        // The id is removed from the set of sent samples once its result arrives;
                        // Guid.Parse throws if the trimmed bundle id is not a GUID.
                        if (_sendedSamplesSet.Contains(Guid.Parse(studyId)))
                        {
                            _sendedSamplesSet.Remove(sample.RouteToDiagnosticsSamplesID.Value);
                        }
                        // Установка ссылки на изображение
                        AddImageReferences(sample, bundle);

                        // Создание объектов исследования
                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS route = sample.RouteToDiagnostics;
                        // The first relationship whose linked record is an X_RAY_DIAGNOSTICS is
                        // reused, so a repeated result for the same route updates one diagnostics
                        // record.
                        var xRayResearch = default(AKUZ.Entities.X_RAY_DIAGNOSTICS);
                        foreach (var xRayResearchLink in route.Relationships)
                        {
                            if (((AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)xRayResearchLink).MedicalRecordLink is AKUZ.Entities.X_RAY_DIAGNOSTICS xRayResearch_)
                            {
                                xRayResearch = xRayResearch_;
                                break;
                            }
                        }
                        if (xRayResearch is null)
                        {
                            // With no linked diagnostics record, GetDiagnosticsResults supplies
                            // one for the route and bundle.
                            xRayResearch = GetDiagnosticsResults(route, bundle);
                        }

                        // Добавление услуг исследования
                        AKUZ.Entities.RESEARCH research = null;
                        AKUZ.Entities.RESEARCH transcriptionService = null;
                        // For an MRT sample, the spec mode's services take precedence, but only
                        // when its Research is set. The transcription service then comes from the
                        // spec mode too, even if null.
                        if (sample is AKUZ.Entities.MRT_RESEARCH_SAMPLE magneticResonanceSample)
                        {
                            if (magneticResonanceSample.SpecMode?.Research != null)
                            {
                                research = magneticResonanceSample.SpecMode.Research;
                                transcriptionService = magneticResonanceSample.SpecMode.TranscriptionService;
                            }
                        }
                        // Non-MRT samples, and MRT samples without a spec-mode research, fall back
                        // to the examination organ's services.
                        if (research is null)
                        {
                            research = sample.ExaminationOrgan.Research;
                            transcriptionService = sample.ExaminationOrgan.TranscriptionService;
                        }
                        WriteCamiHolderInformation($"Добавление услуг для {studyId}", "CamiRTIntegrationHolder.GetDiagnosticReportLoopThread");
                        // sameLpu is true when no interpreting LpuMain is set, or when it equals
                        // the LpuMain reached through Post, Division and Branch. If that chain
                        // yields null, Equals returns false and the transcription service is
                        // skipped.
                        var sameLpu = sample.InterpretationLpuMain == null || sample.InterpretationLpuMain
                            .Equals(((AKUZ.Entities.RESOURCE)sample.Post).Division?.Branch?.LpuMain);
                        var researchExists = false;
                        var transcriptionServiceExists = false;
                        // An existing row for the research or the transcription service has its
                        // Quantity raised by one; for example, a research already listed with
                        // Quantity 2 becomes 3 and no new row is added. If the two services are
                        // equal, only the research branch counts the row.
                        foreach (X_RAY_RESEARCHES xRayResearches in xRayResearch.XRayResearchess)
                        {
                            if (xRayResearches.Research.Equals(research))
                            {
                                xRayResearches.Quantity.Value += 1;
                                researchExists = true;
                            }
                            else if (sameLpu && xRayResearches.Research.Equals(transcriptionService))
                            {
                                xRayResearches.Quantity.Value += 1;
                                transcriptionServiceExists = true;
                            }
                        }
                        // A missing research gets a fresh row; its Quantity is not set here.
                        if (!researchExists)
                        {
                            ((X_RAY_RESEARCHES)xRayResearch.XRayResearchess.AddNewChild()).Research = research;
                        }
                        // The transcription service is added only when it exists, was not already
                        // counted, and interpretation happens in the same LpuMain.
                        if (sameLpu && !transcriptionServiceExists && transcriptionService != null)
                        {
                            ((X_RAY_RESEARCHES)xRayResearch.XRayResearchess.AddNewChild()).Research = transcriptionService;
                        }

                        // Добавление контента
                        WriteCamiHolderInformation($"Добавление контента для {studyId}", "CamiRTIntegrationHolder.GetDiagnosticReportLoopThread");
                        // FirstOrDefault returns null when there is no DiagnosticReport entry.
                        // In that case attachments is null.
                        var attachments = (bundle.Entry.FirstOrDefault(x => x.Resource.TypeName.Equals("DiagnosticReport"))
                            ?.Resource as Hl7.Fhir.Model.DiagnosticReport)?.PresentedForm;
                        // Files tagged with this sample's id are collected first and removed
                        // afterwards, because removing them during the foreach would change the
                        // collection being enumerated. Dropping them lets a repeated result
                        // replace earlier files instead of piling up next to them.
                        List<AKUZ.Entities.DIAGNOSTICS_RESULTS_FILE> diagnosticFilesToRemove = new List<AKUZ.Entities.DIAGNOSTICS_RESULTS_FILE>();
                        foreach (AKUZ.Entities.DIAGNOSTICS_RESULTS_FILE diagnosticResultsFile in xRayResearch.DiagnosticsResultsFiles)
                        {
                            if (!diagnosticResultsFile.SampleId.IsNull)
                            {
                                Guid currentSampleId = diagnosticResultsFile.SampleId.Value;
                                if (currentSampleId.Equals(sample.RouteToDiagnosticsSamplesID.Value))
                                {
                                    diagnosticFilesToRemove.Add(diagnosticResultsFile);
                                }
                            }
                        }
                        foreach (var toRemove in diagnosticFilesToRemove)
                        {
                            xRayResearch.DiagnosticsResultsFiles.Remove(toRemove);
                        }
                        // If the bundle has no DiagnosticReport entry, or the report has no
                        // PresentedForm, attachments is null and no files are added.
                        foreach (var attachment in attachments ?? new List<Hl7.Fhir.Model.Attachment>())
                        {
                            // Each attachment becomes a new result file tied to this diagnostics
                            // record and this sample's id, which the removal above relies on next
                            // time.
                            var diagnosticResultsFile = (DIAGNOSTICS_RESULTS_FILE)xRayResearch.DiagnosticsResultsFiles.AddNewChild();
                            diagnosticResultsFile.DiagnosticsResult = xRayResearch;
                            diagnosticResultsFile.SampleId.Value = sample.RouteToDiagnosticsSamplesID.Value;
                            // The name joins the test tube number and the raw MIME type, for
                            // example tube 123 with application/pdf gives "123.application/pdf".
                            diagnosticResultsFile.Name.Value = $"{sample.TestTubeNumber.Value}.{attachment.ContentType}";
                            string ext = GetContentType(attachment.ContentType);
                            try
                            {
                                // Only text/plain attachments set ResultDescription. The Base64
                                // round trip yields the raw bytes, which are decoded as UTF-8, so
                                // with several text attachments the last one wins.
                                if (ext == ".txt")
                                {
                                    var convert = Convert.ToBase64String(attachment.Data);
                                    var convert2 = Encoding.UTF8.GetString(Convert.FromBase64String(convert));
                                    xRayResearch.ResultDescription.Value = convert2;
                                }
                            }
                            catch (Exception e)
                            {
                                // A decoding failure is only logged. The loop continues and the
                                // file content below is still stored.
                                WriteCamiHolderInformation(
                                    $"Ошибка при получении документа: {e}",
                                    "CamiRTIntegrationHolder.GetDiagnosticReportLoopThread");
                            }
                            // The attachment bytes and extension are wrapped by the factory into
                            // the stored clinical document; an unknown MIME type passes an empty
                            // extension.
                            diagnosticResultsFile.Content.Value = AKUZ.MessageObjects
                                .XCDA_FactoryClinicalDocument.GetClinicalDocument(xRayResearch, attachment.Data, ext);
                        }
                        // The diagnostics record is saved before the sample status changes to
                        // Performed. A failure here leaves the sample in its previous status.
                        xRayResearch.Save();

                        // Изменение статуса образца
                        sample.DiagnosticsReportStatus.Value = (int)AKUZ.Entities.DiagnosticsReportStatus.Performed;
                        sample.LastUpdate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                        // This save also persists the StudyInstanceUID and AccessionNumber set
                        // earlier by AddImageReferences.
                        sample.Save();

                        // Изменение статуса задания
                        WriteCamiHolderInformation($"Результат сохранен. Изменение статуса в базе монго для {studyId}", "CamiRTIntegrationHolder.GetDiagnosticReportLoopThread");
                        // The caller's coding is set to the saved status just before the bundle is
                        // serialized and written back.
                        coding.Code = _savedStatus;
                        // Meta is created when absent so LastUpdated can be stamped with the local
                        // configuration time.
                        bundle.Meta ??= new Hl7.Fhir.Model.Meta();
                        bundle.Meta.LastUpdated = AKUZ.Entities.LocalConfiguration.GetDateTime();
                        // The replacement document carries _id equal to the bundle id followed by
                        // the serialized FHIR JSON fields. The filter matches the stored document
                        // by its "id" field.
                        var newResourceBundle = new BsonDocument("_id", bundle.Id)
                            .AddRange(BsonDocument.Parse(new Hl7.Fhir.Serialization.FhirJsonSerializer().
                            SerializeToString(bundle)));
                        _resourcesCollection.ReplaceOne(new BsonDocument() { { "id", bundle.Id } }, newResourceBundle);
                        WriteCamiHolderInformation($"Статус успешно изменен для {studyId}", "CamiRTIntegrationHolder.GetDiagnosticReportLoopThread");
                    }
                }
            }

            /// <summary>
            /// Decodes the bytes as UTF-8 HTML and walks its tags in order. A tag whose class
            /// contains field__label or field-caption is a label, and the tag right after it is its
            /// value when it has exactly one non-empty child. Each pair is rendered by
            /// FillHtmlResult on its own line. Any exception, including indexing past the last tag,
            /// is logged at Error level and yields an empty string.
            /// </summary>
            private string ParseBase64Content(byte[] base64Content)
            {
                try
                {
                    string result = Encoding.UTF8.GetString(base64Content);
                    List<HtmlSharp.Elements.Tag> tags = new HtmlParser().Parse(result).GetTags().ToList();
                    StringBuilder template = new StringBuilder();
                    for (var i = 0; i < tags.Count; i++)
                    {
                        if (tags[i].Attributes.Any(x => x.Name == "class" && (x.Value.Contains("field__label") || x.Value.Contains("field-caption"))))
                        {
                            if (tags[i + 1].Children?.Count == 1 && !string.IsNullOrEmpty(tags[i + 1].Children[0].ToString()))
                            {
                                var content_type = tags[i].Attributes.FirstOrDefault(x => x.Name == "class")?.Value;
                                string name = tags[i].Children?[0].ToString().Trim();
                                string description = tags[i + 1].Children?[0].ToString().Trim();
                                // Arguments map to FillHtmlResult in order: the class value
                                // becomes the table class, the label text the header and the value
                                // text the cell.
                                template.AppendLine(FillHtmlResult(content_type, name, description));
                            }
                        }
                    }
                    return template.ToString();
                }
                catch (Exception ex)
                {
                    PriteTra.Common.TraceWrapper.WriteLine(ex.ToString(), nameof(CamiRTIntegrationHolder), VCLib.Common.Logging.LogLevel.Error);
                    return string.Empty;
                }
            }

            /// <summary>
            /// Maps a MIME type to a file extension by exact, case-sensitive match. Null, empty or
            /// unlisted types such as image/png give an empty string.
            /// </summary>
            private string GetContentType(string contentType)
            {
                if (string.IsNullOrEmpty(contentType))
                {
                    return string.Empty;
                };
                string ext;
                switch (contentType)
                {
                    case "text/html":
                        ext = ".html";
                        break;
                    case "application/pdf":
                        ext = ".pdf";
                        break;
                    case "text/xml":
                        ext = ".xml";
                        break;
                    case "text/plain":
                        ext = ".txt";
                        break;
                    default:
                        ext = string.Empty;
                        break;
                }
                return ext;
            }

            /// <summary>
            /// Builds one HTML table for a field. A fresh GUID serves as both the table id and the
            /// delete link's href, so each fragment has a distinct id.
            /// </summary>
            private string FillHtmlResult(string name, string description, string value)
            {
                var text = Guid.NewGuid();
                var template = name;
                var htmlDescription = description;
                var htmlValue = value;
                return string.Format(@"<table id=""{0}"" class=""{1}"" style=""width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;""><tr style=""background-color:#dffeff;""><th width=""99%"" style=""text-align:left;""><div class=""nodelete"">{2}</div></th><td id=""delete_button"" name=""td_delete_reserved_word"" width=""1%"" style=""text-align:right;""><a name=""delete_reserved_word"" class=""ultranonprint"" href=""{3}"" style=""color: black; text-decoration: none; font-family: sans-serif;"">X</a></td></tr><td colspan=""2"" id=""needEl"">{4}</td></tr></table><p></p>", text, template, htmlDescription, text, htmlValue);
            }

            /// <summary>
            /// Copies the study instance UID and accession number from the bundle's first
            /// ImagingStudy onto the sample without saving it. The caller's sample.Save() persists
            /// them.
            /// </summary>
            private void AddImageReferences(X_RAY_RESEARCH_SAMPLES sample, Hl7.Fhir.Model.Bundle bundle)
            {
                WriteCamiHolderInformation($"Установка ссылки на изображение для {sample.RouteToDiagnosticsSamplesID.Value}", "CamiRTIntegrationHolder.GetDiagnosticReportLoopThread");
                var studyResources = bundle.Entry.FirstOrDefault(x => x.Resource.TypeName == "ImagingStudy")?.Resource as Hl7.Fhir.Model.ImagingStudy;
                // Without an ImagingStudy entry, the sample's existing identifiers are left
                // unchanged.
                if (studyResources == null)
                {
                    WriteCamiHolderInformation($"Ссылка на изображение не был установлен для {sample.RouteToDiagnosticsSamplesID.Value}", "CamiRTIntegrationHolder.GetDiagnosticReportLoopThread");
                    return;
                }
                // The UID comes from the identifier whose System equals _studySystem, with as many
                // leading characters removed as _urnOid is long. A missing identifier or value
                // leaves null here.
                string studyInstanceUIDValue = studyResources.Identifier.FirstOrDefault(x => x.System == _studySystem)?.Value?.Substring(_urnOid.Length);
                string accessionNumberValue = studyResources.Identifier.FirstOrDefault(x => x.System == _acessionNumSystem)?.Value;
                // Both values are assigned even when null, so a study without the matching
                // identifiers clears earlier values.
                sample.StudyInstanceUID.Value = studyInstanceUIDValue;
                sample.AccessionNumber.Value = accessionNumberValue;
                WriteCamiHolderInformation($"Ссылка на изображение для {sample.RouteToDiagnosticsSamplesID.Value} установлен", "CamiRTIntegrationHolder.GetDiagnosticReportLoopThread");
            }
        }
    }
}
