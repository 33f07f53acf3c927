using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description.Realization;

namespace PriteTra.Description
{
	/// <summary>
	/// Builds object descriptions by reflection over the entity classes: a class with a _Entity constant is an
	/// entity; its caption is the ObjectDescription constant; its attributes are its prefixed string constants
	/// (a value, ch choice, p parent link, c child list, l back-link) typed from the properties of the same name;
	/// its base description is that of the nearest entity base class. The table is {Domain}.T_{SHORT}; a column is named
	/// after its attribute, or as the constant's [ObjectDescription(entity, attribute, column, nullable)] names it. The key of a
	/// root is the attribute {Short}ID (ObstetricParamID for OBSTETRIC_PARAM), else the first declared *ID value
	/// attribute, else a Guid attribute {Short}ID is added. A child list is resolved to the entity whose parent link
	/// points to the owner: by the name {Child}s (also of an entity derived from the link's owner; in any case, "Akeneo"
	/// spelling RENMEZO and "NorviNex" KAS_RENMEZO; or the last words of the entity; for an HSCHET archive entity, the entity
	/// archived with an H), else the only candidate unless the list names another entity, else {Prefix}{Child}s by the link
	/// {Prefix}{Owner}; RelationOverrides settles the rest, and ChildListConditions the lists that share a back-link. A parent
	/// link whose property names no entity class points to the entity named like it (HearingAidRegisterRecord to
	/// HEARING_AID_REGISTER_RECORD); without one it is not stored. Likewise a child list or back-link that none of
	/// this resolves (no class describes its entity, or none links back) is not stored: it is kept in the object only (IsCalculating).
	/// </summary>
	public static class ObjectDescriptionBuilder
	{
		private const BindingFlags DeclaredStatic = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		/// <summary>
		/// Child lists and back-links that the conventions do not settle: "Owner.Attribute" (entity name and
		/// attribute) to "Child.ParentAttribute", e.g. "OBSC.OBSTETRIC_PARAM.ObstetricParamCodes" to
		/// "OBSC.OBSTETRIC_PARAM_CODE.ObstetricParam". Set it before the descriptions are built.
		/// </summary>
		public static readonly Dictionary<string, string> RelationOverrides = new Dictionary<string, string>
		{
			{ "AKUZ.AMBULANCE_EVENT.AmbulanceRecords", "AKUZ.AMBULANCE_CARD_RECORD.AmbulanceEvent" },
			{ "AKUZ.BASE_DRUG_REQUEST.DrugRequests", "AKUZ.DRUG_REQUEST.DrugRequestMain" },
			{ "AKUZ.CDA_DIC_LABORATORY_SAMPLE.UpperSamples", "AKUZ.CDA_DIC_LABORATORY_SAMPLE_LINK.InnerSample" },
			{ "AKUZ.CDA_ONKO_DGN.CdaOnkDgnNk0444Links", "AKUZ.CDA_ONKO_DGN_NK0444_LINK.CdaOnkoDgn" },
			{ "AKUZ.CDA_OPERATION_KAS_RENMEZO.Authors", "AKUZ.CDA_OPERATION_KAS_RENMEZO_POST_LINK.CdaOperationNorviNex" },
			{ "AKUZ.CDA_OPERATION_KAS_RENMEZO.Surgeons", "AKUZ.CDA_OPERATION_KAS_RENMEZO_POST_LINK.CdaOperationNorviNex" },
			{ "AKUZ.CDA_SECTION_KID_SANATORY_CARD_DGN.AdmissionDiagnosisDetails", "AKUZ.CDA_KID_SANATORY_CARD_DGN_DETAIL.AdmissionDiagnoses" },
			{ "AKUZ.CDA_SECTION_KID_SANATORY_CARD_DGN.DischargeDiagnosisDetails", "AKUZ.CDA_KID_SANATORY_CARD_DGN_DETAIL.DischargeDiagnoses" },
			{ "AKUZ.CDA_SURGERY_PREGNANCY.CdaExecutorsAuthor", "AKUZ.CDA_EXECUTOR.CdaSurgeryPregnancy" },
			{ "AKUZ.CDA_SURGERY_PREGNANCY.CdaFeaturesOperationsAbdomenStraight", "AKUZ.CDA_FEATURES_OPERATION.CdaSurgeryPregnancy" },
			{ "AKUZ.CDA_SURGERY_PREGNANCY.CdaFeaturesOperationsFlat", "AKUZ.CDA_FEATURES_OPERATION.CdaSurgeryPregnancy" },
			{ "AKUZ.CDA_SURGERY_PREGNANCY.CdaFeaturesOperationsPeritonization", "AKUZ.CDA_FEATURES_OPERATION.CdaSurgeryPregnancy" },
			{ "AKUZ.CDA_SURGERY_PREGNANCY.CdaFeaturesOperationsSewing", "AKUZ.CDA_FEATURES_OPERATION.CdaSurgeryPregnancy" },
			{ "AKUZ.CDA_SURGERY_PREGNANCY.CdaFeaturesOperationsSkin", "AKUZ.CDA_FEATURES_OPERATION.CdaSurgeryPregnancy" },
			{ "AKUZ.CDA_SURGERY_PREGNANCY.CdaFeaturesStitching", "AKUZ.CDA_FEATURES_OPERATION.CdaSurgeryPregnancy" },
			{ "AKUZ.CDA_SURGERY_PREGNANCY.CdaFeaturesSurgicalAccess", "AKUZ.CDA_FEATURES_OPERATION.CdaSurgeryPregnancy" },
			{ "AKUZ.CDA_SURGERY_PREGNANCY.CdaFeaturesSurgicalFruit", "AKUZ.CDA_FEATURES_OPERATION.CdaSurgeryPregnancy" },
			{ "AKUZ.CDA_SURGERY_PREGNANCY.CdaFeaturesSurgicalIncision", "AKUZ.CDA_FEATURES_OPERATION.CdaSurgeryPregnancy" },
			{ "AKUZ.CDA_SURGERY_PREGNANCY.CdaTypeSutureAponeurosis", "AKUZ.CDA_TYPE_SUTURE_UTERUS.CdaSurgeryPregnancy" },
			{ "AKUZ.CDA_SURGERY_PREGNANCY.CdaTypeSutureSkin", "AKUZ.CDA_TYPE_SUTURE_UTERUS.CdaSurgeryPregnancy" },
			{ "AKUZ.CLINREC.Thesies", "AKUZ.CLINREC_THESIS.Clinrec" },
			{ "AKUZ.COVID_REGISTRY_FINAL_CLINICAL_DIAG.Accompanies", "AKUZ.COVID_REGISTRY_FCD_ACCOMPANY.CovidRegistryFinalClinicalDiag" },
			{ "AKUZ.COVID_REGISTRY_PERSON.Addresses", "AKUZ.COVID_REGISTRY_ADDRESS.CovidRegistryPerson" },
			{ "AKUZ.COVID_REGISTRY_REG.Pathologies", "AKUZ.COVID_REGISTRY_PATHOLOGY.CovidRegistryReg" },
			{ "AKUZ.COVID_REGISTRY_STAGE.Dailies", "AKUZ.COVID_REGISTRY_STAGE_DAILY.CovidRegistryStage" },
			{ "AKUZ.COVID_REGISTRY_STAGE_FPD.Accompanies", "AKUZ.COVID_REGISTRY_FPD_ACCOMPANY.CovidRegistryStageFpd" },
			{ "AKUZ.COVID_REGISTRY_STAGE_PPD.Accompanies", "AKUZ.COVID_REGISTRY_PPD_ACCOMPANY.CovidRegistryStagePpd" },
			{ "AKUZ.DIAGNOSTICS_RESULTS.Parameters", "AKUZ.DIAGNOSTIC_PARAMS.DiagnosticsResult" },
			{ "AKUZ.DIVISION.Posts", "AKUZ.POST.Division" },
			{ "AKUZ.DV_HSCHET_SLUCH_16.SchetLss", "AKUZ.HSCHET_LS.DvSchetSluch16" },
			{ "AKUZ.EMERGENCY_EVENT.DivisionEpicriss", "AKUZ.HOSPITAL_SUMMARY_EPICRIS.AmbulanceEvent" },
			{ "AKUZ.EMERGENCY_EVENT.EpicrissCollection", "AKUZ.HOSPITAL_SUMMARY_EPICRIS.AmbulanceEvent" },
			{ "AKUZ.EVENT_BASE.AmbulanceEvents", "AKUZ.EVENT_BASE.AmbulanceEvent" },
			{ "AKUZ.EVENT_SERVICE.IncludedEventServices", "AKUZ.EVENT_SERVICE.BaseEventService" },
			{ "AKUZ.FRBT_CARD_POST_MORTEM_DETECTION.TubBactExcretionMethods", "AKUZ.FRBT_BACT_EXCRETION_METHOD.FrbtCardPostMortemDetection" },
			{ "AKUZ.FRBT_CARD_POST_MORTEM_DETECTION.TubLocations", "AKUZ.FRBT_TUBERCULOSIS_LOCALIZATION.FrbtCardPostMortemDetection" },
			{ "AKUZ.FRMO_airAmbulance.FrmoReanimobileAddressess", "AKUZ.FRMO_helipadAddresses.FrmoAirAmbulance" },
			{ "AKUZ.GUARANTEE_PAY_LETTER.GuaranteeLinkMedservices", "AKUZ.PAYMENT_GUARANTEE.GuaranteePayLetter" },
			{ "AKUZ.HOSPITAL_SERVICE.PatientAppointmentExecutions", "AKUZ.PATIENT_APPOINTMENT_EXECUTION.HospitalService" },
			{ "AKUZ.HOSPITAL_STANDART_APPLICATION_HISTORY.StandartCollectionApplicationHistorys", "AKUZ.HOSPITAL_STANDART_APPLICATION_HISTORY.HospitalStandartApplicationHistory" },
			{ "AKUZ.IPRA_MAIN.RequiredHelp", "AKUZ.IPRA_REQUIRED_HELP.IpraMain" },
			{ "AKUZ.IPRA_PERSON.Phones", "AKUZ.IPRA_PHONES.IpraPerson" },
			{ "AKUZ.MEDICAL_EPISODE.DivisionSignificantEventss", "AKUZ.DIVISION_SIGNIFICANT_EVENTS.MedicalEpisode" },
			{ "AKUZ.MOVEMENT.MovementResults", "AKUZ.MOVEMENT_RESULT.MedicalcardRegistration" },
			{ "AKUZ.MOVEMENT_RESULT.LsMovementResults", "AKUZ.LS_92_MOVEMENT_RESULT.MovementResult" },
			{ "AKUZ.ONK_REGISTRY.ValidOnkMovementCards", "AKUZ.ONK_MOVEMENT_CARD.OnkRegistry" },
			{ "AKUZ.ONK_REGISTRY_CARD.OnkPatientConditionDatas", "AKUZ.ONK_REGISTRY_CARD_TALON.OnkRegistryCard" },
			{ "AKUZ.OUTCOME_OF_CONSCRIPT_CONSULTATION.ReasonsForDiscrDiagnosis", "AKUZ.REASON_FOR_DISCR_DIAGNOSIS.OutcomeOfConscriptConsultation" },
			{ "AKUZ.PAID_SERVICE_CONTRACT.ContractMedicalServices", "AKUZ.CONTRACT_SERVICE.Contract" },
			{ "AKUZ.PATIENT.PulmoRegistries", "AKUZ.PULMO_REGISTRY.Patient" },
			{ "AKUZ.PATIENT_ATTACHMENT.DocumentList", "AKUZ.DOCUMENT.PatientAttachment" },
			{ "AKUZ.PATIENT_ATTACHMENT.PrDocumentList", "AKUZ.DOCUMENT.PatientAttachmentPr" },
			{ "AKUZ.PATIENT_MONITORING_PROGRAM.MonitoringDiaries", "AKUZ.MONITORING_DIARY.PatientMonitoringProgram" },
			{ "AKUZ.PATIENT_RRP_REGISTRATION.AddressFIAS", "AKUZ.PATIENT_RRP_ADDRESSFIAS.PatientRrpRegistration" },
			{ "AKUZ.PATIENT_RRP_REGISTRATION.CheckResult", "AKUZ.PATIENT_RRP_CHECKRESULT.PatientRrpRegistration" },
			{ "AKUZ.PATIENT_RRP_REGISTRATION.PatientIdentity", "AKUZ.PATIENT_RRP_PATIENTIDENTITY.PatientRrpRegistration" },
			{ "AKUZ.PATIENT_RRP_REGISTRATION.SocialStatus", "AKUZ.PATIENT_RRP_SOCIALSTATUS.PatientRrpRegistration" },
			{ "AKUZ.RESEARCH.Parameters", "AKUZ.RESEARCH_PARAMS.Research" },
			{ "AKUZ.SAMPLE_DIAGNOSTICS.MedicalServiceSampleLinkMedicaments", "AKUZ.MEDICAL_SERVICE_LINK_MEDICAMENT.SampleDiagnostics" },
			{ "AKUZ.VACCINATED_REGISTRY_RECORD.VaccineRegistryDrugInfos", "AKUZ.VACCINATED_REGISTRY_DRUG_INFO.VaccinatedRegistryRecord" },
			{ "AKUZ.VACCINATION_EVENT.Documents", "AKUZ.RVC19_DOCUMENT.VaccinationEvent" },
			{ "AKUZ.VACCINATION_EVENT.VaccineRegistryChronicDiseases", "AKUZ.VACCINATED_REGISTRY_CHRONIC_DISEASE.VaccinationEvent" },
			{ "AKUZ.VACCINATION_EVENT.VaccineRegistryReactions", "AKUZ.VACCINATED_REGISTRY_REACTION.VaccinationEvent" },
			{ "AKUZ.VACCINE_DRUG.VaccineDrugLinkMedicaments", "AKUZ.MEDICAL_SERVICE_LINK_MEDICAMENT.VaccineDrug" },
		};

