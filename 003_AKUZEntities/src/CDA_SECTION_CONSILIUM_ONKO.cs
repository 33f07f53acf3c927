#define ARGUMENT_CONTROL
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Linq;
using System.Runtime.CompilerServices;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;


namespace AKUZ.Entities
{
	/// <summary>Консилиум</summary>
	[Serializable]
	public class CDA_SECTION_CONSILIUM_ONKO : AKUZDataObject
	{
		/// <summary>Зачитывается с очереди IIB из печатной формы <c>№ протокола</c>. Атрибут: StringField</summary>
		public const string aProtocolNumber = "ProtocolNumber";
		/// <summary>Сохраняет значения флага, подтверждения применения телемедицинских технологий путем подписания ЭЦП   Атрибут: BoolField</summary>
		public const string aApplicationTelemedicine = "ApplicationTelemedicine";
		/// <summary>Вставляется значение чек - боксов, описывающих варианты консилиумов, заседающих по данному направлению. Атрибут: StringField</summary>
		public const string aCouncilMinutes = "CouncilMinutes";
		/// <summary>Первичный ключ. Атрибут: GuidField PK</summary>
		public const string aCdaSectionConsiliumOnkoID = "CdaSectionConsiliumOnkoID";
		/// <summary>Действующий. Провести консультацию с применением телемедицинских технологий Тип: BOOLEAN Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1044 Код: 2078; источник 23 Атрибут: EhrRusMvuebujfjg FK (CatalogHBMField)</summary>
		public const string pEhrRusMvuebujfjg = "EhrRusMvuebujfjg";
		/// <summary>Действующий. Кто применял технологию Тип: CE.RUS Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1031 Код: 7002; источник 23 Атрибут: EhrRusU311I1V534 FK (CatalogHBMField)</summary>
		public const string pEhrRusU311I1V534 = "EhrRusU311I1V534";
		/// <summary>Действующий. Применяемая телемедицинская технология Тип: CE.RUS Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1513 Код: 7001; источник 23 Атрибут: EhrRus6hi4t2e908 FK (CatalogHBMField)</summary>
		public const string pEhrRus6hi4t2e908 = "EhrRus6hi4t2e908";
		/// <summary>Информация о поставленном диагнозе Атрибут: CdaSectionDgnOnko FK (RObjectField) -> AKUZ.CDA_SECTION_DGN_ONKO</summary>
		public const string pCdaSectionDgnOnko = "CdaSectionDgnOnko";
		/// <summary>Протокол консилиума Атрибут: CdaOnkoConciliumProtocolV4 FK (RObjectField) -> AKUZ.CDA_ONKO_CONCILIUM_PROTOCOL_V4</summary>
		public const string pCdaOnkoConciliumProtocolV4 = "CdaOnkoConciliumProtocolV4";
		/// <summary>Решение консилиума по обоснованию диагноза Атрибут: CdaSectionCouncilDecision FK (RListField) -> AKUZ.CDA_SECTION_COUNCIL_DECISION</summary>
		public const string lCdaSectionCouncilDecision = "CdaSectionCouncilDecision";
		/// <summary>Сведения о плане лечения Атрибут: CdaTreatmentPlan FK (RListField) -> AKUZ.CDA_TREATMENT_PLAN</summary>
		public const string lCdaTreatmentPlan = "CdaTreatmentPlan";
		/// <summary>Сведения о плане обследований, назначенных в результате консилиума Атрибут: CdaSectionSurveyPlan FK (RListField) -> AKUZ.CDA_SECTION_SURVEY_PLAN</summary>
		public const string lCdaSectionSurveyPlan = "CdaSectionSurveyPlan";
		/// <summary>Справочник участников консилиума. Атрибут: CdaCodingOpinionMemberCouncils FK (ChildList) -> AKUZ.CDA_CODING_OPINION_MEMBER_COUNCIL</summary>
		public const string cCdaCodingOpinionMemberCouncils = "CdaCodingOpinionMemberCouncils";

		/// <summary><c>Описание экземпляра</c>.</summary>
		public const string ObjectDescription = "Консилиум";

