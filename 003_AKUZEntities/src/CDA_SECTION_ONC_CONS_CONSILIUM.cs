using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Объект "Консилиум"
	/// </summary>
	[Serializable]
	public class CDA_SECTION_ONC_CONS_CONSILIUM : AKUZDataObject
	{
		/// <summary>Наименование свойства <see cref="IsTelemedTech"/></summary>
		public const string aIsTelemedTech = "IsTelemedTech";
		/// <summary>Наименование свойства <see cref="ConsReason"/></summary>
		public const string aConsReason = "ConsReason";
		/// <summary>Наименование свойства <see cref="Decision"/></summary>
		public const string aDecision = "Decision";
		/// <summary>Наименование свойства <see cref="CdaSectionOncConsConsiliumID"/></summary>
		public const string aCdaSectionOncConsConsiliumID = "CdaSectionOncConsConsiliumID";
		/// <summary>Наименование свойства-ссылки <see cref="EhrRusMvuebujfjg"/></summary>
		public const string pEhrRusMvuebujfjg = "EhrRusMvuebujfjg";
		/// <summary>Наименование свойства-ссылки <see cref="EhrRus6hi4t2e908"/></summary>
		public const string pEhrRus6hi4t2e908 = "EhrRus6hi4t2e908";
		/// <summary>Наименование свойства-ссылки <see cref="EhrRusU311I1V534"/></summary>
		public const string pEhrRusU311I1V534 = "EhrRusU311I1V534";
		/// <summary>Наименование свойства-ссылки <see cref="CdaOncConsProtocol"/></summary>
		public const string pCdaOncConsProtocol = "CdaOncConsProtocol";
		/// <summary>Наименование свойства-дочернего набора <see cref="CdaOncConsOpinions"/></summary>
		public const string cCdaOncConsOpinions = "CdaOncConsOpinions";
		/// <summary>Описание объекта</summary>
		public const string ObjectDescription = "Консилиум";
		/// <summary>Имя объекта</summary>
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_CONSILIUM";
		/// <summary>Конструктор. Создаёт новый пустой объект</summary>
		public CDA_SECTION_ONC_CONS_CONSILIUM() : base(_Entity)
		{ }
		/// <summary>Конструктор. Создаёт объект как описатель структуры таблицы</summary>
		[Obsolete("Предназначен для внутреннего использования", false)]
		protected CDA_SECTION_ONC_CONS_CONSILIUM(string DataName) : base(DataName)
		{ }
		/// <summary>Конструктор. Загружает существующий объект</summary>
		protected CDA_SECTION_ONC_CONS_CONSILIUM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{ }
		/// <summary>Конструктор. Десериализации</summary>
		protected CDA_SECTION_ONC_CONS_CONSILIUM(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
		/// <summary>Возвращает новый пустой объект CDA_SECTION_ONC_CONS_CONSILIUM</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete class so that instances built through this override satisfy
			// the casts in GetInstance.
			return new CDA_SECTION_ONC_CONS_CONSILIUM(od, apartment, pkValue);
		}
		/// <summary>Возвращает новый пустой объект CDA_SECTION_ONC_CONS_CONSILIUM</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes on this object's DataName, so the new empty object keeps the same data name.
			return new CDA_SECTION_ONC_CONS_CONSILIUM(this.DataName);
		}

		#region  Свойства (поля, ссылки)

		/// <summary>IsTelemedTech - Консилиум проведен с применением телемедицинских технологий</summary>
		public BoolField IsTelemedTech
		{ get { return (BoolField)Fields[aIsTelemedTech]; } }

		/// <summary>ConsReason - Диагноз, который необходимо уточнить и/или обосновать применение профилактических/лечебных мероприятий</summary>
		public StringField ConsReason
		{ get { return (StringField)Fields[aConsReason]; } }

		/// <summary>Decision - Решение консилиума по обоснованию и выбору метода лечения</summary>
		public StringField Decision
		{ get { return (StringField)Fields[aDecision]; } }

		/// <summary>CdaSectionOncConsConsiliumID - CdaSectionOncConsConsiliumID</summary>
		public GuidField CdaSectionOncConsConsiliumID
		{ get { return (GuidField)Fields[aCdaSectionOncConsConsiliumID]; } }

		/// <summary>EhrRusMvuebujfjg - Ссылка на объект "1.2.643.5.1.13.13.11.1368 КонсилиумФактПровед"</summary>
		public EHR_RUS_MVUEBUJFJG EhrRusMvuebujfjg
		{
			// All four references below follow one pattern: a direct cast of the stored value,
			// where null stays null and another type throws InvalidCastException.
			get { return (EHR_RUS_MVUEBUJFJG)Fields[pEhrRusMvuebujfjg].Value; }
			set { Fields[pEhrRusMvuebujfjg].Value= value; }
		}

		/// <summary>EhrRus6hi4t2e908 - Ссылка на объект "1.2.643.5.1.13.13.11.1369 ПредметРассмотренияКонсилиума"</summary>
		public EHR_RUS_6HI4T2E908 EhrRus6hi4t2e908
		{
			// Direct cast; null stays null.
			get { return (EHR_RUS_6HI4T2E908)Fields[pEhrRus6hi4t2e908].Value; }
			set { Fields[pEhrRus6hi4t2e908].Value= value; }
		}

		/// <summary>EhrRusU311I1V534 - Ссылка на объект "1.2.643.5.1.13.13.11.1366 РешениеКонсилиума"</summary>
		public EHR_RUS_U311I1V534 EhrRusU311I1V534
		{
			// Direct cast; null stays null.
			get { return (EHR_RUS_U311I1V534)Fields[pEhrRusU311I1V534].Value; }
			set { Fields[pEhrRusU311I1V534].Value= value; }
		}

		/// <summary>CdaOncConsProtocol - Ссылка на объект "Протокол онкоконсилиума"</summary>
		public CDA_ONC_CONS_PROTOCOL CdaOncConsProtocol
		{
			// The parent protocol link is stored as the object itself, the same way as in the
			// other oncology sections.
			get { return (CDA_ONC_CONS_PROTOCOL)Fields[pCdaOncConsProtocol].Value; }
			set { Fields[pCdaOncConsProtocol].Value= value; }
		}

		/// <summary>Дочерние элементы коллекции CdaOncConsOpinions</summary>
		public ChildList CdaOncConsOpinions
		{ get { return (ChildList)Fields[cCdaOncConsOpinions]; } }

		#endregion

		#region добавленные методы

		/// <summary> Возвращает новый объект типа "Консилиум"</summary>
		/// <param name="isNew"> Признак того, что объект новый</param>
		/// <param name="apartment"> Apartment, в котором создается объект</param>
		/// <returns> объект <see cref="CDA_SECTION_ONC_CONS_CONSILIUM"/> </returns>
		public static new CDA_SECTION_ONC_CONS_CONSILIUM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject factory; otherwise the object
			// is created in the given apartment.
			if (apartment == null)
				return (CDA_SECTION_ONC_CONS_CONSILIUM)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_ONC_CONS_CONSILIUM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary> Возвращает загруженный объект типа "Консилиум"</summary>
		/// <param name="primaryKey"> Первичный ключ объекта</param>
		/// <param name="apartment"> Apartment, в котором создается объект</param>
		/// <returns> Объект <see cref="CDA_SECTION_ONC_CONS_CONSILIUM"/> </returns>
		public static new CDA_SECTION_ONC_CONS_CONSILIUM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Loads by primary key with the same apartment fallback. A bool argument binds to the
			// isNew overload instead.
			if (apartment == null)
				return (CDA_SECTION_ONC_CONS_CONSILIUM)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_ONC_CONS_CONSILIUM)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Runs the base setup first, then gives the telemedicine flag an explicit false. A new
		/// consilium therefore starts out as not held remotely, not with an unset flag.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			IsTelemedTech.Value = false;
		}

		/// <summary> Передает в PathsCollection список требуемых атрибутов</summary>
		/// <param name="context"> Интересующий контекст </param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Keeps the inherited required attributes. Only a ValidationContext gets more: the
			// opinion rules, nested under the child-list path so they apply to each opinion.
			PathsCollection result = base.GetRequiredAttributes(context);
			// Other contexts get the base set unchanged. The consilium's own fields, such as
			// ConsReason and Decision, are not added as required here.
			if (context is ValidationContext)
			{
				// Дочерние
				result.GetCollection(sicCdaOncConsOpinions).Add(GetRequiredAttributes("AKUZ.CDA_ONC_CONS_OPINION", context));
			}
			return result;
		}

		/// <summary> Переопределенная логика контроля данных объекта</summary>
		/// <param name="context"> Заполняемый контекст контроля данных</param>
		/// <returns> Коллекция результатов контроля</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first, and this method only adds to them.
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// Opinions are validated only when there are some. A consilium with no opinions adds
			// no child errors.
			if (CdaOncConsOpinions.Count > 0)
				Validate(context, sicCdaOncConsOpinions, errors);
			return errors;
		}

		#endregion

		#region Шаги путей к свойствам

		/// <summary>Шаг пути к свойству <see cref="IsTelemedTech"/></summary>
		public static readonly StepString siaIsTelemedTech = new StepString(aIsTelemedTech);
		/// <summary>Шаг пути к свойству <see cref="ConsReason"/></summary>
		public static readonly StepString siaConsReason = new StepString(aConsReason);
		/// <summary>Шаг пути к свойству <see cref="Decision"/></summary>
		public static readonly StepString siaDecision = new StepString(aDecision);
		/// <summary>Шаг пути к свойству <see cref="CdaSectionOncConsConsiliumID"/></summary>
		public static readonly StepString siaCdaSectionOncConsConsiliumID = new StepString(aCdaSectionOncConsConsiliumID);
		/// <summary>Шаг пути к свойству-ссылке <see cref="EhrRusMvuebujfjg"/></summary>
		public static readonly StepString sipEhrRusMvuebujfjg = new StepString(pEhrRusMvuebujfjg);
		/// <summary>Шаг пути к свойству-ссылке <see cref="EhrRus6hi4t2e908"/></summary>
		public static readonly StepString sipEhrRus6hi4t2e908 = new StepString(pEhrRus6hi4t2e908);
		/// <summary>Шаг пути к свойству-ссылке <see cref="EhrRusU311I1V534"/></summary>
		public static readonly StepString sipEhrRusU311I1V534 = new StepString(pEhrRusU311I1V534);
		/// <summary>Шаг пути к свойству-ссылке <see cref="CdaOncConsProtocol"/></summary>
		public static readonly StepString sipCdaOncConsProtocol = new StepString(pCdaOncConsProtocol);
		/// <summary>Шаг пути к дочернему набору <see cref="CdaOncConsOpinions"/></summary>
		public static readonly StepString sicCdaOncConsOpinions = new StepString(cCdaOncConsOpinions);

		#endregion
	}
}