		/// <summary>
		/// Child lists of one owner that share a back-link and hold the related objects of one value of an attribute:
		/// "Owner.Attribute" to the related entity's attribute and its value (CdaOperationNorviNexForm adds surgeons with
		/// Role K216 = 1 and authors with N41 = 0; FrmoairambulanceForm shows the reanimobile addresses of the helipad
		/// addresses as those of type 1). Set it before the descriptions are built.
		/// </summary>
		public static readonly Dictionary<string, KeyValuePair<string, object>> ChildListConditions = new Dictionary<string, KeyValuePair<string, object>>
		{
			{ "AKUZ.CDA_OPERATION_KAS_RENMEZO.Authors", new KeyValuePair<string, object>("Role", 0) },
			{ "AKUZ.CDA_OPERATION_KAS_RENMEZO.Surgeons", new KeyValuePair<string, object>("Role", 1) },
			{ "AKUZ.FRMO_airAmbulance.FrmoReanimobileAddressess", new KeyValuePair<string, object>("type", 1) },
		};

		public static ObjectDescriptionSet Build(params Assembly[] assemblies)
		{
			var set = new ObjectDescriptionSet();
			AddAssembly(set, typeof(BaseObject).Assembly);
			foreach (var assembly in assemblies)
				AddAssembly(set, assembly);
			return set;
		}

