/*
 * Links route-to-diagnostics records to an external laboratory service over HTTP, and builds local
 * routes from incoming clinical documents. Prepare dispatches on the process name. One branch
 * sends a route as a JSON test referral and stores the returned id as the route's external number.
 * Another polls that id and either writes analysis values, signed PDF files and the completing
 * doctor into a linked diagnostics result, or records a cancellation. A third records a
 * cancellation found by external number, and a fourth turns an incoming CDA document into a route.
 * URLs and credentials come per LPU code through GetParamSetting, using the settings holder
 * captured in Initialize.
 */
using AKUZ.Entities;
using AKUZ.MessageObjects;
using AKUZ.MessageObjects.IEMK.CDA_RU01;
using AKUZ.Server.Services.RLIS;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using MimeTypes;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Entities;
using VCLib.Exceptions;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using Path = PriteTra.Expression.Path;

namespace PELVETEC.Server
{
	/// <summary>
	/// Process handler registered for four process names. All service settings are read per LPU
	/// code from the LpuSettingsHolder component, so that component must be listed in GetReferences
	/// and resolved in Initialize before Prepare runs.
	/// </summary>
	class RequestRLisProcessHandler : BaseHandler
	{
		/// <summary>
		/// Component info of LpuSettingsHolder, set in Initialize. The static helpers cannot read
		/// instance fields, so it is passed to them as a parameter named after this field.
		/// </summary>
		private ComponentInfo _lpuSettingsHolder;

		/// <summary>
		/// Adds the settings holder key to the base references so the provider can resolve it in
		/// Initialize.
		/// </summary>
		public override IList<ComponentKey> GetReferences()
		{
			IList<ComponentKey> references = base.GetReferences();
			references.Add(LpuSettingsHolder.Key);

			return references;
		}

		/// <summary>
		/// Base initialization runs first, then the settings holder is looked up by the key that
		/// GetReferences declared.
		/// </summary>
		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);