		/// <summary>Уникальное имя для идентификации экземпляра сущности системы.</summary>
		public const string _Entity = "AKUZ.CDA_SECTION_CONSILIUM_ONKO";

		/// <summary>
		/// Конструктор нового экземпляра сущности <see cref="CDA_SECTION_CONSILIUM_ONKO"/>. Экземпляр обязательно должен быть использован в качестве аргумента метода <see cref="T:PriteTra.Common.BaseObject.Create"/>.
		/// </summary>
		public CDA_SECTION_CONSILIUM_ONKO()
			: base("AKUZ.CDA_SECTION_CONSILIUM_ONKO") { }

		/// <summary>
		/// Конструктор нового экземпляра сущности <see cref="CDA_SECTION_CONSILIUM_ONKO"/> с именем, соответствующим заданной версии сущности.
		/// </summary>
		protected CDA_SECTION_CONSILIUM_ONKO(string DataName)
			: base(DataName) { }

		/// <summary>
		/// Конструктор объекта <see cref="CDA_SECTION_CONSILIUM_ONKO"/>.
		/// </summary>
		protected CDA_SECTION_CONSILIUM_ONKO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Основной конструктор для сериализации.
		/// </summary>
		protected CDA_SECTION_CONSILIUM_ONKO(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Служебный метод для создания экземпляра объекта с заполненной структурой, созданный по образу и подобию.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this concrete type lets the framework build instances that the casts in
			// the static GetInstance methods accept.
			return new CDA_SECTION_CONSILIUM_ONKO(od, apartment, pkValue);
		}

		/// <summary>
		/// Служебный метод для создания экземпляра объекта по образцу.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed on so the new instance keeps the same entity version name as this
			// one.
			return new CDA_SECTION_CONSILIUM_ONKO(this.DataName);
		}

		/// <summary><c>№ протокола</c>. Зачитывается с очереди IIB из печатной формы <c>№ протокола</c>.</summary>
		public StringField ProtocolNumber // Атрибут: StringField
		{
			// The field object is returned rather than its string, so callers test emptiness with
			// IsNull on it.
			get { return (StringField)this.Fields[aProtocolNumber]; }
		}

		/// <summary><c>Применение телемедицинских технологий путем подписания ЭЦП</c>. Сохраняет значения флага, подтверждения применения телемедицинских технологий путем подписания ЭЦП </summary>
		public BoolField ApplicationTelemedicine // Атрибут: BoolField
		{
			get { return (BoolField)this.Fields[aApplicationTelemedicine]; }
		}

		/// <summary><c>Протокол</c>. Вставляется значение чек - боксов, описывающих варианты консилиумов, заседающих по данному направлению.</summary>
		public StringField CouncilMinutes // Атрибут: StringField
		{
			get { return (StringField)this.Fields[aCouncilMinutes]; }
		}

		/// <summary><c>ID набора данных Информация о консилиуме документа</c>. Первичный ключ.</summary>
		public GuidField CdaSectionConsiliumOnkoID // Атрибут: GuidField PK
		{
			get { return (GuidField)this.Fields[aCdaSectionConsiliumOnkoID]; }
		}

		/// <summary><c>Провести консультацию с применением телемедицинских технологий (действующий)</c>. Действующий. Провести консультацию с применением телемедицинских технологий Тип: BOOLEAN Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1044 Код: 2078; источник 23</summary>
		public EHR_RUS_MVUEBUJFJG EhrRusMvuebujfjg // Атрибут: EhrRusMvuebujfjg FK (CatalogHBMField) : Тип: BOOLEAN Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1044 Код: 2078; источник 23
		{
			// Catalog references are read through Value and come back null when unset. The cast
			// throws InvalidCastException if the field holds another type.
			get { return (EHR_RUS_MVUEBUJFJG)this.Fields[pEhrRusMvuebujfjg].Value; }
			set { this.Fields[pEhrRusMvuebujfjg].Value = value; }
		}

