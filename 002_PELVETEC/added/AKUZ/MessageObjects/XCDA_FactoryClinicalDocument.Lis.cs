using System.Globalization;
using AKUZ.Entities;
using AKUZ.MessageObjects.IEMK.CDA_RU01;
using EHR.Entities;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// This part: the referral to diagnostics sent to a laboratory or another clinic as a clinical document
	/// (GetRealClinicalDocumentForLIS), written as the receiving side reads it (LisProcessHolder.ImportRouteToDiagnostics,
	/// CreateIncomingRouteToDiagnostics, RegistrationEntryHolder): id = the route's key (the receiver's OriginalRouteId),
	/// custodian = the ordering clinic, informationRecipient = the performing clinic (both by their register code
	/// EhrRusMdr308.IdEHR), componentOf = the route's key again (the encounter a laboratory's result answers to); body
	/// section "1" the diagnosis (text and MKB code), section "2" the services (observation "2-2" the route date,
	/// "2-12" the payment type's code, the research as its sub-section).
	/// </summary>
	public static partial class XCDA_FactoryClinicalDocument
	{
		/// <summary>The code system of the sections and observations of the laboratory exchange (as LisProcessHolder checks it).</summary>
		private const string LisSectionCodeSystem = "1.2.643.5.1.13.3.1091690035832.1.1.3";

		/// <summary>The code system of the MKB codes in the laboratory exchange (as LisProcessHolder checks it).</summary>
		private const string LisMkbCodeSystem = "1.2.643.5.1.13.1.77.48.48.48.48.49";

		/// <summary>
		/// The clinical document of the referral to diagnostics, with the header of GetRealClinicalDocument (the ordering
		/// clinic as author's organisation and custodian, the route's post as author, its patient).
		/// </summary>
		public static POCD_MT000040ClinicalDocument GetRealClinicalDocumentForLIS(ROUTE_TO_DIAGNOSTICS route)
		{
			route.FetchAttributes = new PathsCollection();
			route.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaIdEHR));
			route.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
			route.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaIdEHR));
			route.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));
			route.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode));
			route.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName));
			route.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.sipPaymentType));
			route.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
			route.Fetch(false);

			LPU_MAIN lpu = route.AmbulanceEvent.AmbulanceCard.CardLpu;
			PATIENT patient = route.PatientBase ?? route.AmbulanceEvent.AmbulanceCard.Patient;
			POCD_MT000040ClinicalDocument document = GetRealClinicalDocument(lpu, lpu, route.Post, null, patient, false, null);

			string routeId = route.MedicalRecordID.Value.ToString();
			document.id = new II { extension = routeId };
			document.setId = new II { extension = routeId };
			document.componentOf = new POCD_MT000040Component1 { encompassingEncounter = new POCD_MT000040EncompassingEncounter { id = new[] { new II { extension = routeId } } } };

			if (route.PerformerLpu != null)
			{
				POCD_MT000040Organization performer = new POCD_MT000040Organization();
				if (route.PerformerLpu.EhrRusMdr308 != null && !route.PerformerLpu.EhrRusMdr308.IdEHR.IsNull)
					performer.id = new[] { new II { extension = route.PerformerLpu.EhrRusMdr308.IdEHR.Value.ToString(CultureInfo.InvariantCulture) } };
				if (!route.PerformerLpu.Name.IsNull)
					performer.name = new[] { new ON { Text = new[] { route.PerformerLpu.Name.Value } } };
				document.informationRecipient = new[] { new POCD_MT000040InformationRecipient { intendedRecipient = new POCD_MT000040IntendedRecipient { receivedOrganization = performer } } };
			}

			// the diagnosis
			POCD_MT000040Section diagnosis = new POCD_MT000040Section();
			diagnosis.code = new CE { code = "1", codeSystem = LisSectionCodeSystem };
			if (!route.Diagnosis.IsNull)
				diagnosis.text = new StrucDocText { Text = new[] { route.Diagnosis.Value } };
			if (!route.Mkb.IsNull && !string.IsNullOrEmpty(route.Mkb.Value))
				diagnosis.entry = new[] { new POCD_MT000040Entry { Item = new POCD_MT000040Observation { code = new CD { code = route.Mkb.Value, codeSystem = LisMkbCodeSystem } } } };

			// the services
			POCD_MT000040Section services = new POCD_MT000040Section();
			services.code = new CE { code = "2", codeSystem = LisSectionCodeSystem };
			System.Collections.Generic.List<POCD_MT000040Entry> entries = new System.Collections.Generic.List<POCD_MT000040Entry>();
			if (!route.RouteDate.IsNull)
				entries.Add(new POCD_MT000040Entry { Item = new POCD_MT000040Observation { code = new CD { code = "2-2", codeSystem = LisSectionCodeSystem }, text = new ED { Text = new[] { route.RouteDate.Value.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) } } } });
			if (route.PaymentType != null && !route.PaymentType.Code.IsNull)
				entries.Add(new POCD_MT000040Entry { Item = new POCD_MT000040Observation { id = new[] { new II { extension = route.PaymentType.Code.Value.ToString(CultureInfo.InvariantCulture) } }, code = new CD { code = "2-12", codeSystem = LisSectionCodeSystem } } });
			services.entry = entries.ToArray();
			if (route.Research != null)
			{
				MEDICAL_SERVICE research = route.Research;
				CE researchCode = research.IcmService != null && !research.IcmService.Code.IsNull
					? new CE { code = research.IcmService.Code.Value, codeSystem = IcmServiceCodeSystem }
					: new CE { code = research.Code.IsNull ? null : research.Code.Value, codeSystem = nameMedicalServiceMIC };
				if (!research.Name.IsNull)
					researchCode.displayName = research.Name.Value;
				services.component = new[] { new POCD_MT000040Component5 { section = new POCD_MT000040Section { code = researchCode } } };
			}

			document.component = new POCD_MT000040Component2
			{
				Item = new POCD_MT000040StructuredBody
				{
					component = new[] { new POCD_MT000040Component3 { section = diagnosis }, new POCD_MT000040Component3 { section = services } }
				}
			};
			return document;
		}

		/// <summary>
		/// The clinical document of a diagnostics result made for a referral that came from another clinic, written as
		/// that clinic's LisProcessHolder.ImportDiagnosticsResult reads it: componentOf = the original referral's key
		/// (OriginalRouteId of the incoming referral), the ordering clinic as the patient's provider organisation and
		/// the performing clinic (the result's ResearchLpu, else the route's performer) as the author's organisation
		/// (register codes EhrRusMdr308.IdEHR), the author's id = the post's code; body section "1" the diagnosis (text
		/// and MKB code), section "3" the result (observation "3-1" the posting date, the description as text, the
		/// research as a sub-section whose sub-sections are the parameters of the result's analysis: code and code
		/// system, name as title, observations "3-7-1" value, "3-7-2" unit, "3-7-6" norm). replyTo: the reply address
		/// stored with the incoming referral (null when the route did not come from another clinic).
		/// withoutRouteTemplate (the laboratory holder's CreateResultWithoutRouteTemplate, the mode in which the
		/// receiver fills a result by the parameters' names and finds the post by the author's SNILS): the author's
		/// SNILS is written as well.
		/// </summary>
		public static POCD_MT000040ClinicalDocument GetClinicalDocumentFromDiagnosticsResults(DIAGNOSTICS_RESULTS result, out string replyTo, bool withoutRouteTemplate)
		{
			replyTo = null;
			ROUTE_TO_DIAGNOSTICS route = null;
			foreach (MEDICAL_RECORD_RELATIONSHIP relationship in result.Relationships)
			{
				route = relationship.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
				if (route != null)
					break;
			}
			INCOMING_ROUTE_TO_DIAGNOSTICS incoming = null;
			if (route != null)
				foreach (INCOMING_ROUTE_TO_DIAGNOSTICS item in route.IncomingRouteToDiagnosticss)
				{
					incoming = item;
					break;
				}
			if (incoming != null && !incoming.ReplyTo.IsNull)
				replyTo = incoming.ReplyTo.Value;

			LPU_MAIN performer = result.ResearchLpu ?? (route == null ? null : route.PerformerLpu);
			PATIENT patient = result.PatientBase ?? result.AmbulanceEvent.AmbulanceCard.Patient;
			POCD_MT000040ClinicalDocument document = GetRealClinicalDocument(performer, performer, result.Post, null, patient, false, null);
			string resultId = result.MedicalRecordID.Value.ToString();
			document.id = new II { extension = resultId };
			document.setId = new II { extension = resultId };
			string routeId = incoming != null && !incoming.OriginalRouteId.IsNull ? incoming.OriginalRouteId.Value.ToString() : route == null ? null : route.MedicalRecordID.Value.ToString();
			if (routeId != null)
				document.componentOf = new POCD_MT000040Component1 { encompassingEncounter = new POCD_MT000040EncompassingEncounter { id = new[] { new II { extension = routeId } } } };

			LPU_MAIN sender = incoming != null ? incoming.SenderLpu : null;
			if (sender != null && document.recordTarget != null && sender.EhrRusMdr308 != null && !sender.EhrRusMdr308.IdEHR.IsNull)
				document.recordTarget[0].patientRole.providerOrganization = new POCD_MT000040Organization { id = new[] { new II { extension = sender.EhrRusMdr308.IdEHR.Value.ToString(CultureInfo.InvariantCulture) } } };
			if (document.author != null)
			{
				POCD_MT000040AssignedAuthor author = document.author[0].assignedAuthor;
				string snils = author.id == null ? null : author.id[0].extension;
				author.id = result.Post != null && !result.Post.Code.IsNull ? new[] { new II { extension = result.Post.Code.Value } } : null;
				if (withoutRouteTemplate && snils != null && author.Item is POCD_MT000040Person person)
					person.snils = new[] { new PersonSnils { Text = snils } };
				if (author.representedOrganization != null && performer.EhrRusMdr308 != null && !performer.EhrRusMdr308.IdEHR.IsNull)
					author.representedOrganization.id = new[] { new II { extension = performer.EhrRusMdr308.IdEHR.Value.ToString(CultureInfo.InvariantCulture) } };
			}

			// the diagnosis
			POCD_MT000040Section diagnosis = new POCD_MT000040Section();
			diagnosis.code = new CE { code = "1", codeSystem = LisSectionCodeSystem };
			if (!result.Diagnosis.IsNull)
				diagnosis.text = new StrucDocText { Text = new[] { result.Diagnosis.Value } };
			if (!result.Mkb.IsNull && !string.IsNullOrEmpty(result.Mkb.Value))
				diagnosis.entry = new[] { new POCD_MT000040Entry { Item = new POCD_MT000040Observation { code = new CD { code = result.Mkb.Value, codeSystem = LisMkbCodeSystem } } } };

			// the result
			POCD_MT000040Section section = new POCD_MT000040Section();
			section.code = new CE { code = "3", codeSystem = LisSectionCodeSystem };
			if (!result.ResultDescription.IsNull)
				section.text = new StrucDocText { Text = new[] { result.ResultDescription.Value } };
			if (!result.PostingDate.IsNull)
				section.entry = new[] { new POCD_MT000040Entry { Item = new POCD_MT000040Observation { code = new CD { code = "3-1", codeSystem = LisSectionCodeSystem }, text = new ED { Text = new[] { result.PostingDate.Value.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) } } } } };
			if (result.Research != null)
			{
				MEDICAL_SERVICE research = result.Research;
				CE researchCode = research.IcmService != null && !research.IcmService.Code.IsNull
					? new CE { code = research.IcmService.Code.Value, codeSystem = IcmServiceCodeSystem }
					: new CE { code = research.Code.IsNull ? null : research.Code.Value, codeSystem = nameMedicalServiceMIC };
				if (!research.Name.IsNull)
					researchCode.displayName = research.Name.Value;
				POCD_MT000040Section researchSection = new POCD_MT000040Section { code = researchCode };
				ANALYSIS analysis = result.AnalysisDiagnosticResultLink == null ? null : result.AnalysisDiagnosticResultLink.Analysis;
				if (analysis != null)
				{
					System.Collections.Generic.List<POCD_MT000040Component5> parameters = new System.Collections.Generic.List<POCD_MT000040Component5>();
					foreach (ANALYSIS parameter in analysis.RootChildren)
					{
						POCD_MT000040Section parameterSection = new POCD_MT000040Section();
						parameterSection.code = new CE { code = parameter.Code.IsNull ? null : parameter.Code.Value, codeSystem = parameter.CodeSystem.IsNull ? null : parameter.CodeSystem.Value };
						if (!parameter.Name.IsNull)
							parameterSection.title = new ST { Text = new[] { parameter.Name.Value } };
						System.Collections.Generic.List<POCD_MT000040Entry> values = new System.Collections.Generic.List<POCD_MT000040Entry>();
						string value = parameter.GetResultString(false);
						if (value != null)
							values.Add(ParameterEntry("3-7-1", value));
						if (!parameter.Measurement.IsNull)
							values.Add(ParameterEntry("3-7-2", parameter.Measurement.Value));
						if (!parameter.NormativText.IsNull)
							values.Add(ParameterEntry("3-7-6", parameter.NormativText.Value));
						parameterSection.entry = values.ToArray();
						parameters.Add(new POCD_MT000040Component5 { section = parameterSection });
					}
					researchSection.component = parameters.ToArray();
				}
				section.component = new[] { new POCD_MT000040Component5 { section = researchSection } };
			}

			document.component = new POCD_MT000040Component2
			{
				Item = new POCD_MT000040StructuredBody
				{
					component = new[] { new POCD_MT000040Component3 { section = diagnosis }, new POCD_MT000040Component3 { section = section } }
				}
			};
			return document;
		}

		/// <summary>An observation of a result's parameter: its code in the exchange's codes and its text.</summary>
		private static POCD_MT000040Entry ParameterEntry(string code, string text)
		{
			return new POCD_MT000040Entry { Item = new POCD_MT000040Observation { code = new CD { code = code, codeSystem = LisSectionCodeSystem }, text = new ED { Text = new[] { text } } } };
		}
	}
}