			_lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
		}

		/// <summary>
		/// Registers the four process names that Prepare compares against. Three keys also carry an
		/// entity name string and the cancellation key carries none. Each name must match a string
		/// compared in Prepare exactly, or that process reaches no branch.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> list = base.GetProcessKeys();
			list.Add(new ProcessKey("RequestRLISProcessName", "AKUZ.ROUTE_TO_DIAGNOSTICS"));
			list.Add(new ProcessKey("ProcessingCancellationFromRLISProcess"));
			list.Add(new ProcessKey("ResponseRLISProcessName", "AKUZ.ROUTE_TO_DIAGNOSTICS"));
			list.Add(new ProcessKey("CreateRouteToDiagnosticsFromIncomingProcess", "AKUZ.INCOMING_ROUTE_TO_DIAGNOSTICS"));
			return list;
		}

		/// <summary>
		/// Runs one of four flows chosen by process.Name. Early exits report problems through
		/// processOutput["error"] instead of throwing. Network failures surface as
		/// ClientInformationException from the outer catch, and any other exception is logged and
		/// rethrown.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			try
			{
				// Results polling: fetches the state of a referral already sent, using the
				// external number saved by the RequestRLISProcessName branch.
				if (process.Name == "ResponseRLISProcessName")
				{
					#region ResponseRLISProcessName

					// The route must already be persisted, because its number, its external number
					// and its post's LPU code are fetched from storage next.
					ROUTE_TO_DIAGNOSTICS routeToDiagnostics = (ROUTE_TO_DIAGNOSTICS)process.Object;

					#region FetchAttributes
					((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.siaNumber));
					((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(ROUTE_RECORD.siaExternalNumber));
					((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
					#endregion

					((BaseObject)routeToDiagnostics).Fetch(false);

					// The LPU code of the route's post selects the service URL and credentials for
					// both the token request and the results request.
					string lpuCode = ((RESOURCE)routeToDiagnostics.Post).Division.Branch.LpuMain.Code.Value;

					// A new token is requested on every run and is sent as the Bearer header of
					// the results request.
					AuthObj authObj = Authenticate(lpuCode, _lpuSettingsHolder);
					// route and routeToDiagnostics refer to the same object, so relationships
					// added through either name are visible through the other.
					ROUTE_TO_DIAGNOSTICS route = routeToDiagnostics;
					// The query string carries the service id (external number) and the local
					// route number. If rlisTestResultUrl is not configured, the null setting
					// interpolates as empty text.
					string url = $"{GetParamSetting(lpuCode, "rlisTestResultUrl", _lpuSettingsHolder)}?id={routeToDiagnostics.ExternalNumber.Value}&muTestId={routeToDiagnostics.Number.Value}";

					// Optional flag that turns on logging of the request URL and raw response. The
					// token itself is masked in the log.
					bool isFlag = (bool?)process.GetParameterValue("isFlag") ?? false;
					string responce;
					try
					{
						// A new WebClient per call, with UTF-8 so that Cyrillic text in the JSON
						// decodes correctly. The using block disposes it before the response is
						// parsed.
						using (WebClient client = new WebClient())
						{
							client.Encoding = Encoding.UTF8;
							client.Headers.Add(HttpRequestHeader.ContentType, "application/json;charset=utf8");
							client.Headers.Add(HttpRequestHeader.Authorization, $"Bearer {authObj.access_token}");
							responce = client.DownloadString(url);
						}

						if (isFlag)
						{
							TraceWrapper.WriteLine("Логирование запроса - URL:" + url + " Authorization: Bearer ***" + " Responce: " + responce, "RequestRLisProcessHandler.RouteInDiagnosticsToRlis", LogLevel.Info);
						}

						// The response is a JSON array. Only its first element is used below. A
						// body that does not match the shape raises JsonSerializationException,
						// which is handled by the catch further down.
						List<Class1> list = JsonConvert.DeserializeObject<List<Class1>>(responce);

						// An empty array ends the run with an error message and nothing saved.
						if (list.Count == 0)
						{
							processOutput["error"] = "Сервис получения результатов из РЛИС вернул пустой ответ.";
							return;
						}

						// Status drives the flow: below 3 the referral is not ready, 3 means
						// results are available, and 4 means the referral was cancelled. Any other
						// value falls through without changes and reaches the final
						// processOutput[process] = false.
						int statusId = list?[0].statusId ?? 0;
						if (statusId < 3)
						{
							processOutput["error"] = $"Заявка не готова имеет статус {statusId}.";
							return;
						}

						// Results branch. The second fetch loads everything needed to create or
						// fill a diagnostics result: diagnosis, template context, research type
						// and analysis templates, the event and its card, and the results already
						// linked through relationships.
						if (statusId == 3)
						{
							#region
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.siaMkb));
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.siaDiagnosis));
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu));
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.siaTemplateContext));
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType));
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType));
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords));
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch));
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisInfoServiceLink, ANALYSIS_INFO_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCode));
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisInfoServiceLink, ANALYSIS_INFO_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCodeSystem));
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.siaTemplateContext));
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.sipResearchType));
							((BaseObject)routeToDiagnostics).FetchAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
							((BaseObject)routeToDiagnostics).Fetch(false);

							// An analysis template is required both to map service test codes and
							// to create the analysis tree. Without one the run stops before
							// anything is changed.
							if (routeToDiagnostics.Research.AnalysisMedicalServiceLink == null)
							{
								processOutput["error"] = "Research не имеет Анализ услуги. Обратитесь к администратору системы.";
								return;
							}

							// TemplateContext holds a serialized DataObject with a top-level
							// AnalysisCodess list and a Children list of analysis items, each
							// child having its own AnalysisCodess.
							DataObject templateContextDobj = DataObject.Deserialize(routeToDiagnostics.TemplateContext.Value);

							DataObjectList lst;
							if (!templateContextDobj.TryGetList("AnalysisCodess", out lst))
							{
								processOutput["error"] = "В таблице ANALYSIS_TEMPLATE нет записи ссылающая на сущность ANALYSIS_CODES с кодом справочника rlis. Обратитесь к администратору системы.";
								return;
							}
							// The first code in the "rlis" code system that actually has a Code
							// value. It must match the dpcNmuId of incoming tests for their values
							// to be written.
							string nmuTestId = lst.OfType<DataObject>().Where(p => p.GetString("CodeSystem") == "rlis" && p.Contains("Code")).Select(p => p.GetString("Code")).FirstOrDefault();
							if (nmuTestId == null)
							{
								processOutput["error"] = "В таблице ANALYSIS_TEMPLATE нет записи ссылающая на сущность ANALYSIS_CODES с кодом справочника rlis. Обратитесь к администратору системы.";
								return;
							}

							DataObjectList children;
							// Without children there are no test-level codes to map results to, so
							// the run stops.
							if (!templateContextDobj.TryGetList("Children", out children))
							{
								processOutput["error"] = "Получения результата из РМИС не возможна, т.к. не заполнен шаблон анализов.";
								return;
							}

							// Maps the top rlis code to child rlis code to AnalysisTemplateID.
							// Example: top code "500" with children coded "11" (guid A) and "12"
							// (guid B) gives {"500": {"11": A, "12": B}}. Children without an rlis
							// code are skipped. A repeated child code keeps the last guid.
							Dictionary<string, Dictionary<string, Guid>> keyValuePairs = new Dictionary<string, Dictionary<string, Guid>>();
							foreach (DataObject item in children)
							{
								if (item.TryGetList("AnalysisCodess", out lst))
								{
									string dpcTestId = lst.OfType<DataObject>().Where(p => p.GetString("CodeSystem") == "rlis" && p.Contains("Code")).Select(p => p.GetString("Code")).FirstOrDefault();
									if (dpcTestId != null)
									{
										Dictionary<string, Guid> analysisTemplates;
										// Both branches store under the same nmuTestId, so the
										// outer dictionary holds at most one entry. The first
										// child creates the inner map and later children add to
										// it.
										if (keyValuePairs.TryGetValue(nmuTestId, out analysisTemplates))
										{
											analysisTemplates[dpcTestId] = item.GetGuid("AnalysisTemplateID");
											keyValuePairs[nmuTestId] = analysisTemplates;
										}
										else
										{
											analysisTemplates = new Dictionary<string, Guid>();
											analysisTemplates[dpcTestId] = item.GetGuid("AnalysisTemplateID");
											keyValuePairs[nmuTestId] = analysisTemplates;
										}

									}
								}
							}

							// Looks for a diagnostics result already linked to the route. When
							// several are linked, the last one seen is kept, and finding any of
							// them suppresses creation.
							DIAGNOSTICS_RESULTS routeToDiagnosticsResult = null;
							bool createDiagnosticsResult = true;
							foreach (MEDICAL_RECORD_RELATIONSHIP relationship in routeToDiagnostics.Relationships)
							{
								if (relationship.MedicalRecordLink is DIAGNOSTICS_RESULTS diagnosticsResults)
								{
									createDiagnosticsResult = false;
									routeToDiagnosticsResult = diagnosticsResults;
								}
							}

							// Creates a result for a first-time response: copies diagnosis and
							// MKB, attaches it to the route's event and card, builds its analysis
							// from the template, and links it to the route in both directions.
							if (createDiagnosticsResult)
							{
								if (routeToDiagnostics.Research.ResearchType == null)
								{
									// The new result is created in the route's Apartment so it can
									// reference the route's objects directly and is saved together
									// with the route.
									routeToDiagnosticsResult = (DIAGNOSTICS_RESULTS)((BaseObject)routeToDiagnostics).Apartment.GetInstance(DIAGNOSTICS_RESULTS._Entity);
								}

								if (!((ObjectField_)routeToDiagnostics.Diagnosis).IsNull)
								{
									routeToDiagnosticsResult.Diagnosis.Value = routeToDiagnostics.Diagnosis.Value;
								}

								if (!((ObjectField_)routeToDiagnostics.Mkb).IsNull)
								{
									routeToDiagnosticsResult.Mkb.Value = routeToDiagnostics.Mkb.Value;
								}
								// The result shares the route's event and card, and registers
								// itself in the event's DiagnosticsResultss collection.
								routeToDiagnosticsResult.AmbulanceCard = routeToDiagnostics.AmbulanceEvent.AmbulanceCard;
								routeToDiagnosticsResult.AmbulanceEvent = routeToDiagnostics.AmbulanceEvent;
								routeToDiagnosticsResult.AmbulanceEvent.DiagnosticsResultss.Add(routeToDiagnosticsResult);
								routeToDiagnosticsResult.Research = routeToDiagnostics.Research;

								// An X-ray result takes the route's routing division. Any other
								// result takes the division of the route's post.
								if (routeToDiagnosticsResult is X_RAY_DIAGNOSTICS)
								{
									routeToDiagnosticsResult.Division = routeToDiagnostics.RoutingDivision;
								}
								else
								{
									routeToDiagnosticsResult.Division = ((RESOURCE)routeToDiagnostics.Post).Division;
								}

								if (routeToDiagnostics.Research.ResearchType != null)
								{
									routeToDiagnosticsResult.Research.ResearchType = routeToDiagnostics.Research.ResearchType;
								}


								// The earlier check already returned when this link is missing, so
								// this block runs for every newly created result.
								if (routeToDiagnostics.Research.AnalysisMedicalServiceLink != null)
								{
									// The link object carries a copy of the route's template
									// context as TemplateSelection. CreateAnalysisFromTemplate
									// reads it back to decide what the analysis tree contains.
									ANALYSIS_DIAGNOSTIC_RESULT_LINK analysisDiagnosticResultLink = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)((BaseObject)routeToDiagnostics).Apartment.GetInstance(ANALYSIS_DIAGNOSTIC_RESULT_LINK._Entity);
									if (!((ObjectField_)routeToDiagnostics.TemplateContext).IsNull)
									{
										analysisDiagnosticResultLink.TemplateSelection.Value = routeToDiagnostics.TemplateContext.Value;
									}

									routeToDiagnosticsResult.AnalysisDiagnosticResultLink = analysisDiagnosticResultLink;

									// An empty TemplateSelection leaves templSelection null, and
									// that null is what CreateAnalysisFromTemplate receives.
									DataObject templSelection = null;
									if (!routeToDiagnosticsResult.AnalysisDiagnosticResultLink.TemplateSelection.IsEmpty)
									{
										templSelection = DataObject.Deserialize(routeToDiagnosticsResult.AnalysisDiagnosticResultLink.TemplateSelection.Value);
									}

									// The template is brought into the result's Apartment before
									// the analysis is built. The ANALYSIS root children created
									// here are what the test loop below matches by TemplateGuid.
									ANALYSIS analysis = ANALYSIS.CreateAnalysisFromTemplate(routeToDiagnosticsResult.Research.AnalysisMedicalServiceLink.AnalysisTemplate.GetTheSame(((BaseObject)routeToDiagnosticsResult).Apartment), templSelection);
									analysisDiagnosticResultLink.Analysis = analysis;
								}

								// The performing LPU becomes the result's ResearchLpu. That value
								// is later compared with PerformerLpu before the completing doctor
								// is assigned.
								if (routeToDiagnostics.PerformerLpu != null && !BaseObject.Equals(routeToDiagnosticsResult.ResearchLpu, routeToDiagnostics.PerformerLpu))
								{
									routeToDiagnosticsResult.ResearchLpu = routeToDiagnostics.PerformerLpu;
								}

								routeToDiagnosticsResult.Post = routeToDiagnostics.Post.GetTheSame(((BaseObject)routeToDiagnosticsResult).Apartment);
								routeToDiagnosticsResult.AmbulanceEvent = routeToDiagnostics.AmbulanceEvent;

								// Two Execute relationships are added, one owned by the result
								// pointing at the route and one owned by the route pointing at the
								// result. The route-side one is what the rescan and the test loop
								// walk to find this result.
								MEDICAL_RECORD_RELATIONSHIP relationship1 = (MEDICAL_RECORD_RELATIONSHIP)routeToDiagnosticsResult.Relationships.AddNewChild();
								relationship1.MedicalRecordLink = routeToDiagnostics;
								relationship1.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Execute;

								MEDICAL_RECORD_RELATIONSHIP relationship2 = (MEDICAL_RECORD_RELATIONSHIP)routeToDiagnostics.Relationships.AddNewChild();
								relationship2.MedicalRecordLink = routeToDiagnosticsResult;
								relationship2.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Execute;

								// The result is also added to the event's AmbulanceRecords, in
								// addition to its DiagnosticsResultss collection.
								routeToDiagnostics.AmbulanceEvent.AmbulanceRecords.Add(routeToDiagnosticsResult);
							}

							// Rescans the route's relationships so a result created just above is
							// found as well as a pre-existing one. When several are linked, the
							// last one wins.
							DIAGNOSTICS_RESULTS routeToDiagnosticsResult1 = null;
							foreach (MEDICAL_RECORD_RELATIONSHIP relationship in route.Relationships)
							{
								if (relationship.MedicalRecordLink is DIAGNOSTICS_RESULTS diagnosticsResults)
								{
									routeToDiagnosticsResult1 = diagnosticsResults;
								}
							}
							// Attachments are stored when the first response element has signed
							// content and a linked result exists.
							if (list[0].SignedContent != null && list[0].SignedContent.Length != 0 && routeToDiagnosticsResult1 != null)
							{
								// Running file number used in the attachment names, starting at 1
								// and advanced once per stored document.
								int count = 1;
								foreach (Signedcontent item in list[0].SignedContent)
								{
									// Only items whose docKind equals 7 are stored. Other kinds
									// are ignored.
									if (item.docKind == 7)
									{
										// The document arrives Base64-encoded. Malformed text
										// makes Convert.FromBase64String throw FormatException,
										// which the outer catch logs and rethrows.
										byte[] content = Convert.FromBase64String(item.docContent.data);
										List<CustomPost> posts = new List<CustomPost>();
										// Builds the signer list passed to the clinical document.
										// A signer whose professionalSnils does not parse as a
										// 64-bit integer is left out.
										for (int i = 0; i < item.personalSignatures.Length; i++)
										{
											if (Int64.TryParse(item.personalSignatures[i].signer.professionalSnils, out long snils))
											{
												// The SNILS is reformatted with a custom numeric
												// pattern that fills from the right. For example,
												// 12345678901 becomes "123-456-789 01".
												CustomPost customPost = new CustomPost
												{
													LastName = item.personalSignatures[i].signer.lastName,
													FirstName = item.personalSignatures[i].signer.firstName,
													FatherName = item.personalSignatures[i].signer?.middleName ?? string.Empty,
													SnilsID = String.Format("{0:###-###-### ##}", snils),
													Code = item.personalSignatures[i].signer.professionalCode
												};
												posts.Add(customPost);
											}
										}

										if (item.docContent.data.Length > 1048576 * 100)
										{
											TraceWrapper.WriteLine($"Направление №{route.ExternalNumber.Value}.Размер файла с сервиса РЛИС превышает 1 Мб.");
										}

										// Each stored document becomes a child file named with the
										// running number, for example "…1.pdf" and then "…2.pdf".
										// Its content is the PDF wrapped in a CDA XML document
										// built by GetClinicalDocument, not the raw PDF bytes.
										DIAGNOSTICS_RESULTS_FILE diagnosticsResultsFile = (DIAGNOSTICS_RESULTS_FILE)routeToDiagnosticsResult1.DiagnosticsResultsFiles.AddNewChild();
										diagnosticsResultsFile.Name.Value = $"Результат направления{count}.pdf";
										diagnosticsResultsFile.SetContent(GetClinicalDocument(routeToDiagnosticsResult1, content, "pdf", posts, routeToDiagnostics.Post.Division.Branch.LpuMain));
										count++;
									}
								}
							}

							// Test results from the first response element are written into the
							// analysis tree of the linked results.
							foreach (Test test in list[0].tests)
							{
								bool isFlag2 = false;
								// Tests without a text or a numeric result are skipped silently.
								if (test.textResult != null || test.numberResult != null)
								{
									// A zero dpcNmuId cannot match the mapping, so it is logged
									// and skipped.
									if (test.dpcNmuId == 0)
									{
										TraceWrapper.WriteLine($"Сервис RLIS вернул пустой dpcNmuId.", "RequestRLisProcessHandler.TestResult", LogLevel.Info);
									}
									else
									{
										// Two-level lookup: dpcNmuId must equal the template's top
										// rlis code, and dpcTestId must be one of its child codes.
										// Example: dpcNmuId 500 with dpcTestId 12 yields guid B
										// from the mapping example above.
										if (!keyValuePairs.TryGetValue(test.dpcNmuId.ToString(), out Dictionary<string, Guid> pairs))
										{
											TraceWrapper.WriteLine($"Не найден код основного анализа rlis входящий атрибут dpcNMUId: {test.dpcNmuId}", "RequestRLisProcessHandler.TestResult", LogLevel.Info);
										}
										else if (!pairs.TryGetValue(test.dpcTestId.ToString(), out Guid analysisTemplateId))
										{
											TraceWrapper.WriteLine($"Не найден шаблон анализ с кодом rlis analysisTemplateID с входящим атрибутом dpcTestId: {test.dpcTestId.ToString()}", "RequestRLisProcessHandler.TestResult", LogLevel.Info);
										}
										else 
										{
											// Every diagnostics result linked to the route is
											// examined, each fetched with posting date, research
											// LPU and the type and template guid of its analysis
											// root children.
											foreach (MEDICAL_RECORD_RELATIONSHIP relationship in route.Relationships)
											{
												if (relationship.MedicalRecordLink is DIAGNOSTICS_RESULTS linkedResult)
												{
													((BaseObject)linkedResult).FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
													((BaseObject)linkedResult).FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearchLpu));

													((BaseObject)linkedResult).FetchAttributes.Add(
														new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
														ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
														ANALYSIS.sicRootChildren,
														ANALYSIS.sichValueType)
													);
													((BaseObject)linkedResult).FetchAttributes.Add(
														new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
														ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
														ANALYSIS.sicRootChildren,
														ANALYSIS.siaTemplateGuid)
													);
													((BaseObject)linkedResult).Fetch(false);

													// Only the direct root children of the analysis are
													// compared against the template guid. The first
													// match takes the value.
													foreach (ANALYSIS analysis in linkedResult.AnalysisDiagnosticResultLink.Analysis.RootChildren)
													{
														if (analysisTemplateId == analysis.TemplateGuid.Value)
														{
															// A text result takes priority over a numeric one.
															// The numeric result is written as its string form.
															analysis.Value.Value = test.textResult?.ToString() ?? test.numberResult.ToString();

															// The posting date is set from
															// referralCompletionDate when the result has none
															// and the value parses as a date. Once set, later
															// matching tests leave it unchanged.
															if (((AMBULANCE_CARD_RECORD)linkedResult).PostingDate.IsNull && DateTime.TryParse(list[0].referralCompletionDate.ToString(), out DateTime dt))
															{
																((AMBULANCE_CARD_RECORD)linkedResult).PostingDate.Value = dt;
															}

															isFlag2 = true;
															break;
														}
													}

													// Fallback when the template guid is not under the
													// linked result: results linked from that result are
													// searched the same way. linkedResult is reassigned
													// to each nested result visited, so afterwards it
													// refers to the last one seen, matched or not.
													if (!isFlag2)
													{
														foreach (MEDICAL_RECORD_RELATIONSHIP member in relationship.MedicalRecordLink.Relationships)
														{
															if (member.MedicalRecordLink is DIAGNOSTICS_RESULTS diagnosticsResult)
															{
																((BaseObject)diagnosticsResult).FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
																((BaseObject)diagnosticsResult).FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearchLpu));

																((BaseObject)diagnosticsResult).FetchAttributes.Add(
																	new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
																	ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
																	ANALYSIS.sicRootChildren,
																	ANALYSIS.sichValueType)
																);
																((BaseObject)diagnosticsResult).FetchAttributes.Add(
																	new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
																	ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
																	ANALYSIS.sicRootChildren,
																	ANALYSIS.siaTemplateGuid)
																);
																((BaseObject)diagnosticsResult).Fetch(false);

																foreach (ANALYSIS analysis in diagnosticsResult.AnalysisDiagnosticResultLink.Analysis.RootChildren)
																{
																	if (analysisTemplateId == analysis.TemplateGuid.Value)
																	{
																		analysis.Value.Value = test.textResult?.ToString() ?? test.numberResult.ToString();
																		if (((AMBULANCE_CARD_RECORD)diagnosticsResult).PostingDate.IsNull && DateTime.TryParse(list[0].referralCompletionDate.ToString(), out DateTime dt))
																		{
																			((AMBULANCE_CARD_RECORD)diagnosticsResult).PostingDate.Value = dt;
																		}
																		isFlag2 = true;
																		break;
																	}
																}
																linkedResult = diagnosticsResult;
															}
														}
													}

													// After a match, the completing doctor is looked up
													// so the result's post can reflect who finished the
													// test.
													if (isFlag2)
													{
														POST completionDoctorPost = null;
														// Both the speciality id and the SNILS must parse as
														// positive numbers. Otherwise no lookup runs and the
														// post stays as it was.
														if (test.completionDoctorSpeciality != null &&
															Int32.TryParse(test.completionDoctorSpeciality.ToString(), out int idEhr) &&
															idEhr > 0 &&
															Int64.TryParse(test.completionDoctorSnils.ToString(), out long snils) && snils > 0)
														{
															#region Query
															// Finds one post whose worker has this SNILS (in the
															// same formatted pattern as above) and whose
															// EhrRusLS9R0Q4VR4 speciality has this IdEHR.
															Criteria criteria = new Criteria();

															criteria.Add(new Criterion(new Path(POST.sipWorker, WORKER.siaSnils), new ConstOperand(String.Format("{0:###-###-### ##}", snils))));
															criteria.Add(new Criterion(new Path(POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR), new ConstOperand(idEhr)));

															Criteria criteriaOR = new Criteria(ConditionType.Or);
															// Restricts the lookup to posts whose end date is
															// empty or later than today.
															criteriaOR.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(null)));
															criteriaOR.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater));

															criteria.Add(criteriaOR);

															Query query1 = new Query(POST._Entity, criteria);
															// Top = 1 returns at most one post. When several
															// qualify, which one comes first depends on the
															// query.
															query1.Top = 1;

															var result = query1.Run();
															#endregion

															if (result.Count > 0)
															{
																completionDoctorPost = (POST)result[0];
															}
														}
														// The post is replaced only when the result's
														// research LPU equals the route's performing LPU.
														// Otherwise the post set at creation is kept.
														if (completionDoctorPost != null && BaseObject.Equals(linkedResult.ResearchLpu, route.PerformerLpu))
														{
															linkedResult.Post = completionDoctorPost;
														}

														// Marks the analysis link field as edited after its
														// values were written.
														linkedResult.AnalysisDiagnosticResultLink.Fields[ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis].WasEdited = true;
													}
												}
											}
										}
									}
								}
							}

							((BaseObject)routeToDiagnostics).Save();
							#endregion
							// Tells the caller that the route and its linked objects were saved in
							// this run.
							processOutput["saveRoute"] = true;
							return;
						}
						else if (statusId == 4)
						{
							((BaseObject)route).FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase));
							((BaseObject)route).FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
							((BaseObject)route).Fetch(false);
							// statusComment is cast to string, so a non-string JSON value in that
							// property would throw an InvalidCastException here.
							string statusComment = (string)list[0].statusComment;
							processOutput["message"] = $"Статус направления - \"Не выполнено\". {statusComment}.";
							// A cancelled referral is recorded as a CANCEL_DIAGNOSTICS record. The
							// patient and event fetched just above are copied into it.
							ProcessingCancellation(routeToDiagnostics, statusComment);
							return;
						}
					}
					catch (WebException ex)
					{
						// Network failures are logged with the request URL and rethrown. The outer
						// catch then turns them into a ClientInformationException.
						TraceWrapper.WriteLine($"Exception:{ex} Request:{url}", "RequestRLisProcessHandler", LogLevel.Info);
						throw;
					}
					catch (JsonSerializationException)
					{
						// A response that does not deserialize is replaced by a plain exception
						// carrying the URL. The outer catch logs it once more before rethrowing.
						string exceptionMassage = $"Exception: Ошибка десериализации. Request:{url}";
						TraceWrapper.WriteLine(exceptionMassage, "RequestRLisProcessHandler", LogLevel.Info);
						throw new Exception(exceptionMassage);
					}
					#endregion
				}
				else if (process.Name == "ProcessingCancellationFromRLISProcess")
				{
					// Cancellation by external id: "id" is the service's referral id as saved in
					// the route's ExternalNumber, and "statusComment" becomes the cancel reason.
					string dataRequestId = (string)process.GetParameterValue("id");
					string comment = (string)process.GetParameterValue("statusComment");

					// Loads the route with exactly the patient, event and post references that
					// ProcessingCancellation copies.
					Criteria innerCriteria = new Criteria();
					innerCriteria.Add(new Criterion(new Path(ROUTE_RECORD.siaExternalNumber), new ConstOperand(dataRequestId)));
					Query query = new Query(ROUTE_TO_DIAGNOSTICS._Entity, innerCriteria)
					{
						ReturnAttributes = new PathsCollection()
					};
					query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase));
					query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
					query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost));

					// The first route with that external number is cancelled.
					ROUTE_TO_DIAGNOSTICS routeToDiagnostics = (ROUTE_TO_DIAGNOSTICS)query.Run()[0];

					ProcessingCancellation(routeToDiagnostics, comment);
				}

				#region RequestRLISProcessName
				else if (process.Name == "RequestRLISProcessName")
				{
					// Send branch: builds a test referral from the route and posts it to the
					// service, then stores the returned id.
					ROUTE_TO_DIAGNOSTICS routeToDiagnostics = (ROUTE_TO_DIAGNOSTICS)process.Object;

					#region FetchAttributes
					// Assigning a new collection discards any paths queued earlier. Everything
					// read below, including the doctor, patient, policy, card and
					// clarifying-question data, must be listed here.
					routeToDiagnostics.FetchAttributes = new PathsCollection();
					routeToDiagnostics.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.sichPriority));
					routeToDiagnostics.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.siaNumber));
					routeToDiagnostics.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.siaRouteDate));
					routeToDiagnostics.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaCode));
					routeToDiagnostics.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.siaRefferalComment));
					routeToDiagnostics.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.siaTemplateContext));

					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.siaCode));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaLastName));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFirstName));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFatherName));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaBirthday));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaInn));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.sipSex));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaName));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipV015Speciality, V015_SPECIALITY.siaRECID));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipEhrRus7pjsam6gjm, EHR_RUS_7PJSAM6GJM.siaIdEHR));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipEhrRus7pjsam6gjm, EHR_RUS_7PJSAM6GJM.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion));

					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sipSex, ENUMS.siaCode));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siaUniqueId));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siaBirthday));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sipSNILS, SNILS.siaSnilsID));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicPolicys, POLICY.siaValidThrough));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), POLICY.siaIssueDate));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sichPolicyForm));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), POLICY.siaSerial));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), POLICY.siaNumber));

					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaUniqueId));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaValidThrough));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), POLICY.siaIssueDate));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sichPolicyForm));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), POLICY.siaSerial));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), POLICY.siaNumber));

					routeToDiagnostics.FetchAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.siaTemplateContext));
					routeToDiagnostics.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType));
					routeToDiagnostics.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
					routeToDiagnostics.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCodeSystem));
					routeToDiagnostics.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCode));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementID));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaCreationDateTime));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaCreationDateTime));
					routeToDiagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate));

					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
					routeToDiagnostics.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipEhrRusEp3fvd4dul, EHR_RUS_EP3FVD4DUL.siaCodeEHR));
					routeToDiagnostics.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.ADD_CLARIFY_QUESTIONS"), ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions, ADD_CLARIFY_QUESTION.siaCode));
					routeToDiagnostics.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.ADD_CLARIFY_QUESTIONS"), ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions, ADD_CLARIFY_QUESTION.sipClarifyingQuestionAnswer, CLARIFYING_QUESTION_ANSWER.siaCode));
					routeToDiagnostics.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipEhrRusBm5l74bot3, EHR_RUS_BM5L74BOT3.siaIdEHR));
					#endregion
					routeToDiagnostics.Fetch(false);

					// Without an analysis template no test codes can be sent, so the run stops
					// before contacting the service.
					if (routeToDiagnostics.Research.AnalysisMedicalServiceLink == null)
					{
						processOutput["error"] = "Для выбранной услуги отсутствует шаблон анализа. Обратитесь к администратору системы.";
						return;
					}

					// First rlis code on the service's analysis template.
					string nmuTestId = routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate.AnalysisCodess.OfType<ANALYSIS_CODES>().Where(p => p.CodeSystem.Value == "rlis").Select(p => p.Code.Value).FirstOrDefault();
					if (nmuTestId == null && !Int32.TryParse(nmuTestId, out _))
					{
						processOutput["error"] = "Для выбранной услуги отсутствует шаблон анализа с кодами параметров из Федерального справочника лабораторных тестов.\nВ сущности ANALYSIS_TEMPLATE отсутствует ссылка на ANALYSIS_CODES с кодом справочника rlis. Обратитесь к администратору системы.";
						return;
					}

					// The referral needs a patient, and the patient also supplies the guid and
					// SNILS sent to the service.
					if (routeToDiagnostics.PatientBase == null)
					{
						processOutput["error"] = "Использование сервиса невозможно т.к. в случае не указан пациент.";
						return;
					}

					// The doctor's sex, birth date and both EHR reference links must be present
					// before the referral can be sent.
					if (routeToDiagnostics.Post.Worker.Sex == null || routeToDiagnostics.Post.EhrRusLS9R0Q4VR4 == null || routeToDiagnostics.Post.EhrRus7pjsam6gjm == null || routeToDiagnostics.Post.Worker.Birthday.IsNull)
					{
						processOutput["error"] = "Использование сервиса невозможно, т.к. у врача должны быть указаны дата рождения, пол, специальность по справочнику EhrRusLS9R0Q4VR4, должность по справочнику EhrRus7pjsam6gjm.";
						return;
					}

					// The patient's UniqueId is mandatory and becomes the patient guid in the
					// request. The SNILS is optional and is sent as digits only, so "123-456-789
					// 01" becomes "12345678901".
					PatientObj patientObj = new PatientObj();
					PATIENT patient = ((AMBULANCE_CARD_RECORD)routeToDiagnostics).PatientBase;

					if (!patient.UniqueId.IsEmpty)
					{
						patientObj.guid = patient.UniqueId.Value;
						if (patient.SNILS != null)
						{
							patientObj.snils = patient.SNILS.SnilsID.Value.Replace(" ", "").Replace("-", "");
						}
					}
					else
					{
						processOutput["error"] = "Пациент не зарегистрирован в региональном регистре пациентов (РРП). Перед передачей заказа в РЛИС необходимо зарегистрировать пациента в РРП.";
						return;
					}

					// The token is obtained for the LPU of the route's post and travels inside
					// patientObj to RouteInDiagnosticsToRlis.
					patientObj.authObj = Authenticate(routeToDiagnostics.Post.Division.Branch.LpuMain.Code.Value, _lpuSettingsHolder);

					bool isFlag = (bool?)process.GetParameterValue("isFlag") ?? false;
					// saveNeeded defaults to true. Passing false leaves saving the new external
					// number to the caller, who still receives the route in "object".
					bool saveNeeded = (bool?)process.GetParameterValue("saveNeeded") ?? true;
					DataObject dataResult = RouteInDiagnosticsToRlis(routeToDiagnostics, patientObj, isFlag, _lpuSettingsHolder);
					// The service's referral id becomes the external number, which the results and
					// cancellation flows later use to find this referral.
					routeToDiagnostics.ExternalNumber.Value = dataResult.GetString("number");
					if (saveNeeded)
					{
						((BaseObject)routeToDiagnostics).Save();
					}

					processOutput["object"] = routeToDiagnostics;
					return;
				}
				#endregion
				else if (process.Name == "CreateRouteToDiagnosticsFromIncomingProcess")
				{
					// Incoming documents are handled separately. That method writes its own entry
					// to processOutput.
					CreateRouteToDiagnosticsFromIncomingProcess(process, processOutput);
				}
			}
			catch (Exception exc)
			{
				// Any WebException that escapes, including ones already logged by inner catches,
				// is reported to the user with its message and status. Other exceptions are logged
				// here and rethrown unchanged.
				if (exc is WebException webException)
				{
					throw new ClientInformationException($"Ошибка при обращении к внешнему сервису. System.Net.WebException: {webException.Message}, Status: {webException.Status}. Подробности в логе.");
				}

				TraceWrapper.WriteLine(exc.ToString(), "RequestRLisProcessHandler", LogLevel.Info);
				throw;
			}

			// Reached only by paths that do not return earlier: cancellation by id, results with a
			// status above 4, and unrecognized process names. The incoming-document flow is
			// excluded because it stores the incoming record under the same key.
			if (process.Name != "CreateRouteToDiagnosticsFromIncomingProcess")
			{
				processOutput[process] = false;
			}
		}

		/// <summary>
		/// Builds a ROUTE_TO_DIAGNOSTICS from an incoming record holding CDA XML. It resolves the
		/// patient, card and event, creates the route through the factory, copies details from the
		/// original route when there is one, and links the incoming record to the new route. Throws
		/// when no patient can be found.
		/// </summary>
		private void CreateRouteToDiagnosticsFromIncomingProcess(Process process, ProcessOutput processOutput)
		{
			INCOMING_ROUTE_TO_DIAGNOSTICS incomingRouteToDiagnostics = (INCOMING_ROUTE_TO_DIAGNOSTICS)process.Object;
			// When AutoCreate is true and the original route has no external number, the original
			// route's NumberDirection is used as the external number instead.
			bool isNeedSetNumberDirection = process.GetParameterValue("AutoCreate") != null ? (bool)process.GetParameterValue("AutoCreate") : false;

			#region FetchAttributes
			// Fetches the receiver LPU's settings (default event type and card number formats),
			// the XML, and the original route with every kind of additional info that the switch
			// below copies.
			incomingRouteToDiagnostics.FetchAttributes = new PathsCollection();
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRecieverLpu, LPU_MAIN.siaCode));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRecieverLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichDefaultEventType));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRecieverLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.siaCardNumberNameFormat));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRecieverLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.siaCardNumberDisplayFormat));

			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaRouteAsXml));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaErrorMessage));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaOriginalRouteId));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.siaStudyPurpose));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, ROUTE_RECORD.siaExternalNumber));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.siaNumberDirection));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.ADD_CLARIFY_QUESTIONS"), ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions, ADD_CLARIFY_QUESTION.siaCode));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.ADD_CLARIFY_QUESTIONS"), ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions, ADD_CLARIFY_QUESTION.siaQuestion));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.ADD_CLARIFY_QUESTIONS"), ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions, ADD_CLARIFY_QUESTION.siaDescription));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.ADD_CLARIFY_QUESTIONS"), ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions, ADD_CLARIFY_QUESTION.sichValueType));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.ADD_CLARIFY_QUESTIONS"), ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions, ADD_CLARIFY_QUESTION.siaMinValue));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.ADD_CLARIFY_QUESTIONS"), ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions, ADD_CLARIFY_QUESTION.siaMaxValue));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.ADD_CLARIFY_QUESTIONS"), ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions, ADD_CLARIFY_QUESTION.siaParts));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.ADD_CLARIFY_QUESTIONS"), ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions, ADD_CLARIFY_QUESTION.siaAllowNulls));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.ADD_CLARIFY_QUESTIONS"), ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions, ADD_CLARIFY_QUESTION.siaParamValue));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.ADD_CLARIFY_QUESTIONS"), ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions, ADD_CLARIFY_QUESTION.siaDecimalValue));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.ADD_CLARIFY_QUESTIONS"), ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions, ADD_CLARIFY_QUESTION.siaDateValue));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.ADD_CLARIFY_QUESTIONS"), ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions, ADD_CLARIFY_QUESTION.siaSortIndex));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.HISTOLOGICAL_DIAGNOSTICS_ADD_INFO"), HISTOLOGICAL_DIAGNOSTICS_ADD_INFO.siaClinicalData));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.HISTOLOGICAL_DIAGNOSTICS_ADD_INFO"), HISTOLOGICAL_DIAGNOSTICS_ADD_INFO.siaDateInitialBiopsy));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.HISTOLOGICAL_DIAGNOSTICS_ADD_INFO"), HISTOLOGICAL_DIAGNOSTICS_ADD_INFO.siaNumberInitialBiopsy));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.HISTOLOGICAL_DIAGNOSTICS_ADD_INFO"), HISTOLOGICAL_DIAGNOSTICS_ADD_INFO.siaDescriptionSample));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.HISTOLOGICAL_DIAGNOSTICS_ADD_INFO"), HISTOLOGICAL_DIAGNOSTICS_ADD_INFO.sichSampleType));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), X_RAY_ADD_INFO.sichXRayType));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), X_RAY_ADD_INFO.sicXRayAddParamss, X_RAY_ADD_PARAMS.sipDiagnosticsDictionary));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), X_RAY_ADD_INFO.sicXRayAddParamss, X_RAY_ADD_PARAMS.sichExaminationArea));
			incomingRouteToDiagnostics.FetchAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.INTOXICATION_ADD_INFO"), INTOXICATION_ADD_INFO.siaSendingDateTime));
			#endregion
			incomingRouteToDiagnostics.Fetch(false);

			// The original route is read as a generic attribute. It stays null when the reference
			// is empty or is not a ROUTE_TO_DIAGNOSTICS.
			ROUTE_TO_DIAGNOSTICS outerRouteToDiagnostics = incomingRouteToDiagnostics.GetAttribute(INCOMING_ROUTE_TO_DIAGNOSTICS.sipOriginalRouteToDiagnostics) as ROUTE_TO_DIAGNOSTICS;

			DateTime operationDate = LocalConfiguration.GetDateTime();
			// The stored XML is deserialized into a CDA ClinicalDocument. Malformed XML makes
			// XmlSerializer throw InvalidOperationException, which propagates to Prepare.
			AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040ClinicalDocument document = (POCD_MT000040ClinicalDocument)(new XmlSerializer(typeof(POCD_MT000040ClinicalDocument)).Deserialize(new StringReader(incomingRouteToDiagnostics.RouteAsXml.Value)));
			// A caller may supply the patient directly. In that case only the patient's cards are
			// fetched and the search below is skipped.
			PATIENT patient = (PATIENT)process.GetParameterValue("Patient");
			AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent = null;
			AMBULANCE_CARD ambulanceCard = null;
			if (patient != null)
			{
				#region fetch
				((BaseObject)patient).FetchAttributes = new PathsCollection();
				((BaseObject)patient).FetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
				((BaseObject)patient).Fetch(false);
				#endregion
			}
			else
			{
				#region Patient
				// Without a supplied patient, reuses the event, card and patient of an earlier
				// incoming record from the same receiver LPU that already produced a route.
				if (outerRouteToDiagnostics != null)
				{
					#region Query
					Query query = new Query(INCOMING_ROUTE_TO_DIAGNOSTICS._Entity);
					query.Top = 1;
					Criteria criteria = new Criteria();

					QueryValue queryValueSubQuery = new QueryValue();
					queryValueSubQuery.EntityName = ROUTE_TO_DIAGNOSTICS._Entity;
					queryValueSubQuery.Value = new Path(MEDICAL_RECORD.siaMedicalRecordID);
					queryValueSubQuery.Condition = new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand(((AMBULANCE_CARD_RECORD)outerRouteToDiagnostics).AmbulanceEvent));

					// Excludes incoming records whose original route id belongs to a route of the
					// same event as the current original route.
					criteria.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaOriginalRouteId), new LexemList() { queryValueSubQuery }, CriterionOperator.NotIn));

					criteria.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics), new BaseObjectOperand(ROUTE_TO_DIAGNOSTICS._Entity), true));
					criteria.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRecieverLpu), new BaseObjectOperand(incomingRouteToDiagnostics.RecieverLpu)));
					query.Condition = criteria;

					PathsCollection paths = new PathsCollection();
					paths.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics, AMBULANCE_CARD_RECORD.sipPatientBase));
					paths.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
					paths.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
					query.ReturnAttributes = paths;
					#endregion

					// When a match exists, its event, card and patient are reused, so the new
					// route lands in that existing event.
					var result = query.Run();
					if (result.Count > 0)
					{
						ambulanceEvent = ((INCOMING_ROUTE_TO_DIAGNOSTICS)result[0]).RouteToDiagnostics.AmbulanceEvent;
						ambulanceCard = ambulanceEvent.AmbulanceCard;
						patient = ((INCOMING_ROUTE_TO_DIAGNOSTICS)result[0]).RouteToDiagnostics.PatientBase;
					}
				}

				// Last resort: find a patient whose PatientID equals the extension of the first
				// patientRole id in the CDA record target.
				if (patient == null && document != null && document.recordTarget != null && document.recordTarget[0] != null && document.recordTarget[0].patientRole != null && document.recordTarget[0].patientRole.id[0] != null)
				{
					#region Query
					Query query = new Query(PATIENT._Entity);
					query.Top = 1;
					Criteria criteria = new Criteria();
					criteria.Add(new Criterion(new Path(PATIENT.siaPatientID), new ConstOperand(document.recordTarget[0].patientRole.id[0].extension)));

					query.Condition = criteria;
					query.ReturnAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
					#endregion

					var result = query.Run();
					if (result.Count > 0)
					{
						patient = (PATIENT)result[0];
					}
				}
				#endregion
			}

			// Everything below needs a patient. Without one the method throws at its end.
			if (patient != null)
			{
				if (ambulanceCard == null)
				{
					#region Card
					// Takes the first card of the patient issued by the receiver LPU, reloaded
					// with its LPU code.
					foreach (AMBULANCE_CARD item in patient.AmbulanceCards)
					{
						if (BaseObject.Equals(item.CardLpu, incomingRouteToDiagnostics.RecieverLpu))
						{
							PathsCollection paths = new PathsCollection();
							paths.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
							ambulanceCard = item.GetTheSame(paths, ((BaseObject)patient).Apartment);
							break;
						}
					}
					// Without such a card, a new one is created for the receiver LPU with a number
					// generated from that LPU's name and display formats, the operation date and
					// the LPU code.
					if (ambulanceCard == null)
					{
						ambulanceCard = (AMBULANCE_CARD)((BaseObject)incomingRouteToDiagnostics).Apartment.GetInstance(AMBULANCE_CARD._Entity);
						PathsCollection paths = new PathsCollection();
						paths.Add(new Path(LPU_MAIN.silLpuSettings, LPU_SETTINGS.siaCardNumberNameFormat));
						paths.Add(new Path(LPU_MAIN.silLpuSettings, LPU_SETTINGS.siaCardNumberDisplayFormat));
						paths.Add(new Path(LPU_MAIN.siaCode));

						ambulanceCard.CardLpu = incomingRouteToDiagnostics.RecieverLpu.GetTheSame(paths, ambulanceCard.Apartment);
						ambulanceCard.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity, ambulanceCard.CardLpu.LpuSettings.CardNumberNameFormat.Value, ambulanceCard.CardLpu.LpuSettings.CardNumberDisplayFormat.Value, operationDate, ambulanceCard.CardLpu.Code.Value);
						ambulanceCard.Patient = patient.GetTheSame(ambulanceCard.Apartment);
					}
					#endregion
				}

				// The route date defaults to the current time and is replaced by the value derived
				// from the document's effectiveTime when that value is present.
				DateTime routeDate = operationDate;

				if (document.effectiveTime != null && document.effectiveTime.value != null)
				{
					routeDate = U.GetDateTimeFromSpecificString(document.effectiveTime.value);
				}

				// Without a reused event, one is created using the entity named by the LPU's
				// DefaultEventType setting, dated with the route date and attached to the card.
				if (ambulanceEvent == null)
				{
					#region Event
					ambulanceEvent = (AMBULANCE_EVENT)((BaseObject)incomingRouteToDiagnostics).Apartment.GetInstance(incomingRouteToDiagnostics.RecieverLpu.LpuSettings.DefaultEventType.Value);

					ambulanceEvent.CreationDateTime.Value = operationDate;

					ambulanceEvent.EventDate.Value = routeDate.Date;
					ambulanceEvent.AmbulanceCard = ambulanceCard;
					ambulanceCard.AmbulanceEvents.Add(ambulanceEvent);
					#endregion
				}

				// The close date is set on reused and new events alike.
				ambulanceEvent.CloseDate.Value = routeDate.Date;

				// The factory returns the route together with error text. A null route aborts with
				// that text, while a non-null route with error text continues, and the text is
				// then recorded on the incoming record.
				ROUTE_TO_DIAGNOSTICS routeToDiagnosticsOverload = AKUZ.MessageObjects.XCDA_FactoryClinicalDocument.CreateIncomingRouteToDiagnostics(ambulanceEvent, patient, document, out string error);

				if (routeToDiagnosticsOverload == null)
				{
					throw new ClientInformationException(
						$"В процессе создания направления произошла следующая ошибка: {error}"
					);
				}

				// Clears the route's Users before it is linked and returned.
				routeToDiagnosticsOverload.Users = null;

				if (outerRouteToDiagnostics != null)
				{
					// The original route's external number is carried over when present. Otherwise
					// NumberDirection is used when AutoCreate was set, and when neither applies
					// the field is left unset.
					if (!((ROUTE_RECORD)outerRouteToDiagnostics).ExternalNumber.IsNull)
					{
						((ROUTE_RECORD)routeToDiagnosticsOverload).ExternalNumber.Value = ((ROUTE_RECORD)outerRouteToDiagnostics).ExternalNumber.Value;
					}
					else if (isNeedSetNumberDirection)
					{
						((ROUTE_RECORD)routeToDiagnosticsOverload).ExternalNumber.Value = ((BaseObject)outerRouteToDiagnostics).GetAttributeAsString(ROUTE_TO_DIAGNOSTICS.siaNumberDirection);
					}

					routeToDiagnosticsOverload.StudyPurpose.Value = outerRouteToDiagnostics.StudyPurpose.Value;

					// Additional info is copied by entity type into a new object in the new
					// route's Apartment. Kinds not listed in the switch are not copied.
					ROUTE_TO_DIAGNOSTICS_ADD_INFO routeslaDD = ((PRESCRIPTION_RECORD)outerRouteToDiagnostics).RouteToDiagnosticsAddInfo;
					if (routeslaDD != null)
					{
						// Nullable fields are copied only when set. Fields copied without a check
						// take the source value as it is.
						switch (routeslaDD.Description.Name)
						{
							case ADD_CLARIFY_QUESTIONS._Entity:
								#region ADD_CLARIFY_QUESTIONS
								ADD_CLARIFY_QUESTIONS addClarifyQuestios = (ADD_CLARIFY_QUESTIONS)routeslaDD;
								ADD_CLARIFY_QUESTIONS temp = (ADD_CLARIFY_QUESTIONS)((BaseObject)routeToDiagnosticsOverload).Apartment.GetInstance(ADD_CLARIFY_QUESTIONS._Entity);
								((PRESCRIPTION_RECORD)routeToDiagnosticsOverload).RouteToDiagnosticsAddInfo = temp;
								temp.RouteToDiagnostics = routeToDiagnosticsOverload;
								foreach (ADD_CLARIFY_QUESTION item in addClarifyQuestios.AddClarifyQuestions)
								{
									ADD_CLARIFY_QUESTION addInfoItem = (ADD_CLARIFY_QUESTION)temp.AddClarifyQuestions.AddNewChild();

									addInfoItem.Code.Value = item.Code.Value;
									addInfoItem.Question.Value = item.Question.Value;
									addInfoItem.Description.Value = item.Description.Value;
									addInfoItem.ValueType.Value = item.ValueType.Value;
									if (!item.MinValue.IsNull)
									{
										addInfoItem.MinValue.Value = item.MinValue.Value;
									}
									if (!item.MaxValue.IsNull)
									{
										addInfoItem.MaxValue.Value = item.MaxValue.Value;
									}
									if (!item.Parts.IsNull)
									{
										addInfoItem.Parts.Value = item.Parts.Value;
									}
									addInfoItem.AllowNulls.Value = item.AllowNulls.Value;
									addInfoItem.ParamValue.Value = item.ParamValue.Value;
									if (!item.DecimalValue.IsNull)
									{
										addInfoItem.DecimalValue.Value = item.DecimalValue.Value;
									}
									if (!item.DateValue.IsNull)
									{
										addInfoItem.DateValue.Value = item.DateValue.Value;
									}

									addInfoItem.SortIndex.Value = item.SortIndex.Value;
								}
								break;
							#endregion
							case HISTOLOGICAL_DIAGNOSTICS_ADD_INFO._Entity:
								#region HISTOLOGICAL_DIAGNOSTICS_ADD_INFO
								HISTOLOGICAL_DIAGNOSTICS_ADD_INFO headClarifyQuestionsOuter = (HISTOLOGICAL_DIAGNOSTICS_ADD_INFO)routeslaDD;
								HISTOLOGICAL_DIAGNOSTICS_ADD_INFO headClarifyQuestions = (HISTOLOGICAL_DIAGNOSTICS_ADD_INFO)((BaseObject)routeToDiagnosticsOverload).Apartment.GetInstance(HISTOLOGICAL_DIAGNOSTICS_ADD_INFO._Entity);
								((PRESCRIPTION_RECORD)routeToDiagnosticsOverload).RouteToDiagnosticsAddInfo = headClarifyQuestions;
								headClarifyQuestions.RouteToDiagnostics = routeToDiagnosticsOverload;
								if (!headClarifyQuestionsOuter.ClinicalData.IsNull)
								{
									headClarifyQuestions.ClinicalData.Value = headClarifyQuestionsOuter.ClinicalData.Value;
								}

								if (!headClarifyQuestionsOuter.DateInitialBiopsy.IsNull)
								{
									headClarifyQuestions.DateInitialBiopsy.Value = headClarifyQuestionsOuter.DateInitialBiopsy.Value;
								}

								if (!headClarifyQuestionsOuter.NumberInitialBiopsy.IsNull)
								{
									headClarifyQuestions.NumberInitialBiopsy.Value = headClarifyQuestionsOuter.NumberInitialBiopsy.Value;
								}

								if (!headClarifyQuestionsOuter.DescriptionSample.IsNull)
								{
									headClarifyQuestions.DescriptionSample.Value = headClarifyQuestionsOuter.DescriptionSample.Value;
								}

								if (!headClarifyQuestionsOuter.SampleType.IsNull)
								{
									headClarifyQuestions.SampleType.Value = headClarifyQuestionsOuter.SampleType.Value;
								}

								break;
							#endregion
							case X_RAY_ADD_INFO._Entity:
								#region X_RAY_ADD_INFO
								X_RAY_ADD_INFO xRayAddInfo = (X_RAY_ADD_INFO)routeslaDD;
								X_RAY_ADD_INFO xRayAddInfoTemp = (X_RAY_ADD_INFO)((BaseObject)routeToDiagnosticsOverload).Apartment.GetInstance(X_RAY_ADD_INFO._Entity);
								((PRESCRIPTION_RECORD)routeToDiagnosticsOverload).RouteToDiagnosticsAddInfo = xRayAddInfoTemp;
								xRayAddInfoTemp.RouteToDiagnostics = routeToDiagnosticsOverload;
								xRayAddInfoTemp.XRayType.Value = xRayAddInfo.XRayType.Value;
								foreach (X_RAY_ADD_PARAMS item in xRayAddInfo.XRayAddParamss)
								{
									X_RAY_ADD_PARAMS params1 = (X_RAY_ADD_PARAMS)xRayAddInfoTemp.XRayAddParamss.AddNewChild();
									params1.DiagnosticsDictionary = item.DiagnosticsDictionary.GetTheSame(params1.Apartment);
									params1.ExaminationArea.Value = item.ExaminationArea.Value;
								}
								break;
							#endregion
							case INTOXICATION_ADD_INFO._Entity:
								#region INTOXICATION_ADD_INFO
								INTOXICATION_ADD_INFO intoxication = (INTOXICATION_ADD_INFO)routeslaDD;
								INTOXICATION_ADD_INFO intoxicationTemp = (INTOXICATION_ADD_INFO)((BaseObject)routeToDiagnosticsOverload).Apartment.GetInstance(INTOXICATION_ADD_INFO._Entity);
								((PRESCRIPTION_RECORD)routeToDiagnosticsOverload).RouteToDiagnosticsAddInfo = intoxicationTemp;
								intoxicationTemp.RouteToDiagnostics = routeToDiagnosticsOverload;
								intoxicationTemp.SendingDateTime.Value = intoxication.SendingDateTime.Value;
								break;
							#endregion
						}
					}
				}

				// Links the incoming record and the new route in both directions.
				routeToDiagnosticsOverload.IncomingRouteToDiagnosticss.Add(incomingRouteToDiagnostics);
				incomingRouteToDiagnostics.RouteToDiagnostics = routeToDiagnosticsOverload;
				routeToDiagnosticsOverload.IncomingRouteToDiagnosticss.Add(incomingRouteToDiagnostics);

				// New error text is appended after a blank line when a previous message exists, so
				// repeated processing keeps the earlier messages.
				if (!String.IsNullOrEmpty(error))
				{
					if (incomingRouteToDiagnostics.ErrorMessage.IsEmpty)
					{
						incomingRouteToDiagnostics.ErrorMessage.Value = error;
					}
					else
					{
						incomingRouteToDiagnostics.ErrorMessage.Value += Environment.NewLine + Environment.NewLine + error;
					}
				}
				// Marks the incoming record as read and returns it as the process result.
				incomingRouteToDiagnostics.State.Value = (int)EnumClinicaldocumentProcess.Read;
				processOutput[process] = incomingRouteToDiagnostics;
				return;
			}

			// Reached when neither the parameter, a prior incoming record nor the document's
			// patient id yielded a patient.
			throw new Exception("Не удалось найти пациента");
		}

		/// <summary>
		/// Requests an access token from the service's /api/authenticate endpoint with the LPU's
		/// configured username and password and grant_type "password". The JSON response becomes an
		/// AuthObj whose access_token is used as the Bearer header by the callers.
		/// </summary>
		private static AuthObj Authenticate(string lpuCode, ComponentInfo _lpuSettingsHolder)
		{
			// A missing rlisUrl setting interpolates as empty text, leaving only the path in the
			// URL.
			string url = $"{GetParamSetting(lpuCode, "rlisUrl", _lpuSettingsHolder)}/api/authenticate";

			DataObject dataObject = DataObject.GetNewInstance("authenticate");

			dataObject.SetString("username", GetParamSetting(lpuCode, "username", _lpuSettingsHolder));
			dataObject.SetString("password", GetParamSetting(lpuCode, "password", _lpuSettingsHolder));
			dataObject.SetString("grant_type", "password");

			String request = dataObject.SerializeToJson();

			try
			{
				string responce;
				using (WebClient client = new WebClient())
				{
					client.Headers.Add(HttpRequestHeader.ContentType, "application/json");
					responce = client.UploadString(url, "POST", request);
				}

				return JsonConvert.DeserializeObject<AuthObj>(responce);
			}
			catch (WebException ex)
			{
				// The URL and exception are logged and the WebException is rethrown for the caller
				// to handle.
				TraceWrapper.WriteLine("URL:" + url + "  Exception:" + ex.ToString(), "RequestRLisProcessHandler.Authenticate", LogLevel.Info);
				throw;

			}
		}

		/// <summary>
		/// Records a cancellation of route: creates a CANCEL_DIAGNOSTICS in a new Apartment, copies
		/// the route's event, patient and post into it, and links cancel and route with two Cancel
		/// relationships. The route must already have PatientBase, AmbulanceEvent and Post loaded.
		/// </summary>
		private void ProcessingCancellation(ROUTE_TO_DIAGNOSTICS route, string statusComment)
		{
			CANCEL_DIAGNOSTICS cancel = CANCEL_DIAGNOSTICS.GetInstance(true);

			// Every referenced object is brought into the cancel's Apartment with GetTheSame, so
			// the cancel graph does not point into the route's Apartment.
			cancel.AmbulanceEvent = route.AmbulanceEvent.GetTheSame(cancel.Apartment);
			cancel.PatientBase = route.PatientBase.GetTheSame(cancel.Apartment);
			cancel.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

			// One relationship is created on its own, with the cancel as link and the route as
			// owner. A second is added as a child of the cancel pointing back at the route.
			MEDICAL_RECORD_RELATIONSHIP relationship = MEDICAL_RECORD_RELATIONSHIP.GetInstance(true, cancel.Apartment);
			relationship.MedicalRecordLink = cancel;
			relationship.MedicalRecord = route.GetTheSame(cancel.Apartment);
			relationship.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Cancel;

			MEDICAL_RECORD_RELATIONSHIP relationship2 = (MEDICAL_RECORD_RELATIONSHIP)cancel.Relationships.AddNewChild();
			relationship2.MedicalRecordLink = route.GetTheSame(cancel.Apartment);
			relationship2.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Cancel;

			cancel.CancelReason.Value = statusComment;
			cancel.DateCancel.Value = LocalConfiguration.GetDateTime().Date;
			cancel.Post = route.Post.GetTheSame(cancel.Apartment);

			// CancellationSource is set to the fixed value 1 for cancellations recorded here.
			cancel.CancellationSource.Value = 1;
			cancel.AmbulanceEvent.AmbulanceRecords.Add(cancel);

			// Save is called on the standalone relationship, which references the cancel and the
			// route.
			relationship.Save();
		}

		/// <summary>
		/// Builds the test-referral JSON from the route, posts it to /api/test-referral with the
		/// patient's token, and returns the request object with "number" set to the service's
		/// referral id. Service errors become exceptions carrying the service code and description.
		/// </summary>
		private static DataObject RouteInDiagnosticsToRlis(ROUTE_TO_DIAGNOSTICS route, PatientObj patientObj, bool isFlag, ComponentInfo _lpuSettingsHolder)
		{
			DataObject dataResult = DataObject.GetNewInstance("route_result");

			// The LPU of the route's post must have createdMedicalIdmu configured as an integer. A
			// missing or non-numeric value aborts before any request is sent.
			if (!Int32.TryParse(GetParamSetting(route.Post.Division.Branch.LpuMain.Code.Value, "createdMedicalIdmu", _lpuSettingsHolder), out int createdHospitalmedicalIdmu))
			{
				throw new Exception("У МО не правильно указан параметр createdMedicalIdmu. Обратитесь к администратору системы.");
			}

			String url = $"{GetParamSetting(route.Post.Division.Branch.LpuMain.Code.Value, "rlisUrl", _lpuSettingsHolder)}/api/test-referral";

			TestResultObject testRef = null;
			string request = string.Empty;

			try
			{
				// The object created before the try is replaced here, so the returned object is
				// this "test-referral" instance.
				dataResult = DataObject.GetNewInstance("test-referral");

				// When a different LPU performs the test, that LPU's own createdMedicalIdmu is
				// sent as executingHospitalmedicalIdmu.
				if (route.PerformerLpu.LpuID.Value != route.Post.Division.Branch.LpuMain.LpuID.Value)
				{
					if (!int.TryParse(GetParamSetting(route.PerformerLpu.Code.Value, "createdMedicalIdmu", _lpuSettingsHolder), out int executingHospitalmedicalIdmu))
					{
						throw new Exception("У МО, в которой будет проводиться исследование, неправильно указан параметр createdMedicalIdmu. Обратитесь к администратору системы.");
					}
					dataResult.SetInt("executingHospitalmedicalIdmu", executingHospitalmedicalIdmu);
				}

				// cito is true when the route's priority is URGENT.
				dataResult.SetBool("cito", route.Priority.Value == (int)PrescriptionPriority.URGENT);
				dataResult.SetString("doctorSnils", route.Post.Worker.Snils.Value.Replace(" ", "").Replace("-", ""));
				dataResult.SetInt("hospitalTestReferralId", route.Number.Value);
				dataResult.SetInt("createdHospitalmedicalIdmu", createdHospitalmedicalIdmu);
				dataResult.SetString("patientSnils", patientObj.snils);
				dataResult.SetString("patientGuid", patientObj.guid);
				// Dates use the sortable "s" pattern, yyyy-MM-ddTHH:mm:ss.
				dataResult.SetString("referralDate", route.RouteDate.Value.ToString("s"));
				dataResult.SetGuid("caseId", route.MedicalRecordID.Value);
				if (!route.RefferalComment.IsNull)
				{
					dataResult.SetString("additionalInformation", route.RefferalComment.Value);
				}
				dataResult.SetString("testReferralDescription", "Не пусто");

				// The route's own template context is converted first, then each diagnostic
				// research's context.
				DataObject dataObject = DataObject.Deserialize(route.TemplateContext.Value);

				DataObject dobj;
				// count numbers the tests across all templates. Example: the route's template
				// yields tests 1 and 2 and returns count 3, so the next research's tests start at
				// 3.
				int count = 1;
				if ((dobj = GetDataObject(dataObject, count)).Name == "test-referral")
				{
					dataResult.MergeFrom(dobj, false);
					count = dobj.GetInt("count");
				}
				else if (dobj.Name == "error")
				{
					throw new Exception(dobj.GetString("description", true));
				}

				// A research whose template produces an error aborts the whole referral with that
				// error's description.
				foreach (DIAGNOSTIC_RESEARCHS diagnosticResearchs in route.DiagnosticResearchs)
				{
					dataObject = DataObject.Deserialize(diagnosticResearchs.TemplateContext.Value);

					#region DIAGNOSTIC_RESEARCHS
					// Researches whose context deserializes to null are skipped.
					if (dataObject != null)
					{
						if ((dobj = GetDataObject(dataObject, count)).Name == "test-referral")
						{
							dataResult.MergeFrom(dobj, false);
							count = dobj.GetInt("count");
						}
						else if (dobj.Name == "error")
						{
							throw new Exception(dobj.GetString("description", true));
						}
					}
					#endregion
				}
				// Emergency events send the medical card registration number with the
				// EMERGENCY_CALL type. Other events send the ambulance card number with the
				// EXAMINATION type.
				EMERGENCY_EVENT emergencyEvent = route.AmbulanceEvent as EMERGENCY_EVENT;

				if (emergencyEvent != null && emergencyEvent.MedicalcardRegistration != null && !emergencyEvent.MedicalcardRegistration.MedCardNumber.IsNull)
				{
					dataResult.SetString("cardNumber", emergencyEvent.MedicalcardRegistration.MedCardNumber.Value.ToString());
					dataResult.SetInt("cardType", (int)RlisCardType.EMERGENCY_CALL);
					dataResult.SetString("cardDateBegin", emergencyEvent.MedicalcardRegistration.CreationDateTime.Value.ToString("s"));
				}
				else
				{
					dataResult.SetString("cardNumber", route.AmbulanceEvent.AmbulanceCard.Number.Value);
					dataResult.SetInt("cardType", (int)RlisCardType.EXAMINATION);
					dataResult.SetString("cardDateBegin", route.AmbulanceEvent.AmbulanceCard.CreationDateTime.Value.ToString("s"));
				}

				EMERGENCY_EVENT emergencyEvent1 = route.AmbulanceEvent as EMERGENCY_EVENT;

				// CardId follows the same choice: the registration's MovementID for an emergency
				// event, otherwise the ambulance card id.
				if (emergencyEvent1 != null && emergencyEvent1.MedicalcardRegistration != null && !emergencyEvent1.MedicalcardRegistration.MovementID.IsNull)
				{
					dataResult.SetString("CardId", emergencyEvent1.MedicalcardRegistration.MovementID.Value.ToString());
				}
				else
				{
					dataResult.SetString("CardId", route.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value.ToString());
				}

				dataResult.SetString("DateBIll", route.AmbulanceEvent.EventDate.Value.ToString("s"));


				// department comes from the division's EhrRusBr9ap1s2qb code, or from the branch's
				// when the division has none. It is omitted when neither is set.
				if (route.Post.Division.EhrRusBr9ap1s2qb != null && !route.Post.Division.EhrRusBr9ap1s2qb.CodeEHR.IsNull)
				{
					dataResult.SetString("department", route.Post.Division.EhrRusBr9ap1s2qb.CodeEHR.Value);
				}
				else if (route.Post.Division.Branch.EhrRusBr9ap1s2qb != null && !route.Post.Division.Branch.EhrRusBr9ap1s2qb.CodeEHR.IsNull)
				{
					dataResult.SetString("department", route.Post.Division.Branch.EhrRusBr9ap1s2qb.CodeEHR.Value);
				}

				if (route.Post.Division.EhrRusEp3fvd4dul != null && !route.Post.Division.EhrRusEp3fvd4dul.CodeEHR.IsNull)
				{
					dataResult.SetString("office", route.Post.Division.EhrRusEp3fvd4dul.CodeEHR.Value);
				}

				// Each clarifying question is sent under its own Code as key. The selected
				// answer's code takes priority over a free-text answer, and questions with neither
				// are left out.
				ADD_CLARIFY_QUESTIONS headClarifyQuestions = route.RouteToDiagnosticsAddInfo as ADD_CLARIFY_QUESTIONS;
				if (headClarifyQuestions != null)
				{
					foreach (ADD_CLARIFY_QUESTION item in headClarifyQuestions.AddClarifyQuestions)
					{
						if (item.ClarifyingQuestionAnswer != null)
						{
							dataResult.SetString(item.Code.Value, item.ClarifyingQuestionAnswer.Code.Value);
						}
						else if (!String.IsNullOrEmpty(item.GetAttributeAsString(new Path(ADD_CLARIFY_QUESTION.siaAnswer))))
						{
							dataResult.SetString(item.Code.Value, item.GetAttributeAsString(new Path(ADD_CLARIFY_QUESTION.siaAnswer)));
						}
					}
				}
				// The serialized request is kept in an outer variable so the catch below can log
				// it.
				request = dataResult.SerializeToJson();
				String responce;
				using (WebClient client = new WebClient())
				{
					client.Encoding = Encoding.UTF8;
					client.Headers.Add(HttpRequestHeader.ContentType, "application/json;charset=utf8");
					client.Headers.Add(HttpRequestHeader.Authorization, $"Bearer {patientObj.authObj.access_token}");
					responce = client.UploadString(url, "POST", request);
				}

				// A successful HTTP response can still carry status false. That is turned into an
				// exception with the service's code and description.
				testRef = JsonConvert.DeserializeObject<TestResultObject>(responce);

				if (isFlag)
				{
					TraceWrapper.WriteLine("Логирование запроса - URL:" + url + " Authorization: Bearer ***" + " Request:" + request + "  Responce: " + responce, "RequestRLisProcessHandler.RouteInDiagnosticsToRlis", LogLevel.Info);
				}

				if (!testRef.status)
				{
					throw new Exception($"Error{testRef.code} - {testRef.description}");
				}

				// The referral id is returned under "number", which the caller copies into the
				// route's ExternalNumber.
				dataResult.SetString("number", testRef.id.ToString());

				return dataResult;

			}
			catch (WebException ex)
			{
				#region WebException
				// A WebException without a response is logged when the flag is set or an error
				// text exists, then rethrown.
				if (ex.Response == null)
				{
					if (!String.IsNullOrEmpty(testRef?.error))
					{
						TraceWrapper.WriteLine($"Exception:{ex} URL:{url} Authorization: Bearer *** Request:{request} Error {testRef.error}", "RequestRLisProcessHandler.RouteInDiagnosticsToRlis", LogLevel.Info);
					}
					else if (isFlag)
					{
						TraceWrapper.WriteLine($"Exception:{ex} URL:{url} Authorization: Bearer *** Request:{request}  Responce: empty", "RequestRLisProcessHandler.RouteInDiagnosticsToRlis", LogLevel.Info);
					}
				}
				else
				{
					// With a response, its body is read and parsed. A body with status false
					// replaces the WebException with an exception carrying the service's code and
					// description; otherwise the original exception is rethrown.
					var stream = ex.Response.GetResponseStream();
					var text = stream == null ? null : new StreamReader(stream).ReadToEnd();
					testRef = JsonConvert.DeserializeObject<TestResultObject>(text);
					if (!String.IsNullOrEmpty(testRef?.error))
					{
						TraceWrapper.WriteLine($"Exception:{ex} URL:{url} Authorization: Bearer *** Request:{request} Error {testRef.error}", "RequestRLisProcessHandler.RouteInDiagnosticsToRlis", LogLevel.Info);
					}
					else if (isFlag)
					{
						TraceWrapper.WriteLine($"Exception:{ex} URL:{url} Authorization: Bearer *** Request:{request}  Responce: {text}", "RequestRLisProcessHandler.RouteInDiagnosticsToRlis", LogLevel.Info);
					}

					if (testRef != null && !testRef.status)
					{
						throw new Exception($"Error:{testRef.code} - {testRef.description}");
					}
				}

				throw;
				#endregion
			}
		}

		/// <summary>
		/// Looks up a patient at the LPU's hostPatientUrl with name, birth date, sex, and a SNILS
		/// or reason for its absence, and an OMS policy number when neither applies. Returns false
		/// when the response has a nonzero ErrorCode; network errors are logged and rethrown.
		/// </summary>
		public static bool SearchPatient(string codeLpu, PATIENT patient, out PatientObj patientObj, ComponentInfo _lpuSettingsHolder)
		{
			String url = GetParamSetting(codeLpu, "hostPatientUrl", _lpuSettingsHolder);

			DataObject dataObject = DataObject.GetNewInstance("JSON");

			// The guid is sent only when UniqueId is set and parses as a Guid.
			if (!patient.UniqueId.IsNull && Guid.TryParse(patient.UniqueId.Value, out Guid uniqueId))
			{
				dataObject.SetGuid("guid", uniqueId);
			}
			dataObject.SetString("mcod", GetParamSetting(codeLpu, "mcod", _lpuSettingsHolder));
			dataObject.SetString("LastName", patient.LastName.Value);
			dataObject.SetString("FirstName", patient.FirstName.Value);
			dataObject.SetString("BirthDate", patient.Birthday.Value.ToString("s"));

			// Sex is sent as "2" when the patient's sex EnumID equals a fixed id, and as "1" in
			// every other case.
			DataObject item = dataObject.SetDataObject("Sex");
			item.SetString("@version", "2.1");
			item.SetString("$", patient.Sex.EnumID.Value == 10302 ? "2" : "1");
			if (!patient.FatherName.IsNull)
			{
				dataObject.SetString("MiddleName", patient.FatherName.Value);
			}

			// Snils is preferred when it has a value. Otherwise SnilsID is used, and both are
			// stripped to digits, so "123-456-789 01" becomes "12345678901".
			string strSnils = null;
			if (patient.SNILS != null)
			{
				if (patient.SNILS.Snils.HasValue && !patient.SNILS.Snils.IsNull)
				{
					strSnils = patient.SNILS.Snils.Value;
				}
				else
				{
					strSnils = patient.SNILS.SnilsID.Value;
				}

				strSnils = strSnils.Replace(" ", "").Replace("-", "");
			}
			// flag stays true only when neither a SNILS nor a missing-SNILS reason was sent. In
			// that case a policy number is sent instead.
			bool flag = true;
			if (strSnils != null && strSnils.Length > 0)
			{
				flag = false;
				dataObject.SetString("snils", strSnils);
			}
			else if (patient.SocialStatus.Name.Value.ToLower().Contains("иностранец"))
			{
				flag = false;
				DataObject dataObject2 = dataObject.SetDataObject("SnilsMissingReason");
				dataObject2.SetString("$", "1");
				dataObject2.SetString("@version", "1.0");
			}
			else if (patient.SocialStatus.Name.Value.ToLower().Contains("бомж"))
			{
				flag = false;
				DataObject dataObject3 = dataObject.SetDataObject("SnilsMissingReason");
				dataObject3.SetString("$", "2");
				dataObject3.SetString("@version", "1.0");
			}
			else if (patient.Birthday.Value >= LocalConfiguration.GetDateTime().AddYears(-2))
			{
				// A patient born within the last two years gets reason "3". The social-status
				// checks before it give "1" and "2" for two fixed words in the status name.
				flag = false;
				DataObject dataObject4 = dataObject.SetDataObject("SnilsMissingReason");
				dataObject4.SetString("$", "3");
				dataObject4.SetString("@version", "1.0");
			}
			if (flag)
			{
				string text = null;
				DateTime dateTime = DateTime.MinValue;
				// Picks the OMS policy of form NEW or OLD, valid through today or open-ended, with
				// the latest issue date. The strict greater-than keeps the first of policies with
				// equal issue dates.
				foreach (POLICY policy in patient.Policys.Value)
				{
					if (policy is OMS_POLICY oms_POLICY && (oms_POLICY.PolicyForm.Value == (int)PolicyForm.NEW || oms_POLICY.PolicyForm.Value == (int)PolicyForm.OLD) && ((!policy.ValidThrough.IsNull && policy.ValidThrough.Value >= LocalConfiguration.GetDateTime().Date) || policy.ValidThrough.IsNull) && policy.IssueDate.Value > dateTime)
					{
						dateTime = policy.IssueDate.Value;
						text = oms_POLICY.Number.Value;
					}
				}
				if (text != null)
				{
					DataObject dataObject5 = dataObject.SetDataObject("Policy");
					DataObject dataObject6 = dataObject5.SetDataObject("PolicyType");
					dataObject6.SetString("$", 2.ToString());
					dataObject6.SetString("@version", "1.2");
					dataObject5.SetString("ENP", text);
				}
			}

			String request = dataObject.SerializeToJson();

			string responce;
			try
			{
				using (WebClient client = new WebClient())
				{
					client.Encoding = Encoding.UTF8;
					client.Headers.Add(HttpRequestHeader.ContentType, "application/json;charset=utf8");
					// The response is deserialized inside the using block. The result is then
					// checked for ErrorCode.
					responce = client.UploadString(new Uri(url), "POST", request);

					patientObj = JsonConvert.DeserializeObject<PatientObj>(responce);
				}

				if (patientObj.ErrorCode != 0)
				{
					return false;
				}
				return true;
			}
			catch (WebException ex)
			{
				TraceWrapper.WriteLine("URL:" + url + " Request:" + request + " Exception:" + ex.ToString(), "RequestRLisProcessHandler.SearchPatient", LogLevel.Info);
				throw;
			}
		}

		/// <summary>
		/// Looks up a doctor at the LPU's hostDoctorUrl with SNILS, name, professional code,
		/// department, and the sex, position and speciality reference objects when present. Returns
		/// false when the response has a nonzero ErrorCode; network errors are logged and rethrown.
		/// </summary>
		public static bool SearchDoctor(string lpuCode, POST post, out DocObject docobject, ComponentInfo _lpuSettingsHolder)
		{
			String url = GetParamSetting(lpuCode, "hostDoctorUrl", _lpuSettingsHolder);

			DataObject dataObject = DataObject.GetNewInstance("JSON");

			dataObject.SetString("mcod", GetParamSetting(lpuCode, "mcod", _lpuSettingsHolder));
			// The SNILS is sent as digits only. A worker without a SNILS value would make Replace
			// fail here.
			dataObject.SetString("snils", post.Worker.Snils.Value.Replace(" ", "").Replace("-", ""));
			dataObject.SetString("LastName", post.Worker.LastName.Value);
			dataObject.SetString("FirstName", post.Worker.FirstName.Value);
			if (!post.Worker.Birthday.IsNull)
			{
				dataObject.SetString("BirthDate", post.Worker.Birthday.Value.ToString("s"));
			}
			dataObject.SetString("ProfessionalCode", post.Code.Value);
			if (!post.Worker.Inn.IsNull)
			{
				dataObject.SetString("inn", post.Worker.Inn.Value);
			}
			dataObject.SetString("DepartCode", post.Division.Code.Value);
			dataObject.SetString("DepartName", post.Division.Name.Value);

			if (post.Worker.Sex != null)
			{
				DataObject dataObject2 = dataObject.SetDataObject("Sex");
				dataObject2.SetString("@version", "2.1");
				dataObject2.SetString("$", post.Worker.Sex.EnumID.Value == 10302 ? "2" : "1");
			}
			// Position and speciality each become an object with the EHR id in "$" and a fixed
			// version string, and are omitted when the post has no link.
			if (post.EhrRus7pjsam6gjm != null)
			{
				DataObject item = dataObject.SetDataObject("Position");
				item.SetString("$", post.EhrRus7pjsam6gjm.IdEHR.Value.ToString());
				item.SetString("@version", "3.1");
			}

			if (post.EhrRusLS9R0Q4VR4 != null)
			{
				DataObject item = dataObject.SetDataObject("Speciality");
				item.SetString("$", post.EhrRusLS9R0Q4VR4.IdEHR.Value.ToString());
				item.SetString("@version", "4.2");
			}
			if (!post.Worker.FatherName.IsNull)
			{
				dataObject.SetString("MiddleName", post.Worker.FatherName.Value);
			}

			String request = dataObject.SerializeToJson();

			string responce;
			try
			{
				using (WebClient client = new WebClient())
				{
					client.Encoding = Encoding.UTF8;
					client.Headers.Add(HttpRequestHeader.ContentType, "application/json;charset=utf8");
					responce = client.UploadString(new Uri(url), "POST", request);

					docobject = JsonConvert.DeserializeObject<DocObject>(responce);
				}

				if (docobject.ErrorCode != 0)
				{
					return false;
				}
				return true;
			}
			catch (WebException ex)
			{
				TraceWrapper.WriteLine("Request:" + request + " Exception:" + ex.ToString(), "RequestRLisProcessHandler.SearchDoctor", LogLevel.Info);
				throw;
			}
		}

		/// <summary>
		/// Wraps a binary file in a CDA ClinicalDocument and returns it serialized as UTF-8 XML
		/// bytes. It is used to store signed service documents as result files.
		/// </summary>
		private static byte[] GetClinicalDocument(DIAGNOSTICS_RESULTS diagnosticsResult, byte[] content, string fileExtension, List<CustomPost> posts, AKUZ.Entities.LPU_MAIN lpu)
		{
			#region fetch
			diagnosticsResult.FetchAttributes = new PathsCollection();
			diagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
			diagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType));
			diagnosticsResult.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
			diagnosticsResult.FetchAttributes.Add(MEDICAL_RECORD.sipUsers);
			diagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));

			diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));
			diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaName));
			diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode));
			diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
			#endregion
			diagnosticsResult.Fetch(false);

			// typedispencerView is true when the event is an EXAMINATION_BASE whose type is
			// neither DISPENSARY nor DISPENSARY_CHILD, and false for any other event.
			AKUZ.Entities.EXAMINATION_BASE examinationBase = diagnosticsResult.AmbulanceEvent as AKUZ.Entities.EXAMINATION_BASE;
			bool typedispencerView = examinationBase != null && (examinationBase.ExaminationType.ExaminationType.Value != (int)ExaminationTypeEnum.DISPENSARY) && (examinationBase.ExaminationType.ExaminationType.Value != (int)ExaminationTypeEnum.DISPENSARY_CHILD);

			// The same LPU is passed for both LPU arguments. The posts come from the document's
			// signers and the patient comes from the event's card.
			AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040ClinicalDocument document = XCDA_FactoryClinicalDocument.GetRealClinicalDocument(lpu, lpu, posts, null, (diagnosticsResult.AmbulanceEvent).AmbulanceCard.Patient, typedispencerView);

			document.code = new CE();

			// The document code comes from the service's IcmService when one is linked, otherwise
			// from the service's own code and name.
			if (diagnosticsResult.Research != null)
			{
				if (((MEDICAL_SERVICE)diagnosticsResult.Research).IcmService != null)
				{
					if (((MEDICAL_SERVICE)diagnosticsResult.Research).IcmService.Code != null && !((MEDICAL_SERVICE)diagnosticsResult.Research).IcmService.Code.IsNull)
					{
						document.code.code = ((MEDICAL_SERVICE)diagnosticsResult.Research).IcmService.Code.Value;
					}
					if (((MEDICAL_SERVICE)diagnosticsResult.Research).IcmService.Name != null && !((MEDICAL_SERVICE)diagnosticsResult.Research).IcmService.Name.IsNull)
					{
						document.code.displayName = ((MEDICAL_SERVICE)diagnosticsResult.Research).IcmService.Name.Value;
					}
				}
				else
				{
					if (((MEDICAL_SERVICE)diagnosticsResult.Research).Code != null && !((MEDICAL_SERVICE)diagnosticsResult.Research).Code.IsNull)
					{
						document.code.code = ((MEDICAL_SERVICE)diagnosticsResult.Research).Code.Value;
					}
					if (((MEDICAL_SERVICE)diagnosticsResult.Research).Name != null && !((MEDICAL_SERVICE)diagnosticsResult.Research).Name.IsNull)
					{
						document.code.displayName = ((MEDICAL_SERVICE)diagnosticsResult.Research).Name.Value;
					}
				}
			}

			// With neither a code nor a name, the code is marked with the UNK null flavor.
			if (document.code.code == null && document.code.displayName == null)
			{
				document.code.nullFlavor = XCDA_nullFlavor.UNK.ToString();
			}

			document.component = new POCD_MT000040Component2();

			POCD_MT000040NonXMLBody body = new POCD_MT000040NonXMLBody();
			document.component.Item = body;
			body.text = new ED();
			body.text.representation = BinaryDataEncoding.B64;
			body.text.mediaType = MimeTypeMap.GetMimeType(fileExtension);
			// The file becomes Base64 text in a non-XML body, and its MIME type is looked up from
			// the extension, for example "pdf".
			StringBuilder strBuilder = new StringBuilder();
			using (var writer = new StringWriter(strBuilder))
			using (var xmlWriter = new XmlTextWriter(writer))
			{
				xmlWriter.WriteBase64(content, 0, content.Length);
			}
			body.text.Text = new string[] { strBuilder.ToString() };

			// Serializes into a MemoryStream. Disposing the StreamWriter flushes it, and ToArray
			// still works after the stream is closed.
			var doc = new XmlSerializer(typeof(AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040ClinicalDocument));
			var stream = new MemoryStream();
			using (StreamWriter streamWriter = new StreamWriter(stream, Encoding.UTF8))
			{
				doc.Serialize(streamWriter, document);
			}
			return stream.ToArray();
		}

		/// <summary>
		/// Returns the value of parameter param from the settings cached for LPU code. Returns null
		/// when the code is not cached or no parameter has that name, and the first match when
		/// names repeat.
		/// </summary>
		private static string GetParamSetting(string code, string param, ComponentInfo _lpuSettingsHolder)
		{
			// The holder is a CachedDataHolder keyed by LPU code.
			if (!((CachedDataHolder<string, AKUZ.Entities.LPU_SETTINGS>)_lpuSettingsHolder.Get<LpuSettingsHolder>()).TryGetValue(code, out LPU_SETTINGS settings))
			{
				return null;
			}

			return settings.SettingsParameter.OfType<SETTINGS_PARAMETER>().Where(p => p.ParamName.Value == param).Select(p => p.ParamValue.Value).FirstOrDefault();
		}

		/// <summary>
		/// Turns a template context into a "test-referral" object whose "tests" list numbers each
		/// child test from i, or into an "error" object whose description names the template.
		/// Example: top rlis code "500" with child codes "11" and "12" and i = 1 gives tests (11,
		/// 1, 500) and (12, 2, 500), with count 3.
		/// </summary>
		private static DataObject GetDataObject(DataObject dobj, int i)
		{
			DataObjectList lst;
			DataObject result; // Variable for return value
			// An empty or missing AnalysisCodess list means the template has no rlis codes, so an
			// error object is returned.
			if (!dobj.TryGetList("AnalysisCodess", out lst) || lst.Count == 0)
			{
				result = DataObject.GetNewInstance("error");
				result.SetString("description", dobj.GetString("Name", true) + " не отправится, т.к нет параметров исследований с кодом rlis.");
				return result;
			}

			// The first code entry in the rlis system is taken, whether or not it has a Code.
			DataObject nmuTestId = lst.OfType<DataObject>().Where(p => p.GetString("CodeSystem") == "rlis").Select(p => p).FirstOrDefault();

			// TryGetList reuses lst, so from here on lst holds the Children list that GetCodes
			// reads.
			if (nmuTestId == null || !dobj.TryGetList("Children", out lst) || lst.Count == 0)
			{
				result = DataObject.GetNewInstance("error");
				result.SetString("description", dobj.GetString("Name", true) + " не отправится, т.к не найдено ни одного анализа с кодом rlis.");
				return result;
			}

			// The top rlis code must parse as an integer. It is sent as dpcNMUId on every test.
			if (!Int32.TryParse(nmuTestId.GetString("Code"), out int dpcNMUId))
			{
				result = DataObject.GetNewInstance("error");
				result.SetString("description", dobj.GetString("Name", true) + " не отправится. Параметры исследования с кодом rlis не удалось привести к числу.");
				return result;
			}

			result = DataObject.GetNewInstance("test-referral");
			DataObjectList list = result.SetList("tests");

			// Child codes that do not parse as integers are skipped and do not advance i, so
			// numbering stays contiguous.
			foreach (string code in ANALYSIS_TEMPLATE.GetCodes(lst, "rlis", true))
			{
				if (Int32.TryParse(code, out int dpcTestId))
				{
					var testObject = list.Add("test");
					testObject.SetInt("dpcTestId", dpcTestId);
					testObject.SetInt("muTestId", i);
					testObject.SetInt("dpcNMUId", dpcNMUId);
					i++;
				}
			}
			// count is the next free number, which RouteInDiagnosticsToRlis passes on to the next
			// research.
			result.SetInt("count", i);
			return result;
		}
	}
}