		/// <summary><c>Действующий. Кто применял технологию</c>. Действующий. Кто применял технологию Тип: CE.RUS Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1031 Код: 7002; источник 23</summary>
		public EHR_RUS_U311I1V534 EhrRusU311I1V534 // Атрибут: EhrRusU311I1V534 FK (CatalogHBMField) : Тип: CE.RUS Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1031 Код: 7002; источник 23
		{
			get { return (EHR_RUS_U311I1V534)this.Fields[pEhrRusU311I1V534].Value; }
			set { this.Fields[pEhrRusU311I1V534].Value = value; }
		}

		/// <summary><c>Действующий. Применяемая телемедицинская технология</c>. Действующий. Применяемая телемедицинская технология Тип: CE.RUS Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1513 Код: 7001; источник 23</summary>
		public EHR_RUS_6HI4T2E908 EhrRus6hi4t2e908 // Атрибут: EhrRus6hi4t2e908 FK (CatalogHBMField) : Тип: CE.RUS Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1513 Код: 7001; источник 23
		{
			get { return (EHR_RUS_6HI4T2E908)this.Fields[pEhrRus6hi4t2e908].Value; }
			set { this.Fields[pEhrRus6hi4t2e908].Value = value; }
		}

		/// <summary><c>Информация о поставленном диагнозе</c>. Информация о поставленном диагнозе</summary>
		public CDA_SECTION_DGN_ONKO CdaSectionDgnOnko // Атрибут: CdaSectionDgnOnko FK (RObjectField) -> AKUZ.CDA_SECTION_DGN_ONKO
		{
			get { return (CDA_SECTION_DGN_ONKO)this.Fields[pCdaSectionDgnOnko].Value; }
			set { this.Fields[pCdaSectionDgnOnko].Value = value; }
		}

		/// <summary> (Протокол консилиума)</summary>
		public CDA_ONKO_CONCILIUM_PROTOCOL_V4 CdaOnkoConciliumProtocolV4 // Атрибут: CdaOnkoConciliumProtocolV4 FK (RObjectField) -> AKUZ.CDA_ONKO_CONCILIUM_PROTOCOL_V4
		{
			get { return (CDA_ONKO_CONCILIUM_PROTOCOL_V4)this.Fields[pCdaOnkoConciliumProtocolV4].Value; }
			set { this.Fields[pCdaOnkoConciliumProtocolV4].Value = value; }
		}

		/// <summary><c>Решение консилиума по обоснованию диагноза (Решение консилиума по обоснованию диагноза)</c>. Решение консилиума по обоснованию диагноза</summary>
		public CDA_SECTION_COUNCIL_DECISION CdaSectionCouncilDecision // Атрибут: CdaSectionCouncilDecision FK (RListField) -> AKUZ.CDA_SECTION_COUNCIL_DECISION
		{
			// An unset field yields null here, which InternalValidate reports as a missing
			// mandatory field.
			get { return (CDA_SECTION_COUNCIL_DECISION)this.Fields[lCdaSectionCouncilDecision].Value; }
			set { this.Fields[lCdaSectionCouncilDecision].Value = value; }
		}

		/// <summary><c>Сведения о плане лечения</c>. Сведения о плане лечения</summary>
		public CDA_TREATMENT_PLAN CdaTreatmentPlan // Атрибут: CdaTreatmentPlan FK (RListField) -> AKUZ.CDA_TREATMENT_PLAN
		{
			get { return (CDA_TREATMENT_PLAN)this.Fields[lCdaTreatmentPlan].Value; }
			set { this.Fields[lCdaTreatmentPlan].Value = value; }
		}

		/// <summary><c>Сведения о плане обследований, назначенных в результате консилиума</c>. Сведения о плане обследований, назначенных в результате консилиума</summary>
		public CDA_SECTION_SURVEY_PLAN CdaSectionSurveyPlan // Атрибут: CdaSectionSurveyPlan FK (RListField) -> AKUZ.CDA_SECTION_SURVEY_PLAN
		{
			get { return (CDA_SECTION_SURVEY_PLAN)this.Fields[lCdaSectionSurveyPlan].Value; }
			set { this.Fields[lCdaSectionSurveyPlan].Value = value; }
		}

