using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region Описание класса AKUZ.CDA_SECTION_PREGNANCY_BIRTH
	/// <summary>
	/// Класс для AKUZ.CDA_SECTION_PREGNANCY_BIRTH: Беременность и роды
	/// </summary>
	[System.Serializable]
	public class CDA_SECTION_PREGNANCY_BIRTH : AKUZDataObject
	{

		#region Имена значимых и ссылочных атрибутов
		/// <summary>
		/// Имя атрибута DatePregnReg: Фактическая дата регистрации
		/// </summary>
		public const string aDatePregnReg = "DatePregnReg";

		/// <summary>
		/// Имя атрибута EstimatedDateBirth: Предполагаемая дата родов
		/// </summary>
		public const string aEstimatedDateBirth = "EstimatedDateBirth";

		/// <summary>
		/// Имя атрибута FirstDayLastMenstr: Первый день поседней менструации
		/// </summary>
		public const string aFirstDayLastMenstr = "FirstDayLastMenstr";

		/// <summary>
		/// Имя атрибута BodyWeightBefore: Вес до беременности
		/// </summary>
		public const string aBodyWeightBefore = "BodyWeightBefore";

		/// <summary>
		/// Имя атрибута DatePregnancyOutcome: Дата исхода беременности
		/// </summary>
		public const string aDatePregnancyOutcome = "DatePregnancyOutcome";

		/// <summary>
		/// Имя атрибута TerminationPregnancy: Исход беременности
		/// </summary>
		public const string aTerminationPregnancy = "TerminationPregnancy";

		/// <summary>
		/// Имя атрибута NumberChildBorn: Родившихся детей по счету
		/// </summary>
		public const string aNumberChildBorn = "NumberChildBorn";

		/// <summary>
		/// Имя атрибута DueDate: Доношенность
		/// </summary>
		public const string aDueDate = "DueDate";

		/// <summary>
		/// Имя атрибута CdaSectionPregnancyBirthID: Идентификатор секции 'Беременность и роды'
		/// </summary>
		public const string aCdaSectionPregnancyBirthID = "CdaSectionPregnancyBirthID";

		/// <summary>
		/// Имя атрибута EhrRusFrn469: Заболевание/Состояние
		/// </summary>
		public const string pEhrRusFrn469 = "EhrRusFrn469";

		/// <summary>
		/// Имя атрибута EhrRusS0JLHGTLBJ: Тип родов
		/// </summary>
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";

		/// <summary>
		/// Имя атрибута EhrRus4hr8gh5s7j: Исход беременности
		/// </summary>
		public const string pEhrRus4hr8gh5s7j = "EhrRus4hr8gh5s7j";

		/// <summary>
		/// Имя атрибута EhrRusHvp675: Родоразрешение
		/// </summary>
		public const string pEhrRusHvp675 = "EhrRusHvp675";

		/// <summary>
		/// Имя атрибута EhrRus5p7qt9v2nb: Срок беременности на момент родов, дней
		/// </summary>
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

		/// <summary>
		/// Имя атрибута CdaOnkoConsultationProtocolV4: Документ:  Протокол заседания врачебной комиссии + согласие на обработку персональных данных + согласие на операции и переливания крови и компонентов крови (Форма N 057/у)
		/// </summary>
		public const string pCdaOnkoConsultationProtocolV4 = "CdaOnkoConsultationProtocolV4";

		/// <summary>
		/// Имя атрибута CdaSectionNewbornFirsts: Посещения в первые 7 дней жизни
		/// </summary>
		public const string cCdaSectionNewbornFirsts = "CdaSectionNewbornFirsts";
		/// <summary>
		/// Краткое описание класса
		/// </summary>
		public const string ObjectDescription = "Беременность и роды";
		/// <summary>
		/// Имя сущности в системе данных
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_PREGNANCY_BIRTH";
		#endregion

		// Конструктор. Создаётся через GetInstance.
		/// <summary>
		/// Конструктор. Создаётся через BaseObject.GetInstance
		/// </summary>
		public CDA_SECTION_PREGNANCY_BIRTH() : base(_Entity) {}

		// Конструктор для наследования. Класс наследник должен реализовать метод KernelGetObject() без параметров.
		/// <summary>
		/// Конструктор для наследования. Класс-наследник должен реализовать метод KernelGetObject() без параметров.
		/// </summary>
		protected CDA_SECTION_PREGNANCY_BIRTH(string DataName) : base(DataName) {}

		/// <summary>
		/// Constructor used by KernelGetObject to bind an instance to an entity description, an
		/// apartment and a primary key value. It adds nothing to the base.
		/// </summary>
		protected CDA_SECTION_PREGNANCY_BIRTH(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor that only forwards to the base. Any state added to this class
		/// would have to be restored here.
		/// </summary>
		protected CDA_SECTION_PREGNANCY_BIRTH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory override that makes the base produce this concrete type. The casts in
		/// GetInstance depend on it returning CDA_SECTION_PREGNANCY_BIRTH.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_PREGNANCY_BIRTH(od, apartment, pkValue);
		}

		/// <summary>
		/// Returns this class even when DataName belongs to a subclass, which is why a subclass
		/// must override this method, as its constructor comment says.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_PREGNANCY_BIRTH(DataName);
		}

		#region Значимые поля
		/// <summary>
		/// Фактическая дата регистрации
		/// </summary>
		public DateTimeField DatePregnReg
		{
			// Every field getter casts Fields[name]. If the entity description gives the attribute
			// another field type, the cast throws InvalidCastException.
			get { return (DateTimeField) Fields[aDatePregnReg]; }
		}

		/// <summary>
		/// Предполагаемая дата родов
		/// </summary>
		public DateTimeField EstimatedDateBirth
		{
			get { return (DateTimeField) Fields[aEstimatedDateBirth]; }
		}

		/// <summary>
		/// Первый день поседней менструации
		/// </summary>
		public DateTimeField FirstDayLastMenstr
		{
			get { return (DateTimeField) Fields[aFirstDayLastMenstr]; }
		}

		/// <summary>
		/// Вес до беременности
		/// </summary>
		public StringField BodyWeightBefore
		{
			// Weight is held as text in a StringField, so any arithmetic on it needs parsing
			// first.
			get { return (StringField) Fields[aBodyWeightBefore]; }
		}

		/// <summary>
		/// Дата исхода беременности
		/// </summary>
		public DateTimeField DatePregnancyOutcome
		{
			get { return (DateTimeField) Fields[aDatePregnancyOutcome]; }
		}

		/// <summary>
		/// Исход беременности
		/// </summary>
		public IntField TerminationPregnancy
		{
			get { return (IntField) Fields[aTerminationPregnancy]; }
		}

		/// <summary>
		/// Родившихся детей по счету
		/// </summary>
		public IntField NumberChildBorn
		{
			get { return (IntField) Fields[aNumberChildBorn]; }
		}

		/// <summary>
		/// Доношенность
		/// </summary>
		public IntField DueDate
		{
			get { return (IntField) Fields[aDueDate]; }
		}

		/// <summary>
		/// Идентификатор секции 'Беременность и роды'
		/// </summary>
		public GuidField CdaSectionPregnancyBirthID
		{
			get { return (GuidField) Fields[aCdaSectionPregnancyBirthID]; }
		}
		#endregion

		#region Unary связь (pull)
		/// <summary>
		/// Заболевание/Состояние
		/// </summary>
		public EHR.Entities.EHR_RUS_FRN469 EhrRusFrn469
		{
			// Link getters cast the field's Value. A null Value yields null, and any other type
			// throws InvalidCastException. Setters store the given object as is.
			get { return (EHR.Entities.EHR_RUS_FRN469) Fields[pEhrRusFrn469].Value; }
			set { Fields[pEhrRusFrn469].Value = value; }
		}

		/// <summary>
		/// Тип родов
		/// </summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ) Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}

		/// <summary>
		/// Исход беременности
		/// </summary>
		public EHR.Entities.EHR_RUS_4HR8GH5S7J EhrRus4hr8gh5s7j
		{
			get { return (EHR.Entities.EHR_RUS_4HR8GH5S7J) Fields[pEhrRus4hr8gh5s7j].Value; }
			set { Fields[pEhrRus4hr8gh5s7j].Value = value; }
		}

		/// <summary>
		/// Родоразрешение
		/// </summary>
		public EHR.Entities.EHR_RUS_HVP675 EhrRusHvp675
		{
			get { return (EHR.Entities.EHR_RUS_HVP675) Fields[pEhrRusHvp675].Value; }
			set { Fields[pEhrRusHvp675].Value = value; }
		}

		/// <summary>
		/// Срок беременности на момент родов, дней
		/// </summary>
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB) Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}

		/// <summary>
		/// Документ:  Протокол заседания врачебной комиссии + согласие на обработку персональных данных + согласие на операции и переливания крови и компонентов крови (Форма N 057/у)
		/// </summary>
		public AKUZ.Entities.CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4
		{
			get { return (AKUZ.Entities.CDA_ONKO_CONSULTATION_PROTOCOL_V4) Fields[pCdaOnkoConsultationProtocolV4].Value; }
			set { Fields[pCdaOnkoConsultationProtocolV4].Value = value; }
		}
		#endregion

		#region Aggregation
		/// <summary>
		/// Посещения в первые 7 дней жизни
		/// </summary>
		public ChildList CdaSectionNewbornFirsts
		{
			// The child list is the field itself and has no setter, so children are added and
			// removed through this list.
			get { return (ChildList) Fields[cCdaSectionNewbornFirsts]; }
		}
		#endregion

		#region Статические методы
		/// <summary>
		/// Создание экземпляра AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH
		/// </summary>
		new public static CDA_SECTION_PREGNANCY_BIRTH GetInstance(bool isNew=true, Apartment apartment = null)
		{
			// Without an apartment the instance comes from the static base factory, otherwise from
			// that apartment. The cast fails if the object made for _Entity is not this class.
			return apartment == null
				? (CDA_SECTION_PREGNANCY_BIRTH) GetInstance(_Entity, isNew)
				: (CDA_SECTION_PREGNANCY_BIRTH) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение экземпляра AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH по первичному ключу
		/// </summary>
		new public static CDA_SECTION_PREGNANCY_BIRTH GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same split for lookup by primary key. The cast applies to whatever the factory
			// returns for that key.
			return apartment == null
				? (CDA_SECTION_PREGNANCY_BIRTH) GetInstance(_Entity, primaryKey)
				: (CDA_SECTION_PREGNANCY_BIRTH) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Overrided методы

		/// <summary>
		/// Обязательные атрибуты
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		/// <returns>Cписок обязательных атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Requirements are added only for a ValidationContext. For any other context the base
			// list is returned unchanged.
			var atrs = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// These four entries must stay in step with the four checks in InternalValidate,
				// which report errors on the same steps.
				atrs.Add(sipEhrRus4hr8gh5s7j);
				atrs.Add(sipEhrRusHvp675);
				atrs.Add(siaDatePregnancyOutcome);
				atrs.Add(siaNumberChildBorn);
				// Requirements of AKUZ.CDA_SECTION_NEWBORN_FIRST are nested under the child list
				// path, so each visit in the list brings its own required attributes into this
				// section's list.
				atrs.GetCollection(sicCdaSectionNewbornFirsts).Add(GetRequiredAttributes("AKUZ.CDA_SECTION_NEWBORN_FIRST", context));
			}

			return atrs;
		}

		/// <summary>
		/// Специфическая проверка
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Коллекция ошибок</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are gathered first. Each check below writes into the same collection,
			// keyed by this object and a step.
			var errors = base.InternalValidate(context);

			if (EhrRus4hr8gh5s7j == null)
			    errors[this, sipEhrRus4hr8gh5s7j] = "Обязательное поле";
			if (EhrRusHvp675 == null)
			    errors[this, sipEhrRusHvp675] = "Обязательное поле";
			if (DatePregnancyOutcome == null)
			    errors[this, siaDatePregnancyOutcome] = "Обязательное поле";
			if (NumberChildBorn == null)
			    errors[this, siaNumberChildBorn] = "Обязательное поле";

			// Children are validated only when the list has at least one entry. An empty list adds
			// no errors, so a section with no visits passes this step.
			if (CdaSectionNewbornFirsts.Count > 0)
				Validate(context, sicCdaSectionNewbornFirsts, errors);

			return errors;
		}
		#endregion

        #region Steps
		/// <summary>
		/// Step names are built from the attribute constants, so renaming a constant changes the
		/// path used in required attributes and error keys. Static readonly fields are set before
		/// they are first read, so declaring them at the end of the class is harmless.
		/// </summary>
		public static readonly StepString siaDatePregnReg = new StepString(aDatePregnReg);
		public static readonly StepString siaEstimatedDateBirth = new StepString(aEstimatedDateBirth);
		public static readonly StepString siaFirstDayLastMenstr = new StepString(aFirstDayLastMenstr);
		public static readonly StepString siaBodyWeightBefore = new StepString(aBodyWeightBefore);
		public static readonly StepString siaDatePregnancyOutcome = new StepString(aDatePregnancyOutcome);
		public static readonly StepString siaTerminationPregnancy = new StepString(aTerminationPregnancy);
		public static readonly StepString siaNumberChildBorn = new StepString(aNumberChildBorn);
		public static readonly StepString siaDueDate = new StepString(aDueDate);
		public static readonly StepString siaCdaSectionPregnancyBirthID = new StepString(aCdaSectionPregnancyBirthID);
		public static readonly StepString sipEhrRusFrn469 = new StepString(pEhrRusFrn469);
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
		public static readonly StepString sipEhrRus4hr8gh5s7j = new StepString(pEhrRus4hr8gh5s7j);
		public static readonly StepString sipEhrRusHvp675 = new StepString(pEhrRusHvp675);
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
		public static readonly StepString sipCdaOnkoConsultationProtocolV4 = new StepString(pCdaOnkoConsultationProtocolV4);
		public static readonly StepString sicCdaSectionNewbornFirsts = new StepString(cCdaSectionNewbornFirsts);
		#endregion
	}
	#endregion

}