		/// <summary>
		/// Adds the entities of an assembly that references the framework (once per assembly), then resolves the
		/// links and child lists that are still open. An assembly added while another one's entities are described
		/// (loaded for a property's type) leaves them to it: a list resolved before all candidates are described took
		/// another back-link (OUTCOME_OF_INSPECTION.MedicalEpisodes that of ACCOMPANYING_DISEASES, not MEDICAL_EPISODE.OutcomeRecord).
		/// </summary>
		public static void AddAssembly(ObjectDescriptionSet set, Assembly assembly)
		{
			if (assembly.IsDynamic)
				return;
			var framework = typeof(BaseObject).Assembly;
			if (assembly != framework && !assembly.GetReferencedAssemblies().Any(n => n.Name == framework.GetName().Name))
				return;
			lock (set.ScannedAssemblies)
			{
				if (!set.ScannedAssemblies.Add(assembly))
					return;
				Type[] types;
				try
				{
					types = assembly.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					types = e.Types.Where(t => t != null).ToArray();
				}
				set.Scanning++;
				try
				{
					foreach (var type in types.OrderBy(t => t.FullName, StringComparer.Ordinal))
					{
						if (GetEntityName(type) != null)
							Describe(set, type);
					}
				}
				finally
				{
					set.Scanning--;
				}
				if (set.Scanning == 0)
					ResolveRelations(set);
			}
		}