		/// <summary> (Справочник участников консилиума)</summary>
		public ChildList CdaCodingOpinionMemberCouncils // Атрибут: CdaCodingOpinionMemberCouncils FK (ChildList) -> AKUZ.CDA_CODING_OPINION_MEMBER_COUNCIL
		{
			// The field object itself is returned, not its Value, so callers add and count members
			// on it directly.
			get { return (ChildList)this.Fields[cCdaCodingOpinionMemberCouncils]; }
		}

		/// <summary>
		/// Получить экземпляр <see cref="CDA_SECTION_CONSILIUM_ONKO"/>.
		/// </summary>
		/// <param name="isNew">
		/// <c>true</c> - всегда формировать новый экземпляр объекта, <c>false</c> - формирование нового экземпляра только если не существует такого же новоиспеченного.
		/// </param>
		/// <param name="apartment">
		/// <c>null</c> - получение экземпляра сущности из корзины сессии, иначе получение его из указанной корзины сессии.
		/// </param>
		public new static CDA_SECTION_CONSILIUM_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				// With no apartment the session-wide store is used. The cast throws
				// InvalidCastException if the entity name resolves to another type.
				return (CDA_SECTION_CONSILIUM_ONKO)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_SECTION_CONSILIUM_ONKO)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Получить экземпляр существующего объекта <see cref="CDA_SECTION_CONSILIUM_ONKO"/> по значениям первичного ключа.
		/// </summary>
		/// <param name="primaryKey">
		/// Значения <see cref="Id"/>, <see cref="PrimaryKeyFields"/>.
		/// </param>
		/// <param name="apartment">Ссылка на коллекцию загруженных и созданных объектов или null. Если null, то объект не будет добавлен в корзину сессии для слежения за ним.</param>
		public new static CDA_SECTION_CONSILIUM_ONKO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				// Without an apartment, the loaded object is not tracked by a session store.
				return (CDA_SECTION_CONSILIUM_ONKO)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_SECTION_CONSILIUM_ONKO)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			// Required marks are added only for a validation context, and any other context gets
			// just the base set. Keep this list matched to InternalValidate, which enforces
			// council minutes, diagnosis and decision.
			if(context is ValidationContext)
			{
				result.Add(siaCouncilMinutes);
				// For a child list, the member entity's required attributes are nested under the
				// list path. Editors then mark fields inside each member, not only the list
				// itself.
				result.GetCollection(sicCdaCodingOpinionMemberCouncils).Add(GetRequiredAttributes(CDA_CODING_OPINION_MEMBER_COUNCIL._Entity, context));
				result.Add(sipCdaSectionDgnOnko);
				// The decision, survey plan and treatment plan get the same nesting. The diagnosis
				// added above is marked only as a whole, and its inner fields are not listed.
				result.GetCollection(silCdaSectionCouncilDecision).Add(GetRequiredAttributes(CDA_SECTION_COUNCIL_DECISION._Entity, context));
				result.GetCollection(silCdaSectionSurveyPlan).Add(GetRequiredAttributes(CDA_SECTION_SURVEY_PLAN._Entity, context));
				result.GetCollection(silCdaTreatmentPlan).Add(GetRequiredAttributes(CDA_TREATMENT_PLAN._Entity, context));
			}

			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base rules run first, and the checks below add to the same collection, so both sets
			// of errors are returned together.
			ValidateErrorsCollection result = base.InternalValidate(context);

			// IsNull flags only an unset value. The text itself is not inspected.
			if (CouncilMinutes.IsNull) { result[this, siaCouncilMinutes] = "Обязательное поле"; }
			// Members are optional. An empty list raises no error, and the members' own rules run
			// only when at least one member exists.
			if (CdaCodingOpinionMemberCouncils.Count > 0) { this.Validate(context, sicCdaCodingOpinionMemberCouncils, result); }
			// Only presence is checked here. Unlike the decision below, the diagnosis's own errors
			// are not joined into this result.
			if (CdaSectionDgnOnko == null) { result[this, sipCdaSectionDgnOnko] = "Обязательное поле"; }
			// The decision is mandatory. When it is set, its own Validate result is merged in, so
			// its errors come back in this section's result. CDA_SECTION_COUNCIL_DECISION
			// overrides no validation, so only its base rules apply.
			if (CdaSectionCouncilDecision == null) { result[this, silCdaSectionCouncilDecision] = "Обязательное поле"; }
			else { result.Join(CdaSectionCouncilDecision.Validate(context)); }
			// The survey plan and the treatment plan are optional. Each is validated only when
			// present, so an unset plan adds nothing.
			if (CdaSectionSurveyPlan != null) { result.Join(CdaSectionSurveyPlan.Validate(context)); }
			if (CdaTreatmentPlan != null) { result.Join(CdaTreatmentPlan.Validate(context)); }

			return result;
		}

		/// <summary>Строковый путь доступа к атрибуту <see cref="ProtocolNumber"/>.</summary>
		public static readonly StepString siaProtocolNumber = new StepString(aProtocolNumber);
		/// <summary>Строковый путь доступа к атрибуту <see cref="ApplicationTelemedicine"/>.</summary>
		public static readonly StepString siaApplicationTelemedicine = new StepString(aApplicationTelemedicine);
		/// <summary>Строковый путь доступа к атрибуту <see cref="CouncilMinutes"/>.</summary>
		public static readonly StepString siaCouncilMinutes = new StepString(aCouncilMinutes);
		/// <summary>Строковый путь доступа к атрибуту <see cref="CdaSectionConsiliumOnkoID"/>.</summary>
		public static readonly StepString siaCdaSectionConsiliumOnkoID = new StepString(aCdaSectionConsiliumOnkoID);
		/// <summary>Строковый путь доступа к атрибуту <see cref="EhrRusMvuebujfjg"/>.</summary>
		public static readonly StepString sipEhrRusMvuebujfjg = new StepString(pEhrRusMvuebujfjg);
		/// <summary>Строковый путь доступа к атрибуту <see cref="EhrRusU311I1V534"/>.</summary>
		public static readonly StepString sipEhrRusU311I1V534 = new StepString(pEhrRusU311I1V534);
		/// <summary>Строковый путь доступа к атрибуту <see cref="EhrRus6hi4t2e908"/>.</summary>
		public static readonly StepString sipEhrRus6hi4t2e908 = new StepString(pEhrRus6hi4t2e908);
		/// <summary>Строковый путь доступа к атрибуту <see cref="CdaSectionDgnOnko"/>.</summary>
		public static readonly StepString sipCdaSectionDgnOnko = new StepString(pCdaSectionDgnOnko);
		/// <summary>Строковый путь доступа к атрибуту <see cref="CdaOnkoConciliumProtocolV4"/>.</summary>
		public static readonly StepString sipCdaOnkoConciliumProtocolV4 = new StepString(pCdaOnkoConciliumProtocolV4);
		/// <summary>Строковый путь доступа к атрибуту <see cref="CdaSectionCouncilDecision"/>.</summary>
		public static readonly StepString silCdaSectionCouncilDecision = new StepString(lCdaSectionCouncilDecision);
		/// <summary>Строковый путь доступа к атрибуту <see cref="CdaTreatmentPlan"/>.</summary>
		public static readonly StepString silCdaTreatmentPlan = new StepString(lCdaTreatmentPlan);
		/// <summary>Строковый путь доступа к атрибуту <see cref="CdaSectionSurveyPlan"/>.</summary>
		public static readonly StepString silCdaSectionSurveyPlan = new StepString(lCdaSectionSurveyPlan);
		/// <summary>Строковый путь доступа к атрибуту <see cref="CdaCodingOpinionMemberCouncils"/>.</summary>
		public static readonly StepString sicCdaCodingOpinionMemberCouncils = new StepString(cCdaCodingOpinionMemberCouncils);
	}
}
