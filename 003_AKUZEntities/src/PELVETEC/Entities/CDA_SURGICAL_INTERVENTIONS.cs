using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using VMP.Entities;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// 
	/// <para>Файл описания сущности Хис.CDA{Раздел документа об операции}, автоматически генерировался 21.04.2023 12:09:37</para>
	/// <para>Файл предназначен для описания свойств и методов объекта "Хирургические вмешательства"</para>
	/// <para>Содержание файла можно расширять, добавляя в него частичные описания (с помощью partial)</para> 
	/// <para>В файле вы не найдёте описание свойств, перечисленных в родительских объектах</para>
	/// <para>Более детальное описание настроек вы можете посмотреть в файле "Автогенерация сущностей.htm"</para>
	/// </summary>
	[Serializable]
	public class CDA_SURGICAL_INTERVENTIONS : AKUZDataObject
	{
		#region Константы - названия полей сущности
		/// <summary>
		/// Names of attributes, used as keys into Fields. An a-prefixed name maps to a typed field
		/// object, a p-prefixed one to a single referenced object, and a c-prefixed one to a child
		/// list. Each string must match the StepString of the same name below. Renaming only one
		/// side makes Fields lookups and validation paths point at different things.
		/// </summary>
		public const string aCdaSurgicalInterventionsID = "CdaSurgicalInterventionsID";
		public const string aTextDescSurgical = "TextDescSurgical";
		public const string aDateStartOperation = "DateStartOperation";
		public const string aTimeStartOperation = "TimeStartOperation";
		public const string aDateEndOperation = "DateEndOperation";
		public const string aTimeEndOperation = "TimeEndOperation";
		public const string aNumberProtocol = "NumberProtocol";
		public const string aOperationDesc = "OperationDesc";
		public const string aPresenceComplications = "PresenceComplications";
		public const string aLinkDocSurgicalOp = "LinkDocSurgicalOp";

		/// <summary>
		/// Reference attributes. Their properties read and write Fields[..].Value rather than
		/// exposing the field object, so callers get the referenced entity or null.
		/// </summary>
		public const string pCdaResearchProcedures = "CdaResearchProcedures"; //Исследования к данной операции
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb"; //Способ
		public const string pEhrRusC32006 = "EhrRusC32006"; //Код анатомической локализации
		public const string pEhrRus1kqrr908p1 = "EhrRus1kqrr908p1"; //Характер операции

		/// <summary>
		/// Child collections. Their item entity names appear in GetRequiredAttributes. Two of them,
		/// executors and main diagnosis, must be non-empty for validation to pass.
		/// </summary>
		public const string cCdaExecutors = "CdaExecutors"; //Сведения о хирурге
		public const string cCdaUsingEquipments = "CdaUsingEquipments"; //Сведения об оборудовании
		public const string cCdaUsedImplantss = "CdaUsedImplantss"; //Сведения об имплантатах
		public const string cCdaIndicationsMkbs = "CdaIndicationsMkbs"; //Диагноз основной
		public const string cCdaDegreeRiskOperations = "CdaDegreeRiskOperations"; //Степень риска хирургического вмешательства
		public const string cCdaAnesthesias = "CdaAnesthesias"; //Анестезия
		public const string cCdaIntraoperativeMkbs = "CdaIntraoperativeMkbs"; //Дополнительные диагнозы
		public const string cCdaIntraoperativeComplicationss = "CdaIntraoperativeComplicationss"; //Осложнения интраоперационные

		#endregion

		public const string ObjectDescription = @"Хирургические вмешательства";
		/// <summary>
		/// Entity name used by both GetInstance overloads. The parameterless constructor repeats
		/// the same literal, so the two must be changed together.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SURGICAL_INTERVENTIONS";

		#region Конструкторы

		/// <summary>
		/// Passes the entity name as a literal rather than _Entity. It must stay equal to _Entity
		/// so that new objects and looked-up objects describe the same entity.
		/// </summary>
		public CDA_SURGICAL_INTERVENTIONS() : base("AKUZ.CDA_SURGICAL_INTERVENTIONS") { }
		protected CDA_SURGICAL_INTERVENTIONS(string DataName) : base(DataName){}
		protected CDA_SURGICAL_INTERVENTIONS(IObjectDescription od, Apartment apartment, object pkValue): base (od, apartment, pkValue){}

		/// <summary>
		/// Deserialization constructor that hands the stream to the base. Without it,
		/// [Serializable] objects of this type cannot be restored through the base's serialization
		/// path.
		/// </summary>
		protected CDA_SURGICAL_INTERVENTIONS(SerializationInfo info, StreamingContext context): base(info, context) {}
		#endregion

		#region Сгенерированные методы

		/// <summary>
		/// Factory the base uses to create this concrete type when it loads an object. If it
		/// returned a different type, the casts in GetInstance would throw InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SURGICAL_INTERVENTIONS(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a blank instance under the same DataName, so copies keep the entity name of the
		/// original.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SURGICAL_INTERVENTIONS(DataName);
		}


		#region Свойства - Поля

		/// <summary>
		/// Ключ
		/// </summary>
		public GuidField CdaSurgicalInterventionsID { get { return ((GuidField)(Fields[aCdaSurgicalInterventionsID])); } }

		/// <summary>
		/// Текст хирургии
		/// </summary>
		public StringField TextDescSurgical { get { return ((StringField)(Fields[aTextDescSurgical])); } }

		/// <summary>
		/// Дата начала операции/манипуляции
		/// </summary>
		public DateTimeField DateStartOperation { get { return ((DateTimeField)(Fields[aDateStartOperation])); } }

		/// <summary>
		/// Время начала операции
		/// </summary>
		public DateTimeField TimeStartOperation { get { return ((DateTimeField)(Fields[aTimeStartOperation])); } }

		/// <summary>
		/// Дата окончания операции/манипуляции
		/// </summary>
		public DateTimeField DateEndOperation { get { return ((DateTimeField)(Fields[aDateEndOperation])); } }

		/// <summary>
		/// Время окончаня операции
		/// </summary>
		public DateTimeField TimeEndOperation { get { return ((DateTimeField)(Fields[aTimeEndOperation])); } }

		/// <summary>
		/// Номер операционного протокола
		/// </summary>
		public StringField NumberProtocol { get { return ((StringField)(Fields[aNumberProtocol])); } }

		/// <summary>
		/// Краткое описание
		/// </summary>
		public StringField OperationDesc { get { return ((StringField)(Fields[aOperationDesc])); } }

		/// <summary>
		/// Присутствует ли после операции или в ходе ее осложнения
		/// </summary>
		public BoolField PresenceComplications { get { return ((BoolField)(Fields[aPresenceComplications])); } }

		/// <summary>
		/// Ссылка на соответствующий документ
		/// </summary>
		public StringField LinkDocSurgicalOp { get { return ((StringField)(Fields[aLinkDocSurgicalOp])); } }

		/// <summary>
		/// Исследования к данной операции
		/// </summary>
		public CDA_RESEARCH_PROCEDURES CdaResearchProcedures
		{
			// The getter casts the stored Value. A stored object of another type throws
			// InvalidCastException, while null is returned as null.
			get { return ((CDA_RESEARCH_PROCEDURES)(Fields[pCdaResearchProcedures].Value)); }
			set { Fields[pCdaResearchProcedures].Value = value; }
		}

		/// <summary>
		/// Способ
		/// </summary>
		public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return ((EHR_RUS_5P7QT9V2NB)(Fields[pEhrRus5p7qt9v2nb].Value)); }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}

		/// <summary>
		/// Код анатомической локализации
		/// </summary>
		public EHR_RUS_C32006 EhrRusC32006
		{
			get { return ((EHR_RUS_C32006)(Fields[pEhrRusC32006].Value)); }
			set { Fields[pEhrRusC32006].Value = value; }
		}

		/// <summary>
		/// Характер операции
		/// </summary>
		public EHR_RUS_1KQRR908P1 EhrRus1kqrr908p1
		{
			get { return ((EHR_RUS_1KQRR908P1)(Fields[pEhrRus1kqrr908p1].Value)); }
			set { Fields[pEhrRus1kqrr908p1].Value = value; }
		}

		/// <summary>
		/// Сведения о хирурге
		/// </summary>
		public ChildList CdaExecutors { get { return ((ChildList)(Fields[cCdaExecutors])); } }

		/// <summary>
		/// Сведения об оборудовании
		/// </summary>
		public ChildList CdaUsingEquipments { get { return ((ChildList)(Fields[cCdaUsingEquipments])); } }

		/// <summary>
		/// Сведения об имплантатах
		/// </summary>
		public ChildList CdaUsedImplantss { get { return ((ChildList)(Fields[cCdaUsedImplantss])); } }

		/// <summary>
		/// Диагноз основной
		/// </summary>
		public ChildList CdaIndicationsMkbs { get { return ((ChildList)(Fields[cCdaIndicationsMkbs])); } }

		/// <summary>
		/// Степень риска хирургического вмешательства
		/// </summary>
		public ChildList CdaDegreeRiskOperations { get { return ((ChildList)(Fields[cCdaDegreeRiskOperations])); } }

		/// <summary>
		/// Анестезия
		/// </summary>
		public ChildList CdaAnesthesias { get { return ((ChildList)(Fields[cCdaAnesthesias])); } }

		/// <summary>
		/// Дополнительные диагнозы
		/// </summary>
		public ChildList CdaIntraoperativeMkbs { get { return ((ChildList)(Fields[cCdaIntraoperativeMkbs])); } }

		/// <summary>
		/// Осложнения интраоперационные
		/// </summary>
		public ChildList CdaIntraoperativeComplicationss { get { return ((ChildList)(Fields[cCdaIntraoperativeComplicationss])); } }

		#endregion

		#region Методы получения экземпляра класса

		/// <summary>
		/// Получение экземпляра класса BaseObject по его имени сущности
		/// </summary>
		/// <param name="isNew">Признак нового экземпляра</param>
		/// <param name="apartment">Сессионный список (см. PriteTra.Common.Apartment)</param>
		public static CDA_SURGICAL_INTERVENTIONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the object comes from the static lookup. With one, it is created
			// inside that session list. The cast assumes _Entity is registered for this class.
			return apartment == null ?
            	(CDA_SURGICAL_INTERVENTIONS)GetInstance(_Entity, isNew) :
            	(CDA_SURGICAL_INTERVENTIONS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение экземпляра класса BaseObject по его имени сущности и значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Сессионный список (см. PriteTra.Common.Apartment)</param>
		public static CDA_SURGICAL_INTERVENTIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same choice as above but looks the object up by primary key. The key type must fit
			// CdaSurgicalInterventionsID, a GuidField.
			return apartment == null ?
            	(CDA_SURGICAL_INTERVENTIONS)GetInstance(_Entity, primaryKey) :
            	(CDA_SURGICAL_INTERVENTIONS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// Получение списка обязательных атрибутов
		/// </summary>
		/// <param name="context">Контекст (например, интерфейсный элемент Колесо, в котором контексты подписаны)</param>
		/// <returns>Список обязательных атрибутов объекта</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base list. Child paths are added only for ValidationContext, so
			// every other context gets the base list unchanged.
			var result = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				// Pulls each child entity's required attributes from its description by entity
				// name. These strings must equal the child types' entity names, or the child rules
				// are looked up under the wrong name.
				result.GetCollection(sicCdaExecutors).Add(GetRequiredAttributes("AKUZ.CDA_EXECUTOR", context));
				result.GetCollection(sicCdaUsingEquipments).Add(GetRequiredAttributes("AKUZ.CDA_USING_EQUIPMENT", context));
				result.GetCollection(sicCdaUsedImplantss).Add(GetRequiredAttributes("AKUZ.CDA_USED_IMPLANTS", context));
				result.GetCollection(sicCdaIndicationsMkbs).Add(GetRequiredAttributes("AKUZ.CDA_INDICATIONS_MKB", context));
				result.GetCollection(sicCdaDegreeRiskOperations).Add(GetRequiredAttributes("AKUZ.CDA_DEGREE_RISK_OPERATION", context));
				result.GetCollection(sicCdaAnesthesias).Add(GetRequiredAttributes("AKUZ.CDA_ANESTHESIA", context));
				result.GetCollection(sicCdaIntraoperativeMkbs).Add(GetRequiredAttributes("AKUZ.CDA_INTRAOPERATIVE_MKB", context));
				result.GetCollection(sicCdaIntraoperativeComplicationss).Add(GetRequiredAttributes("AKUZ.CDA_INTRAOPERATIVE_COMPLICATIONS", context));
			}
			
			return result;
		}

		#endregion


		#region Валидация

		/// <summary>
		/// Executors and main diagnosis are mandatory. An empty list records "Обязательное поле"
		/// against this object at that path, and its items are not validated. The other child lists
		/// are optional and validated only when they contain items.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errors = base.InternalValidate(context);
			
			// Required: at least one executor.
			if (CdaExecutors.Count > 0)
				Validate(context, sicCdaExecutors, errors);
			else
				errors[this, sicCdaExecutors] = "Обязательное поле";
			
			// Optional: an empty list produces no error.
			if (CdaUsingEquipments.Count > 0)
				Validate(context, sicCdaUsingEquipments, errors);

			if (CdaUsedImplantss.Count > 0)
				Validate(context, sicCdaUsedImplantss, errors);

			// Required: at least one main diagnosis.
			if (CdaIndicationsMkbs.Count > 0)
				Validate(context, sicCdaIndicationsMkbs, errors);
			else
				errors[this, sicCdaIndicationsMkbs] = "Обязательное поле";
			
			if (CdaDegreeRiskOperations.Count > 0)
				Validate(context, sicCdaDegreeRiskOperations, errors);

			if (CdaAnesthesias.Count > 0)
				Validate(context, sicCdaAnesthesias, errors);

			if (CdaIntraoperativeMkbs.Count > 0)
				Validate(context, sicCdaIntraoperativeMkbs, errors);

			if (CdaIntraoperativeComplicationss.Count > 0)
				Validate(context, sicCdaIntraoperativeComplicationss, errors);

			return errors;
		}

		#endregion


		protected override void Initialize ()
		{
			// Runs after the base initialization, so this default overrides whatever the base
			// sets.
			base.Initialize ();
			// New records start with an explicit false instead of an empty value.
			PresenceComplications.Value = false;
		}

		#region Шаги выражений

		/// <summary>
		/// Path steps used in required-attribute collections and validation error keys. Each text
		/// must equal the matching field-name constant above.
		/// </summary>
		public static readonly StepString siaCdaSurgicalInterventionsID = new StepString("CdaSurgicalInterventionsID");
		public static readonly StepString siaTextDescSurgical = new StepString("TextDescSurgical");
		public static readonly StepString siaDateStartOperation = new StepString("DateStartOperation");
		public static readonly StepString siaTimeStartOperation = new StepString("TimeStartOperation");
		public static readonly StepString siaDateEndOperation = new StepString("DateEndOperation");
		public static readonly StepString siaTimeEndOperation = new StepString("TimeEndOperation");
		public static readonly StepString siaNumberProtocol = new StepString("NumberProtocol");
		public static readonly StepString siaOperationDesc = new StepString("OperationDesc");
		public static readonly StepString siaPresenceComplications = new StepString("PresenceComplications");
		public static readonly StepString siaLinkDocSurgicalOp = new StepString("LinkDocSurgicalOp");
		public static readonly StepString sipCdaResearchProcedures = new StepString("CdaResearchProcedures");
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
		public static readonly StepString sipEhrRusC32006 = new StepString("EhrRusC32006");
		public static readonly StepString sipEhrRus1kqrr908p1 = new StepString("EhrRus1kqrr908p1");
		public static readonly StepString sicCdaExecutors = new StepString("CdaExecutors");
		public static readonly StepString sicCdaUsingEquipments = new StepString("CdaUsingEquipments");
		public static readonly StepString sicCdaUsedImplantss = new StepString("CdaUsedImplantss");
		public static readonly StepString sicCdaIndicationsMkbs = new StepString("CdaIndicationsMkbs");
		public static readonly StepString sicCdaDegreeRiskOperations = new StepString("CdaDegreeRiskOperations");
		public static readonly StepString sicCdaAnesthesias = new StepString("CdaAnesthesias");
		public static readonly StepString sicCdaIntraoperativeMkbs = new StepString("CdaIntraoperativeMkbs");
		public static readonly StepString sicCdaIntraoperativeComplicationss = new StepString("CdaIntraoperativeComplicationss");

		#endregion
	}
}