		/// <summary>
		/// The _Entity constant declared by the class itself, or null if it is not an entity class.
		/// </summary>
		public static string GetEntityName(Type type)
		{
			if (!type.IsClass || type.IsAbstract || !typeof(BaseObject).IsAssignableFrom(type))
				return null;
			var field = type.GetField("_Entity", DeclaredStatic);
			return field != null && field.FieldType == typeof(string) ? (string)field.GetValue(null) : null;
		}

		/// <summary>
		/// OBSTETRIC_PARAM_CODE gives ObstetricParamCode.
		/// </summary>
		public static string ToCamel(string shortName)
		{
			return string.Concat(shortName.Split('_').Where(p => p.Length > 0).Select(p => char.ToUpperInvariant(p[0]) + p.Substring(1).ToLowerInvariant()));
		}

		private static ReflectedObjectDescription Describe(ObjectDescriptionSet set, Type type)
		{
			ReflectedObjectDescription description;
			if (set.ByType.TryGetValue(type, out description))
				return description;
			ReflectedObjectDescription baseDescription = null;
			for (var b = type.BaseType; b != null && b != typeof(BaseObject); b = b.BaseType)
			{
				if (GetEntityName(b) != null)
				{
					baseDescription = Describe(set, b);
					break;
				}
			}
			var captionField = type.GetField("ObjectDescription", DeclaredStatic);
			var caption = captionField != null && captionField.FieldType == typeof(string) ? (string)captionField.GetValue(null) : null;
			description = new ReflectedObjectDescription(type, GetEntityName(type), caption, baseDescription, set.Count + 1) { OwnerSet = set };
			var calculates = HasCalculateAttribute(type);
			var calculated = calculates ? NamesInCalculateAttribute(type) : null;
			foreach (var constant in type.GetFields(DeclaredStatic).Where(f => f.IsLiteral && f.FieldType == typeof(string)).OrderBy(f => f.MetadataToken))
			{
				var name = (string)constant.GetValue(null);
				var kind = GetKind(constant.Name, name);
				if (kind == null || string.IsNullOrEmpty(name) || description.Attributes.Contains(name))
					continue;
				var attribute = CreateAttribute(description, type, name, kind.Value, calculates, calculated);
				// [ObjectDescription(entity, attribute, column, nullable)] on the constant: the column that holds it
				var mapping = (PriteTra.Attributes.ObjectDescriptionAttribute)Attribute.GetCustomAttribute(constant, typeof(PriteTra.Attributes.ObjectDescriptionAttribute), false);
				if (mapping != null && !string.IsNullOrEmpty(mapping.ColumnName))
					attribute.MappingInfo = new AttributeMappingInfo(mapping.ColumnName, description.MappingInfo.DefaultTable);
				// [AttrRequired] on the property: the attribute must have a value
				var property = type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(p => p.Name == name);
				if (property != null && property.IsDefined(typeof(AttrRequiredAttribute), false))
					attribute.IsRequired = true;
				description.Attributes.Add(attribute);
			}
			if (baseDescription == null)
				SetPrimaryKey(description);
			set.ByType.Add(type, description);
			set.Add(description);
			return description;
		}

