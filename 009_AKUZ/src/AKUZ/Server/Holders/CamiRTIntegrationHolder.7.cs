/*
 * Turns a routed diagnostics request and an incoming FHIR bundle into a new X-ray diagnostics
 * record. GetDiagnosticsResults copies clinical fields from the route, links the two records both
 * ways, then reads the bundle's first DiagnosticReport for the conclusion, posting date and
 * performer. GetPostFromBundle resolves that performer to a stored POST, which is kept only when
 * it belongs to the route's performing LPU; otherwise the route's own post is used. The finished
 * record is appended to the ambulance event and card record collections before it is returned.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using Hl7.Fhir.Model;
using Hl7.Fhir.Serialization;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using System;
using System.Linq;
using System.Threading.Tasks;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Entities.Messaging;
using VCLib.Extensions.BaseObject;
using VCLib.Extensions.Expression;
using VCLib.Tools;
using Task = Hl7.Fhir.Model.Task;
using VCLib.Server.Proxies;
using VCLib.WebApi;

namespace AKUZ.Server.Holders
{
    internal partial class CamiRTIntegrationHolder : HolderBase
    {
        private partial class GetDiagnosticReportLoopThread : PriteTra.Threading.SafeLoopThread
        {
            /// <summary>
            /// Builds and links the result but never saves it; no save call happens in this method.
            /// </summary>
            static X_RAY_DIAGNOSTICS GetDiagnosticsResults(ROUTE_TO_DIAGNOSTICS route, Bundle bundle)
            {
                // The log text drops the first _urnUuid.Length characters of the bundle id, so
                // only the remaining identifier is logged.
                WriteCamiHolderInformation($"Формирование нового результата исследования для {bundle.Id.Substring(_urnUuid.Length)}", $"{nameof(CamiRTIntegrationHolder)}.{nameof(GetDiagnosticReportLoopThread)}");

                // The result is created in the route's apartment, so the route objects assigned to
                // it below belong to the same context.
                var diagnosticsResults = X_RAY_DIAGNOSTICS.GetInstance(true, route.Apartment);

                // Empty route attributes are skipped, leaving the new record's own values
                // untouched.
                if (!route.Diagnosis.IsEmpty)
                    diagnosticsResults.Diagnosis.Value = route.Diagnosis.Value;

                if (!route.Mkb.IsEmpty)
                    diagnosticsResults.Mkb.Value = route.Mkb.Value;

                // GetTheSame fetches the LPU within the result's apartment instead of assigning
                // the route's instance directly.
                if (route.PerformerLpu != null)
                    diagnosticsResults.ResearchLpu = route.PerformerLpu.GetTheSame<LPU_MAIN>(diagnosticsResults.Apartment);

                // create reverse relationship
                var medicalRecordRelationship = (MEDICAL_RECORD_RELATIONSHIP)diagnosticsResults.Relationships.AddNewChild();
                // Relationship type 2 is written in both directions, so each record lists the
                // other; dropping either half leaves a one-sided link.
                medicalRecordRelationship.MedicalRecordLink = route;
                medicalRecordRelationship.RelationshipType.Value = 2;

                // direct relationship
                medicalRecordRelationship = (MEDICAL_RECORD_RELATIONSHIP)route.Relationships.AddNewChild();
                medicalRecordRelationship.MedicalRecordLink = diagnosticsResults;
                medicalRecordRelationship.RelationshipType.Value = 2;

                if (route.AmbulanceEvent != null)
                    diagnosticsResults.AmbulanceEvent = route.AmbulanceEvent;

                if (route.Research != null)
                    diagnosticsResults.Research = route.Research;

                // Only a MEDICAL_SERVICE research with an analysis service link gets a link
                // object, whose template selection is a clean context built from that link's
                // template.
                if ((route.Research as MEDICAL_SERVICE)?.AnalysisMedicalServiceLink != null)
                {
                    var analysisDiagnosticResultLink = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)diagnosticsResults.Apartment.GetInstance("AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK", true);
                    analysisDiagnosticResultLink.TemplateSelection.Value = ANALYSIS_TEMPLATE.CreateCleanContext(((MEDICAL_SERVICE)diagnosticsResults.Research).AnalysisMedicalServiceLink.AnalysisTemplate);
                    diagnosticsResults.AnalysisDiagnosticResultLink = analysisDiagnosticResultLink;
                }

                if (route.AmbulanceEvent?.AmbulanceCard != null)
                    diagnosticsResults.AmbulanceEvent.AmbulanceCard = route.AmbulanceEvent.AmbulanceCard;

                // First bundle entry of type DiagnosticReport; when there is none, the post comes
                // from the route, the decision is null and the posting date stays unset.
                var diagnosticReport = bundle.Entry.FirstOrDefault(x => x.Resource.TypeName.Equals("DiagnosticReport"))?.Resource as Hl7.Fhir.Model.DiagnosticReport;
                var post = GetPostFromBundle(diagnosticReport);
                // A post from the report wins only if its Division.Branch.LpuMain equals the
                // route's performer LPU; a performer post of another LPU falls back to route.Post.
                if (post != null && route.PerformerLpu != null && Equals(post.Division.Branch.LpuMain, route.PerformerLpu))
                {
                    diagnosticsResults.Post = post;
                    diagnosticsResults.Division = post.Division;
                }
                else
                {
                    diagnosticsResults.Post = route.Post;
                    if (route.Post?.Division != null)
                        diagnosticsResults.Division = route.Post.Division;
                }

                // диагностическое заключение
                diagnosticsResults.Decision.Value = (bundle.Entry.FirstOrDefault(x => x.Resource.TypeName.Equals("DiagnosticReport"))?.Resource as Hl7.Fhir.Model.DiagnosticReport)?.Conclusion;

                // Prefers Effective as a FhirDateTime and falls back to the end of an Effective
                // Period; empty or unparsable values leave PostingDate as it was.
                if (diagnosticReport?.Effective is FhirDateTime effective && !String.IsNullOrEmpty(effective.Value)
                    && DateTime.TryParse(effective.Value, out DateTime dateTime))
                    diagnosticsResults.PostingDate.Value = dateTime;

                else if (diagnosticReport?.Effective is Hl7.Fhir.Model.Period period && !String.IsNullOrEmpty(period.End) && DateTime.TryParse(period.End, out dateTime))
                    diagnosticsResults.PostingDate.Value = dateTime;


                // The null-conditional chain skips the append for events without a card or record
                // list instead of failing.
                route.AmbulanceEvent?.AmbulanceCard?.AmbulanceRecords?.Add(diagnosticsResults);
                route.AmbulanceEvent?.AmbulanceRecords?.Add(diagnosticsResults);

                WriteCamiHolderInformation($"Новый результат исследования сформирован для {bundle.Id.Substring(_urnUuid.Length)}", $"{nameof(CamiRTIntegrationHolder)}.{nameof(GetDiagnosticReportLoopThread)}");

                return diagnosticsResults;
            }

            /// <summary>
            /// Returns null for a missing report, a performer identifier that is not an integer
            /// after the prefix cut, or no matching POST.
            /// </summary>
            static POST GetPostFromBundle(Hl7.Fhir.Model.DiagnosticReport diagnosticReport)
            {
                if (diagnosticReport == null)
                    return default;

                // Only the first performer is read; after cutting the first _urnUuid.Length
                // characters the rest must be the numeric resource id, e.g. the prefix followed by
                // 42 gives postId 42.
                var postString = diagnosticReport.Performer.FirstOrDefault()?.Identifier?.Value?.Substring(_urnUuid.Length);

                if (!String.IsNullOrEmpty(postString) && int.TryParse(postString, out int postId))
                {
                    // Fetches at most one AKUZ.POST by resource ID and also loads
                    // Division.Branch.LpuMain, which GetDiagnosticsResults compares with the
                    // route's performer LPU.
                    var postQuery = new PriteTra.Expression.Query
                    {
                        EntityName = "AKUZ.POST",
                        Top = 1,
                        Condition = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(RESOURCE.siaResourceID), new PriteTra.Expression.ConstOperand(postId)),
                        ReturnAttributes = new PriteTra.Expression.PathsCollection
                        {
                            new PriteTra.Expression.Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain)
                        }
                    };

                    var queryResult = postQuery.Run();
                    if (queryResult.Count > 0 && queryResult[0] is POST post)
                        return post;
                }

                return null;
            }
        }
    }
}
