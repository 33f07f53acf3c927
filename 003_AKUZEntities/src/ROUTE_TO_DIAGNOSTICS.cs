/*
 * Defines the diagnostics-route entity, a ROUTE_RECORD subclass whose values are read and written
 * through the inherited Fields collection, keyed by the string constants. Initialize fills
 * defaults and draws a Number from GEN_NUMBERS, which CalculateAttribute later formats into
 * NumberDirection. GetRequiredAttributes declares the paths that InternalValidate and GetStyle
 * read, so a check or style added to one usually needs its path added to the other.
 * HasManyExchangePoints and GetClarifyQuestionsObject set FetchAttributes and call Fetch before
 * they walk related objects. CreateCancelToDiagnostics edits a clone and merges it back only when
 * the cancel form returns a CANCEL_DIAGNOSTICS.
 */
using System;
using System.Collections.Generic;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using Expr = PriteTra.Expression;
using PriteTra.Expression;

using VCLib.Processes;
using VCLib.SDProcessing;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
#region Описание класса
	/// <summary>
	/// Направление на диагностику
	/// </summary>
	[Serializable]
	public class ROUTE_TO_DIAGNOSTICS : ROUTE_RECORD
	{
		#region Имена атрибутов, связей и коллекций

		/// <summary>
		/// Keys into Fields used by the property getters below, so each string must equal the
		/// configured attribute name or the lookup fails.
		/// </summary>
		public const String aTakingDate = "TakingDate";
		public const String aTemplateContext = "TemplateContext";
		public const String aNumber = "Number";
		public const String aExistsMessageToLis = "ExistsMessageToLis";
		public const String aProtokolKek = "ProtokolKek";
		public const String aVKNumber = "VKNumber";
		public const String aVKDate = "VKDate";
		public const String chSpecialMark = "SpecialMark";
		public const String pResearch = "Research";
		public const String pEhrRusBm5l74bot3 = "EhrRusBm5l74bot3";
		public const String pPatientHivContingent = "PatientHivContingent";
		public const String lAnalysisInfoRouteLink = "AnalysisInfoRouteLink";
		public const String lAddParamsBase = "AddParamsBase";
		public const String cRouteToDiagnosticsSampless = "RouteToDiagnosticsSampless";
		public const String cIncomingRouteToDiagnosticss = "IncomingRouteToDiagnosticss";
		/// <summary>
		/// These three keys have no getter here; CalculateAttribute recognises them by comparing
		/// the field description's Name with them.
		/// </summary>
		public const String aNumberDirection = "NumberDirection";
		public const String cSelectedAnalysis = "SelectedAnalysis";
		public const String chPatientType = "PatientType";

		#endregion Имена атрибутов, связей и коллекций

		#region Guid объекта в конфигурации

		public const string ObjectDescription = @"Направление на диагностику";
		/// <summary>
		/// Entity name passed to the base constructor, to every GetInstance lookup and to
		/// GEN_NUMBERS when numbering a new record.
		/// </summary>
		public const string _Entity = "AKUZ.ROUTE_TO_DIAGNOSTICS";

		#endregion Guid объекта в конфигурации

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public ROUTE_TO_DIAGNOSTICS()
			: base(_Entity)
		{
		}

		#region Методы класса

		protected ROUTE_TO_DIAGNOSTICS(string DataName)
			: base(DataName)
		{
		}

		protected ROUTE_TO_DIAGNOSTICS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od,apartment,pkValue)
		{
		}

		protected ROUTE_TO_DIAGNOSTICS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#region KernelGetObject

		/// <summary>
		/// Both overrides build this subclass, so objects the base creates through them keep this
		/// class's members and overrides.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ROUTE_TO_DIAGNOSTICS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ROUTE_TO_DIAGNOSTICS(DataName);
		}

		#endregion KernelGetObject

		#endregion Методы класса

		#region Свойства

		public DateTimeField TakingDate
		{
			get { return (DateTimeField)Fields[aTakingDate]; }
		}

		public StringField TemplateContext
		{
			get { return (StringField)Fields[aTemplateContext]; }
		}

		public IntField Number
		{
			get { return (IntField)Fields[aNumber]; }
		}

		public BoolField ProtokolKek
		{
			get { return (BoolField)Fields[aProtokolKek]; }
		}

		public StringField VKNumber
		{
			get { return (StringField)Fields[aVKNumber]; }
		}

		public DateTimeField VKDate
		{
			get { return (DateTimeField)Fields[aVKDate]; }
		}

		public ChoiceField SpecialMark
		{
			get { return (ChoiceField)Fields[chSpecialMark]; }
		}

		/// <summary>
		/// Reference properties return the linked object from the field's Value, and a null link
		/// gives null; a non-null object of another type throws on the cast.
		/// </summary>
		public RESEARCH Research
		{
			get { return (RESEARCH)Fields[pResearch].Value; }
			set { Fields[pResearch].Value = value; }
		}

		public EHR.Entities.EHR_RUS_BM5L74BOT3 EhrRusBm5l74bot3
		{
			get { return (EHR.Entities.EHR_RUS_BM5L74BOT3)Fields[pEhrRusBm5l74bot3].Value; }
			set { Fields[pEhrRusBm5l74bot3].Value = value; }
		}

		public PATIENT_HIV_CONTINGENT PatientHivContingent
		{
			get { return (PATIENT_HIV_CONTINGENT)Fields[pPatientHivContingent].Value; }
			set { Fields[pPatientHivContingent].Value = value; }
		}

		public ANALYSIS_INFO_ROUTE_LINK AnalysisInfoRouteLink
		{
			get { return (ANALYSIS_INFO_ROUTE_LINK)Fields[lAnalysisInfoRouteLink].Value; }
			set { Fields[lAnalysisInfoRouteLink].Value = value; }
		}

		public ADD_PARAMS_BASE AddParamsBase
		{
			get { return (ADD_PARAMS_BASE)Fields[lAddParamsBase].Value; }
			set { Fields[lAddParamsBase].Value = value; }
		}

		/// <summary>
		/// Child collections return the field itself, not its Value, so callers add and remove
		/// children directly on it.
		/// </summary>
		public ChildList RouteToDiagnosticsSampless
		{
			get { return (ChildList)Fields[cRouteToDiagnosticsSampless]; }
		}

		public ChildList IncomingRouteToDiagnosticss
		{
			get { return (ChildList)Fields[cIncomingRouteToDiagnosticss]; }
		}

		#endregion Свойства

		#region Создание объекта

		#region GetInstance

		/// <summary>
		/// Without an apartment the static base lookup is used; otherwise the object comes from the
		/// given apartment, which keeps it in that unit of work.
		/// </summary>
		public static ROUTE_TO_DIAGNOSTICS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (ROUTE_TO_DIAGNOSTICS)GetInstance(_Entity, isNew);
			else
				return (ROUTE_TO_DIAGNOSTICS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads an existing record by primary key, choosing the apartment the same way as the
		/// overload above.
		/// </summary>
		public static ROUTE_TO_DIAGNOSTICS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (ROUTE_TO_DIAGNOSTICS)GetInstance(_Entity, primaryKey);
			else
				return (ROUTE_TO_DIAGNOSTICS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion GetInstance

		#region Initialize

		/// <summary>
		/// Инициализация объекта перд помещением в контекст.
		/// В отличии от конструктора позволяет вычислить значения атрибутов, так как объект уже зарегестрирован
		/// в контексте
		/// </summary>
		protected override void Initialize()
		{
			// Base defaults come first and the lines below then overwrite them.
			base.Initialize();
			InDesign.Value = false;
			ProtokolKek.Value = true;
			// Priority 2 means a new route gets no colour style, because GetStyle colours only
			// Priority 1.
			Priority.Value = 2;
			// Keeps only the date part of the configured current time.
			RouteDate.Value = LocalConfiguration.GetDateTime().Date;
			// Without a main LPU the Number stays unassigned, and NumberDirection is still built
			// from whatever Number.Value holds.
			if (LocalConfiguration.LpuMain != null)
				Number.Value = GEN_NUMBERS.GenerateNumber(_Entity, LocalConfiguration.LpuMain.Code.Value);

		}

		#endregion Initialize

		#endregion Создание объекта

		#region Атрибуты

		#region Статические константы

		public static readonly StepString siaTakingDate = new StepString("TakingDate");
		public static readonly StepString siaTemplateContext = new StepString("TemplateContext");
		public static readonly StepString siaNumber = new StepString("Number");
		public static readonly StepString siaExistsMessageToLis = new StepString("ExistsMessageToLis");
		public static readonly StepString siaProtokolKek = new StepString("ProtokolKek");
		public static readonly StepString siaVKNumber = new StepString("VKNumber");
		public static readonly StepString siaVKDate = new StepString("VKDate");
		public static readonly StepString sichSpecialMark = new StepString("SpecialMark");
		/// <summary>
		/// Value constants for the SpecialMark choice field.
		/// </summary>
		public static class _SpecialMark
		{
			public const Int32 _1 = 1;
		} //_SpecialMark
		public static readonly StepString sipResearch = new StepString("Research");
		public static readonly StepString sipEhrRusBm5l74bot3 = new StepString("EhrRusBm5l74bot3");
		public static readonly StepString sipPatientHivContingent = new StepString("PatientHivContingent");
		public static readonly StepString silAnalysisInfoRouteLink = new StepString("AnalysisInfoRouteLink");
		public static readonly StepString silAddParamsBase = new StepString("AddParamsBase");
		public static readonly StepString sicRouteToDiagnosticsSampless = new StepString("RouteToDiagnosticsSampless");
		public static readonly StepString sicIncomingRouteToDiagnosticss = new StepString("IncomingRouteToDiagnosticss");
		public static readonly StepString siaNumberDirection = new StepString("NumberDirection");
		public static readonly StepString sicSelectedAnalysis = new StepString("SelectedAnalysis");
		public static readonly StepString sichPatientType = new StepString("PatientType");
		/// <summary>
		/// Values CalculateAttribute assigns to PatientType: 2 with an ambulance event, 1 without
		/// one.
		/// </summary>
		public static class _PatientType
		{
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
		} //_PatientType

		#endregion Статические константы

		/// <summary>
		/// Получить атрибуты, необходимые для проверки и вычисления стиля
		/// </summary>
		/// <param name="context">Контекст запроса атрибутов</param>
		/// <returns>Коллекция путей</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base paths and only extends them, so base checks still receive their
			// data.
			var res = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// Paths read by InternalValidate: research type, additional info, ambulance event,
				// routing division, status, additional parameters and the research of each extra
				// diagnostic research.
				var paths = new PathsCollection();
				paths.Add(new Path(new ILexem[] { sipResearch, MEDICAL_SERVICE.sipResearchType, VCLib.Entities.ENTITIES.siaEntName }));
				paths.Add(PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo);
				paths.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
				paths.Add(PRESCRIPTION_RECORD.sipRoutingDivision);
				paths.Add(ROUTE_RECORD.sichStatus);
				paths.Add(silAddParamsBase);
				paths.Add(new Path(new ILexem[] { ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch }));
				res.Add(paths);
				// StepAs narrows the samples collection to the X-ray sample type and pulls in that
				// type's own validation paths; the two calls below do the same for two
				// AddParamsBase subtypes.
				res.GetCollection(new Path(new ILexem[] { sicRouteToDiagnosticsSampless, new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES") }))
					.Add(BaseObject.GetRequiredAttributes("AKUZ.X_RAY_RESEARCH_SAMPLES", context));
				res.GetCollection(new Path(new ILexem[] { silAddParamsBase, new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL") }))
					.Add(BaseObject.GetRequiredAttributes("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL", context));
				res.GetCollection(new Path(new ILexem[] { silAddParamsBase, new StepAs("AKUZ.ONK_CYTOLOGY_ROUTE_BASE") }))
					.Add(BaseObject.GetRequiredAttributes("AKUZ.ONK_CYTOLOGY_ROUTE_BASE", context));
			}
			else if (context is StyleContext)
			{
				// Priority is the only value GetStyle reads.
				res.Add(PRESCRIPTION_RECORD.sichPriority);
			}
			return res;
		}

		/// <summary>
		/// Рассчиать значение атрибута
		/// </summary>
		/// <param name="of">Значениe атрибута</param>
		/// <param name="step">Соответствующий шаг</param>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			string attrName;
			attrName = of.Description.Name;
			// Example: Number 42, prefix "AB", area code "77": 2+2 < 8, so the number is padded to
			// 6 digits, "000042", giving "AB77000042". The area code is not counted in the
			// padding, and when number plus prefix already reach 8 characters no padding is added.
			if (attrName == aNumberDirection)
			{
				string areaCode = string.Empty;
				// Without an ambulance event or card the area code stays empty and the result is
				// prefix plus number.
				if (AmbulanceEvent != null && AmbulanceEvent.AmbulanceCard != null)
				{
					areaCode = AmbulanceEvent.AmbulanceCard.CardLpu.Code.Value;
				}
				var number = Number.Value.ToString();
				// A null prefix is treated as empty so the length arithmetic and concatenation
				// work.
				var prefix = LocalConfiguration.PrefixNumberInRouteToDiagnostic ?? "";
				if ((number.Length + prefix.Length) < 8)
				{
					number = number.PadLeft(8 - prefix.Length, '0');
				}
				of.Value = prefix + areaCode + number;
				return;
			}
			// Derived only from the presence of an ambulance event, using the _PatientType values.
			if (attrName == chPatientType)
			{
				((ChoiceField)of).Value = AmbulanceEvent != null ? 2 : 1;
				return;
			}
			// The selection is filled from TemplateContext; when that is empty the child list is
			// left as it is.
			if (attrName == cSelectedAnalysis)
			{
				if (!TemplateContext.IsEmpty)
					ANALYSIS_TEMPLATE.SelectionToChildList((ChildList)of, TemplateContext.Value);
				return;
			}
			// Any other attribute falls through to the base calculation.
			base.CalculateAttribute(of, step);
		}

		/// <summary>
		/// Вычислить стиль элемента контекста
		/// </summary>
		/// <param name="styleType">Тип стиля</param>
		/// <param name="context">Context, в который помещён элемент</param>
		/// <returns>имя стиля</returns>
		public override string GetStyle(string styleType, string context)
		{
			// Only COLOR_TYPE is handled here: Priority 1 gets the "ROUTE_TO_DIAGNOSTICS" style
			// and every other priority gets null.
			if (styleType == "COLOR_TYPE")
			{
				if (Priority.Value == 1)
					return "ROUTE_TO_DIAGNOSTICS";
				else
					return null;
			}
			else
				return base.GetStyle(styleType, context);
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Errors are added to the base result, keyed by this object and the offending path.
			var res = base.InternalValidate(context);
			//Получить статус ресурса
			if ((int)GetAttribute(sichStatus) != _Status._2)
			{
				//Если направление не отменено и существует исследование
				if (Research != null && Research.ResearchType != null)
				{
					//И исследование - рентгенодиагностика, то обязательность дополнительной информации и проверка образцов
					if (Research.ResearchType.FullName == "AKUZ.X_RAY_DIAGNOSTICS")
					{
						#region Проверка наличия дополнительной информации

						// Additional info is required only for non-cancelled routes whose research
						// type is X-ray diagnostics; the samples collection is then validated as
						// well.
						if (RouteToDiagnosticsAddInfo == null)
							res[this, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo] = "Обязательное поле";

						#endregion Проверка наличия дополнительной информации

						Validate(context, sicRouteToDiagnosticsSampless, res);
					}
				}
			}
			#region Проверка дополнительных параметров

			// Additional parameters are validated whatever the status, and their errors are joined
			// into this result.
			if (AddParamsBase != null)
				res.Join(AddParamsBase.Validate(context));

			#endregion Проверка дополнительных параметров

			#region Проверка отделения выполнения

			// Routes attached to an emergency event must name a routing division.
			if (AmbulanceEvent is EMERGENCY_EVENT && RoutingDivision == null)
			{
				res[this, PRESCRIPTION_RECORD.sipRoutingDivision] = "Обязательное поле";
			}

			#endregion Проверка отделения выполнения

			#region Проверка на дубликат исследования

			// The main Research is seeded first, so an extra research equal to it counts as a
			// duplicate. Example: Research A with extras [B, A] fails at the second entry;
			// checking stops at the first duplicate, so one error is reported.
			var researches = new List<Guid>();
			if (Research != null)
				researches.Add(Research.MedicalServiceID.Value);

			foreach (DIAGNOSTIC_RESEARCHS diagnosticResearch in DiagnosticResearchs)
			{
				if (!researches.Contains(diagnosticResearch.Research.MedicalServiceID.Value))
					researches.Add(diagnosticResearch.Research.MedicalServiceID.Value);
				else
				{
					res[this, sicDiagnosticResearchs] = @"Дубликат исследований!";
					break;
				}
			}

			#endregion Проверка на дубликат исследования

			return res;
		}

		#endregion Атрибуты

		/// <summary>
		/// Проверить, есть ли у исследования более одной подходящей точки обмена для исполнителя
		/// </summary>
		/// <returns>true, если подходящих точек обмена больше одной</returns>
		public bool HasManyExchangePoints()
		{
			// FetchAttributes is replaced, not extended, and Fetch loads the performer LPU plus
			// each linked exchange point's LPU and internal and active flags before they are read.
			FetchAttributes = new PathsCollection();
			FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu));
			FetchAttributes.Add(new Path(new ILexem[] { sipResearch, MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain }));
			FetchAttributes.Add(new Path(new ILexem[] { sipResearch, MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal }));
			FetchAttributes.Add(new Path(new ILexem[] { sipResearch, MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive }));
			Fetch(false);

			int count = 0;
			if (Research != null && PerformerLpu != null)
			{
				// For the local main LPU only internal points count; for any other performer only
				// external ones. Example: two active internal points of the own LPU give count 2
				// and true.
				bool isOwnLpu = BaseObject.Equals(LocalConfiguration.LpuMain, PerformerLpu);
				foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK link in Research.MedicalServicePointExchangeLinks)
				{
					var point = link.PointExchangeClinicaldocument;
					if (point.IsActive.Value && BaseObject.Equals(point.LpuMain, PerformerLpu))
					{
						bool isInternal = point.IsInternal.Value;
						if (isOwnLpu && isInternal || !isOwnLpu && !isInternal)
							count++;
					}
				}
			}
			// Zero or one matching point returns false.
			return count > 1;
		}

		/// <summary>
		/// Создать отмену направления на диагностику
		/// </summary>
		/// <param name="context">Контекст формы</param>
		/// <param name="owner">Владелец формы</param>
		/// <returns>true, если отмена создана</returns>
		public bool CreateCancelToDiagnostics(string context, object owner)
		{
			// Work is done on a clone so this route is unchanged if the form is dismissed; the
			// cancel is created in the clone's apartment.
			var copy = (ROUTE_TO_DIAGNOSTICS)Clone();
			var cancel = (CANCEL_DIAGNOSTICS)copy.Apartment.GetInstance("AKUZ.CANCEL_DIAGNOSTICS", true);
			// GetTheSame gives the ambulance event as it exists in the cancel's apartment.
			cancel.AmbulanceEvent = copy.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(cancel.Apartment);
			cancel.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

			// The route and the cancel are linked in both directions with relationship type 3.
			var routeRelationship = (MEDICAL_RECORD_RELATIONSHIP)copy.Relationships.AddNewChild();
			routeRelationship.MedicalRecordLink = cancel;
			routeRelationship.RelationshipType.Value = 3;

			var cancelRelationship = (MEDICAL_RECORD_RELATIONSHIP)cancel.Relationships.AddNewChild();
			cancelRelationship.MedicalRecordLink = this;
			cancelRelationship.RelationshipType.Value = 3;

			// A non-null result means the form returned a CANCEL_DIAGNOSTICS; any other result is
			// treated as dismissal.
			cancel = OpenFormProcess.Run(cancel, true, context, owner,
				new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords })) as CANCEL_DIAGNOSTICS;
			if (cancel != null)
			{
				// Only then is the clone merged back with overwrite, bringing its new relationship
				// into this route before the cancel joins the event's records.
				MergeFrom(copy, MergeOverwriteMode.Overwrite, null);
				AmbulanceEvent.AmbulanceRecords.Add(cancel);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Сформировать уточняющие вопросы по услуге направления
		/// </summary>
		/// <param name="route">Направление на диагностику</param>
		/// <returns>Уточняющие вопросы или null, если их нет</returns>
		public static ADD_CLARIFY_QUESTIONS GetClarifyQuestionsObject(ROUTE_TO_DIAGNOSTICS route)
		{
			// Returns null and creates nothing when there is no research or it has no linked
			// questions.
			if (route.Research == null || route.Research.ServiceLinkClarifyQuestions.Count == 0)
				return null;

			// Adds, rather than replaces, a path that loads all attributes of each linked question
			// before they are copied.
			route.Research.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_SERVICE.sicServiceLinkClarifyQuestions, SERVICE_LINK_CLARIFY_QUESTION.sipServiceClarifyingQuestion, Step.All }));
			route.Research.Fetch(false);

			// Links are sorted by question name, so SortIndex below follows alphabetical order
			// starting at 0.
			var sortLexems = new LexemList();
			sortLexems.Add(new Path(new ILexem[] { SERVICE_LINK_CLARIFY_QUESTION.sipServiceClarifyingQuestion, CLARIFYING_QUESTION_DICTIONARY.siaName }));
			route.Research.ServiceLinkClarifyQuestions.Sort(sortLexems);

			// A new questions object replaces any existing RouteToDiagnosticsAddInfo and is linked
			// back to the route.
			var questions = (ADD_CLARIFY_QUESTIONS)route.Apartment.GetInstance("AKUZ.ADD_CLARIFY_QUESTIONS", true);
			route.RouteToDiagnosticsAddInfo = questions;
			questions.RouteToDiagnostics = route;

			int sortIndex = 0;
			foreach (SERVICE_LINK_CLARIFY_QUESTION link in route.Research.ServiceLinkClarifyQuestions)
			{
				var dictionaryQuestion = link.ServiceClarifyingQuestion;
				// Required question attributes are always copied; the optional ones below are
				// copied only when the dictionary entry sets them.
				var question = (ADD_CLARIFY_QUESTION)questions.AddClarifyQuestions.AddNewChild();
				question.SortIndex.Value = sortIndex;
				sortIndex++;
				question.Question.Value = dictionaryQuestion.Name.Value;
				question.Code.Value = dictionaryQuestion.Code.Value;
				question.CodeSystem.Value = dictionaryQuestion.CodeSystem.Value;
				question.ValueType.Value = dictionaryQuestion.ValueType.Value;
				question.AllowNulls.Value = dictionaryQuestion.AllowNulls.Value;
				question.ClarifyingQuestionDictionary = dictionaryQuestion;
				if (!dictionaryQuestion.MaxValue.IsNull)
					question.MaxValue.Value = dictionaryQuestion.MaxValue.Value;
				if (!dictionaryQuestion.MinValue.IsNull)
					question.MinValue.Value = dictionaryQuestion.MinValue.Value;
				if (!dictionaryQuestion.Parts.IsNull)
					question.Parts.Value = dictionaryQuestion.Parts.Value;
				if (!dictionaryQuestion.Description.IsEmpty)
					question.Description.Value = dictionaryQuestion.Description.Value;

				// The prefill expression is parsed, the route is fetched with only the attributes
				// that expression needs, and it is then evaluated against the route.
				if (!dictionaryQuestion.PrefillLexem.IsEmpty)
				{
					ILexem lexem = LexemProcessor.Parse(dictionaryQuestion.PrefillLexem.Value);
					route.FetchAttributes = new PathsCollection();
					route.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexem, null));
					route.Fetch(false);
					object value = lexem.Evaluate(route, null);
					if (value != null)
					{
						// ValueType 0 and 2 store text, 1 a decimal and 3 a date; any other type,
						// or a null result, leaves the answer empty.
						switch (dictionaryQuestion.ValueType.Value)
						{
							case 0:
							case 2:
								question.ParamValue.Value = value.ToString();
								break;
							case 1:
								// These are unboxing casts, so the expression must yield exactly a
								// decimal or DateTime; a boxed int here throws.
								question.DecimalValue.Value = (decimal)value;
								break;
							case 3:
								question.DateValue.Value = (DateTime)value;
								break;
						}
					}
				}
			}
			return questions;
		}
	}
#endregion Описание класса
}