		/// <summary>
		/// The kind of attribute a constant names: its prefix, then an upper-case letter (pPatient = "Patient"), or its
		/// prefix and the attribute's own name when that begins in lower case (pbMain = "bMain", pregion = "region").
		/// </summary>
		private static AttributeKind? GetKind(string constantName, string value)
		{
			if (constantName.Length < 2 || constantName == "_Entity" || constantName == "ObjectDescription")
				return null;
			if (constantName.StartsWith("ch", StringComparison.Ordinal) && constantName.Length > 2 && char.IsUpper(constantName[2]))
				return AttributeKind.Choice;
			// cc: a calculated child list ("cX", filled by the entity's CalculateAttribute)
			if (constantName.StartsWith("cc", StringComparison.Ordinal) && constantName.Length > 2 && char.IsUpper(constantName[2]))
				return AttributeKind.Child;
			// pc: a calculated parent link ("cX", filled by the entity's CalculateAttribute: PATIENT.cRegistration)
			if (constantName.StartsWith("pc", StringComparison.Ordinal) && constantName.Length > 2 && char.IsUpper(constantName[2]))
				return AttributeKind.Parent;
			var first = constantName[0];
			var second = constantName[1];
			if (first == 'a' && char.IsLetter(second))
				return AttributeKind.Value;
			if (!char.IsUpper(second) && constantName.Substring(1) != value)
				return null;
			switch (first)
			{
				case 'p':
					return AttributeKind.Parent;
				case 'c':
					return AttributeKind.Child;
				case 'l':
					return AttributeKind.Link;
			}
			return null;
		}

		private static ReflectedAttributeDescription CreateAttribute(ReflectedObjectDescription owner, Type type, string name, AttributeKind kind, bool calculates, HashSet<string> calculated)
		{
			var propertyType = GetPropertyType(type, name);
			switch (kind)
			{
				case AttributeKind.Parent:
					var parent = new ReflectedParentAttributeDescription(owner, name, propertyType != null && typeof(BaseObject).IsAssignableFrom(propertyType) ? propertyType : null);
					// a link named cX, or one that the entity's CalculateAttribute names and no setter stores, is calculated, not stored
					parent.IsCalculating = IsCalculatedName(name) || calculates && calculated.Contains(name) && !HasSetter(type, name);
					return parent;
				case AttributeKind.Child:
				case AttributeKind.Link:
					var relatedType = propertyType != null && typeof(BaseObject).IsAssignableFrom(propertyType) ? propertyType : null;
					var child = kind == AttributeKind.Link ? new LinkAttributeDescription(owner, name, relatedType) : new ReflectedChildAttributeDescription(owner, name, kind, relatedType);
					// a child list named cX of an entity that calculates attributes is calculated, not stored
					child.IsCalculating = kind == AttributeKind.Child && calculates && IsCalculatedName(name);
					return child;
			}
			var plainFieldType = kind == AttributeKind.Value && propertyType != null ? FieldTypeOf(propertyType) : null;
			Type fieldType;
			if (propertyType != null && typeof(Field).IsAssignableFrom(propertyType) && !propertyType.IsAbstract)
				fieldType = propertyType;
			else if (plainFieldType != null)
				fieldType = plainFieldType;
			else if (kind == AttributeKind.Choice)
				fieldType = typeof(ChoiceField);
			else if (calculates && propertyType == null && calculated.Contains(name))
				fieldType = typeof(CalculatedField);
			else
				fieldType = name.EndsWith("ID", StringComparison.Ordinal) ? typeof(GuidField) : typeof(StringField);
			var attribute = kind == AttributeKind.Choice
				? new ChoiceAttributeDescription(owner, name, fieldType, type)
				: new ReflectedValueAttributeDescription(owner, name, kind, fieldType);
			// cX, or a name that the entity's CalculateAttribute names and that no field property stores (int Region)
			attribute.IsCalculating = calculates && (IsCalculatedName(name)
				|| calculated.Contains(name) && (propertyType == null || !typeof(Field).IsAssignableFrom(propertyType)));
			return attribute;
		}

		/// <summary>
		/// The field class of a value attribute whose property has a plain type (int Duration: IntField); null for
		/// another type.
		/// </summary>
		private static Type FieldTypeOf(Type propertyType)
		{
			var type = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
			if (type == typeof(int))
				return typeof(IntField);
			if (type == typeof(long))
				return typeof(LongField);
			if (type == typeof(decimal))
				return typeof(DecimalField);
			if (type == typeof(DateTime))
				return typeof(DateTimeField);
			if (type == typeof(bool))
				return typeof(BoolField);
			if (type == typeof(Guid))
				return typeof(GuidField);
			if (type == typeof(string))
				return typeof(StringField);
			if (type == typeof(byte))
				return typeof(ByteField);
			if (type == typeof(byte[]))
				return typeof(ImageField);
			return null;
		}

		private static Type GetPropertyType(Type type, string name)
		{
			for (var t = type; t != null && t != typeof(BaseObject); t = t.BaseType)
			{
				var property = t.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(p => p.Name == name);
				if (property != null)
					return property.PropertyType;
			}
			return null;
		}

		private static bool HasSetter(Type type, string name)
		{
			for (var t = type; t != null && t != typeof(BaseObject); t = t.BaseType)
			{
				var property = t.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(p => p.Name == name);
				if (property != null)
					return property.CanWrite;
			}
			return false;
		}

		private static bool HasCalculateAttribute(Type type)
		{
			var method = type.GetMethod("CalculateAttribute", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IObjectField), typeof(StepString) }, null);
			return method != null && method.DeclaringType != typeof(BaseObject);
		}

		/// <summary>
		/// The strings that the CalculateAttribute overrides of the type and its bases load (their case labels: the
		/// names of the attributes they calculate), read from the methods' IL (ldstr).
		/// </summary>
		private static HashSet<string> NamesInCalculateAttribute(Type type)
		{
			var names = new HashSet<string>();
			for (var t = type; t != null && t != typeof(BaseObject); t = t.BaseType)
			{
				var method = t.GetMethod("CalculateAttribute", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, new[] { typeof(IObjectField), typeof(StepString) }, null);
				var body = method == null ? null : method.GetMethodBody();
				if (body == null)
					continue;
				var il = body.GetILAsByteArray();
				for (var i = 0; i + 4 < il.Length; i++)
				{
					// ldstr (0x72) with a user-string token (table 0x70)
					if (il[i] != 0x72 || il[i + 4] != 0x70)
						continue;
					try
					{
						names.Add(method.Module.ResolveString(BitConverter.ToInt32(il, i + 1)));
						i += 4;
					}
					catch (ArgumentException)
					{
					}
				}
			}
			return names;
		}

		private static void SetPrimaryKey(ReflectedObjectDescription description)
		{
			var byConvention = ToCamel(description.ShortName) + "ID";
			// A StepString marked [ObjectPropertyKey] (siaID = new StepString(aID)) names the key.
			var marked = description.EntityType.GetFields(DeclaredStatic)
				.Where(f => f.FieldType == typeof(StepString) && f.IsDefined(typeof(ObjectPropertyKeyAttribute), false))
				.Select(f => f.GetValue(null) as StepString).FirstOrDefault(s => s != null && s.Name != null);
			var key = (marked != null ? description.Attributes[marked.Name] : description.Attributes[byConvention]) as ReflectedValueAttributeDescription;
			if (key == null || !key.IsValue)
				key = description.Attributes[byConvention] as ReflectedValueAttributeDescription;
			if (key == null || !key.IsValue)
				key = description.Attributes.OfType<ReflectedValueAttributeDescription>().FirstOrDefault(a => a.IsValue && a.Name.EndsWith("ID", StringComparison.Ordinal));
			if (key == null)
			{
				key = new ReflectedValueAttributeDescription(description, byConvention, AttributeKind.Value, typeof(GuidField));
				description.Attributes.Add(key);
			}
			key.IsPrimaryKey = true;
			description.PrimaryKey = key;
		}

		private static void ResolveRelations(ObjectDescriptionSet set)
		{
			var all = set.Descriptions.OfType<ReflectedObjectDescription>().ToList();
			foreach (var description in all)
			{
				foreach (var parent in description.Attributes.OfType<ReflectedParentAttributeDescription>())
				{
					if (parent.RelatedObjectDescription == null && parent.RelatedType != null)
						parent.RelatedObjectDescription = FindByType(set, parent.RelatedType);
					// No property of an entity class (none, or typed BaseObject): the entity named like the link.
					if (parent.RelatedObjectDescription == null)
						parent.RelatedObjectDescription = FindByName(all, parent.Name);
				}
			}
			// Parent links by the description they point to: the candidates for child lists and back-links.
			var pointing = new Dictionary<IObjectDescription, List<ReflectedParentAttributeDescription>>();
			foreach (var description in all)
			{
				foreach (var parent in description.Attributes.OfType<ReflectedParentAttributeDescription>())
				{
					if (parent.Owner != description || parent.RelatedObjectDescription == null || parent.IsCalculating)
						continue;
					List<ReflectedParentAttributeDescription> list;
					if (!pointing.TryGetValue(parent.RelatedObjectDescription, out list))
						pointing.Add(parent.RelatedObjectDescription, list = new List<ReflectedParentAttributeDescription>());
					list.Add(parent);
				}
			}
			foreach (var description in all)
			{
				foreach (var child in description.Attributes.OfType<ReflectedChildAttributeDescription>())
				{
					// a calculated list (cX of an entity that calculates) holds what CalculateAttribute gives: no link points back
					if (child.Owner != description || child.RelatedAttributeDescription != null
						|| child.IsChild && IsCalculatedName(child.Name) && HasCalculateAttribute(description.EntityType))
						continue;
					ResolveChild(set, description, child, pointing);
					// none resolves it (no class describes its entity, or none links back): it is not stored, it is kept in the object only
					child.IsCalculating = child.RelatedObjectDescription == null;
				}
			}
		}

		private static void ResolveChild(ObjectDescriptionSet set, ReflectedObjectDescription owner, ReflectedChildAttributeDescription child, Dictionary<IObjectDescription, List<ReflectedParentAttributeDescription>> pointing)
		{
			string target;
			if (RelationOverrides.TryGetValue(owner.Name + "." + child.Name, out target))
			{
				var dot = target.LastIndexOf('.');
				var related = set.GetObjectDescription(target.Substring(0, dot));
				if (related != null)
				{
					child.RelatedObjectDescription = related;
					child.RelatedAttributeDescription = related.Attributes[target.Substring(dot + 1)];
					KeyValuePair<string, object> condition;
					if (ChildListConditions.TryGetValue(owner.Name + "." + child.Name, out condition))
						child.Condition = new Criterion(new StepString(condition.Key), new ConstOperand(condition.Value));
				}
				return;
			}
			var candidates = new List<ReflectedParentAttributeDescription>();
			for (IObjectDescription o = owner; o != null; o = o.BaseDescription)
			{
				List<ReflectedParentAttributeDescription> list;
				if (pointing.TryGetValue(o, out list))
					candidates.AddRange(list);
			}
			// A tree: {X}Children lists the objects whose own link {X}Parent or {X}ParentID points to the owner.
			if (child.Name.EndsWith("Children", StringComparison.Ordinal))
			{
				var prefix = child.Name.Substring(0, child.Name.Length - "Children".Length);
				var tree = candidates.FirstOrDefault(p => p.Owner == owner && (p.Name == prefix + "Parent" || p.Name == prefix + "ParentID"));
				if (tree != null)
				{
					child.RelatedObjectDescription = owner;
					child.RelatedAttributeDescription = tree;
					return;
				}
			}
			IObjectDescription childDescription = child.RelatedType != null ? FindByType(set, child.RelatedType) : null;
			if (childDescription == null)
			{
				var suffix = child.Kind == AttributeKind.Child ? "s" : string.Empty;
				// the list named after its entity, with the plural "s" or, for an entity named in the plural
				// (SERVICE_RELATION_SHIPS: EVENT_SERVICE.ServiceRelationShips), without it
				var byName = candidates.Select(p => p.Owner).Distinct().Where(d => Named(ToCamel(d.ShortName) + suffix, child.Name) || Named(ToCamel(d.ShortName), child.Name)).ToList();
				// none: the list named after an entity derived from the link's owner (MKF_DIAGNOSIS.MdkPosts: MDK_POST by
				// the MkfDiagnosis link of its base MKF_DIAGNOSIS_RECORD)
				if (byName.Count == 0)
					byName = candidates.Select(p => p.Owner).Distinct().SelectMany(d => set.GetDerivedDescriptions(d, true)).Distinct().Where(d => Named(ToCamel(d.ShortName) + suffix, child.Name) || Named(ToCamel(d.ShortName), child.Name)).ToList();
				// none: the list named after its entity less the owner's name (MEDICAL_RECORD.Relationships: MEDICAL_RECORD_RELATIONSHIP)
				if (byName.Count == 0)
					byName = candidates.Select(p => p.Owner).Distinct().Where(d => Named(ToCamel(d.ShortName) + suffix, ToCamel(owner.ShortName) + child.Name)).ToList();
				// none: the list named after the last words of its entity (COVID_REGISTRY_PERSON.Persdocs: COVID_REGISTRY_PERSDOC)
				if (byName.Count == 0)
					byName = candidates.Select(p => p.Owner).Distinct().Where(d => (ToCamel(d.ShortName) + suffix).EndsWith(Spelled(child.Name), StringComparison.Ordinal)).ToList();
				// none: a list of an archive entity named after the entity archived (HSCHET.SchetBuilders: HSCHET_BUILDER)
				if (byName.Count == 0 && owner.ShortName.StartsWith("HSCHET", StringComparison.Ordinal))
					byName = candidates.Select(p => p.Owner).Distinct().Where(d => Named(ToCamel(d.ShortName) + suffix, "H" + child.Name)).ToList();
				var distinct = candidates.Select(p => p.Owner).Distinct().ToList();
				if (byName.Count == 1)
					childDescription = byName[0];
				// the only entity that links back, unless the list names another entity (CDA_SECTION_DGN_SUR.CdaSurDgns
				// lists CDA_SUR_DGN, not CDA_SUR_COMP)
				else if (distinct.Count == 1 && !set.Descriptions.Any(d => d != distinct[0] && Named(ToCamel(d.ShortName) + suffix, child.Name)))
					childDescription = distinct[0];
			}
			if (childDescription == null)
			{
				// No entity named like the list: {Link}s lists the objects whose link {Link} points to the owner
				// (KVD_PATIENT.UnitedKvdPatients by KVD_PATIENT.UnitedKvdPatient).
				var named = candidates.Where(p => p.Name + (child.Kind == AttributeKind.Child ? "s" : string.Empty) == child.Name).ToList();
				// none: {Prefix}{Child}s lists the objects whose link {Prefix}{Owner} points to the owner
				// (CDA_CONSILIUM_OBSPLAN.LabObsplan5p7qt9v2nbLinks by OBSPLAN_5P7QT9V2NB_LINK.LabCdaConsiliumObsplan)
				if (named.Count == 0)
				{
					var ownerCamel = ToCamel(owner.ShortName);
					named = candidates.Where(p =>
					{
						var link = Spelled(p.Name);
						return link.EndsWith(ownerCamel, StringComparison.OrdinalIgnoreCase)
							&& Named(link.Substring(0, link.Length - ownerCamel.Length) + ToCamel(p.Owner.ShortName) + (child.Kind == AttributeKind.Child ? "s" : string.Empty), child.Name);
					}).ToList();
				}
				if (named.Count == 1)
				{
					child.RelatedObjectDescription = named[0].Owner;
					child.RelatedAttributeDescription = named[0];
				}
				return;
			}
			var back = candidates.Where(p => p.Owner == childDescription || IsDerivedFrom(childDescription, p.Owner)).ToList();
			// None points to the owner or its bases: a link typed by an entity derived from the owner (a list or
			// back-link declared on the base, AMBULANCE_EVENT.NotificationAboutHospital by NOTIFICATION_ABOUT_HOSPITAL.EmergencyEvent).
			if (back.Count == 0)
				back = pointing.Where(kv => IsDerivedFrom(kv.Key, owner)).SelectMany(kv => kv.Value)
					.Where(p => p.Owner == childDescription || IsDerivedFrom(childDescription, p.Owner)).ToList();
			child.RelatedObjectDescription = childDescription;
			child.RelatedAttributeDescription = back.FirstOrDefault(p => Named(ToCamel(owner.ShortName), p.Name)) ?? back.FirstOrDefault();
		}

		/// <summary>
		/// Whether an attribute name spells the camel name of an entity: in any case (FRMO_departBuildings for
		/// FrmoDepartBuildings), and with the words that attribute names spell otherwise than entity names: "Akeneo"
		/// for RENMEZO (CDA_OPERATION_RENMEZO.CdaExecutorAkeneos lists CDA_EXECUTOR_RENMEZO) and "NorviNex" for
		/// KAS_RENMEZO (CDA_OPERATION_KAS_RENMEZO.CdaOperationDgnNorviNexs lists CDA_OPERATION_DGN_KAS_RENMEZO).
		/// </summary>
		private static bool Named(string camel, string name)
		{
			return string.Equals(camel, Spelled(name), StringComparison.OrdinalIgnoreCase);
		}

		private static string Spelled(string name)
		{
			return name.Replace("NorviNex", "KasRenmezo").Replace("Akeneo", "Renmezo");
		}

		/// <summary>
		/// Whether an attribute is named cX: a calculated one, which the entity's CalculateAttribute fills.
		/// </summary>
		private static bool IsCalculatedName(string name)
		{
			return name.Length > 1 && name[0] == 'c' && char.IsUpper(name[1]);
		}

		private static bool IsDerivedFrom(IObjectDescription description, IObjectDescription ancestor)
		{
			for (var b = description.BaseDescription; b != null; b = b.BaseDescription)
			{
				if (b == ancestor)
					return true;
			}
			return false;
		}

		/// <summary>
		/// The only description whose short name gives the link name (HEARING_AID_REGISTER_RECORD for HearingAidRegisterRecord).
		/// </summary>
		private static IObjectDescription FindByName(IEnumerable<ReflectedObjectDescription> descriptions, string name)
		{
			var found = descriptions.Where(d => ToCamel(d.ShortName) == name).Take(2).ToList();
			return found.Count == 1 ? found[0] : null;
		}

		private static IObjectDescription FindByType(ObjectDescriptionSet set, Type type)
		{
			for (var t = type; t != null && t != typeof(BaseObject); t = t.BaseType)
			{
				ReflectedObjectDescription description;
				if (set.ByType.TryGetValue(t, out description))
					return description;
				if (GetEntityName(t) != null)
					return Describe(set, t);
			}
			return null;
		}
	}
}
