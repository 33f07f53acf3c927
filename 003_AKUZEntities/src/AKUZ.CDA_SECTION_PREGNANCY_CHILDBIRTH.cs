using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region Описание класса AKUZ.CDA_SECTION_PREGNANCY_CHILDBIRTH
	/// <summary>
	/// Класс для AKUZ.CDA_SECTION_PREGNANCY_CHILDBIRTH: Данные матери/законного представителя
	/// </summary>
	[System.Serializable]
	public class CDA_SECTION_PREGNANCY_CHILDBIRTH : AKUZDataObject
	{
		/// <summary>
		/// Тип представителя
		/// </summary>
		public static class _ChildRepresentative 
		{
			/// <summary>
			/// Мать
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Законный представитель (не мать)
			/// </summary>
			public const int _1 = 1;
		};

		#region Имена значимых и ссылочных атрибутов
		/// <summary>
		/// Имя атрибута CdaSectionPregnancyChildbirthID: Идентификатор секции 'Данные матери/законного представителя'
		/// </summary>
		public const string aCdaSectionPregnancyChildbirthID = "CdaSectionPregnancyChildbirthID";

		/// <summary>
		/// Имя атрибута Name: Имя
		/// </summary>
		public const string aName = "Name";

		/// <summary>
		/// Имя атрибута Surname: Фамилия
		/// </summary>
		public const string aSurname = "Surname";

		/// <summary>
		/// Имя атрибута MiddleName: Отчество
		/// </summary>
		public const string aMiddleName = "MiddleName";

		/// <summary>
		/// Имя атрибута Snils: СНИЛС
		/// </summary>
		public const string aSnils = "Snils";

		/// <summary>
		/// Имя атрибута OmsNumber: Полис ОМС
		/// </summary>
		public const string aOmsNumber = "OmsNumber";

		/// <summary>
		/// Имя атрибута Series: Серия
		/// </summary>
		public const string aSeries = "Series";

		/// <summary>
		/// Имя атрибута Number: Номер
		/// </summary>
		public const string aNumber = "Number";

		/// <summary>
		/// Имя атрибута IssueDate: Дата выдачи
		/// </summary>
		public const string aIssueDate = "IssueDate";

		/// <summary>
		/// Имя атрибута ActualSign: Действующий
		/// </summary>
		public const string aActualSign = "ActualSign";

		/// <summary>
		/// Имя атрибута IssueOrg: Кем выдан
		/// </summary>
		public const string aIssueOrg = "IssueOrg";

		/// <summary>
		/// Имя атрибута Birthday: Дата рождения
		/// </summary>
		public const string aBirthday = "Birthday";

		/// <summary>
		/// Имя атрибута Telephone: Телефон
		/// </summary>
		public const string aTelephone = "Telephone";

		/// <summary>
		/// Имя атрибута Flat: Квартира
		/// </summary>
		public const string aFlat = "Flat";

		/// <summary>
		/// Имя атрибута FlatRegistry: Квартира по регистрации
		/// </summary>
		public const string aFlatRegistry = "FlatRegistry";

		/// <summary>
		/// Имя атрибута ChildRepresentative: Тип представителя
		/// </summary>
		public const string chChildRepresentative = "ChildRepresentative";

		/// <summary>
		/// Имя атрибута region_living: Регион
		/// </summary>
		public const string pregion_living = "region_living";

		/// <summary>
		/// Имя атрибута address_living: Адрес проживания
		/// </summary>
		public const string paddress_living = "address_living";

		/// <summary>
		/// Имя атрибута region_registry: Регион
		/// </summary>
		public const string pregion_registry = "region_registry";

		/// <summary>
		/// Имя атрибута address_registry: Адрес регистрации
		/// </summary>
		public const string paddress_registry = "address_registry";

		/// <summary>
		/// Имя атрибута EhrRusNn5meatu5t: Пол
		/// </summary>
		public const string pEhrRusNn5meatu5t = "EhrRusNn5meatu5t";

		/// <summary>
		/// Имя атрибута AddressLiving: Адрес проживания
		/// </summary>
		public const string pAddressLiving = "AddressLiving";

		/// <summary>
		/// Имя атрибута AddressRegistry: Адрес регистрации
		/// </summary>
		public const string pAddressRegistry = "AddressRegistry";

		/// <summary>
		/// Имя атрибута CdaDocumentNeonatalScreening: Новорожденный &gt; Результат обследования на врожденные и наследственные заболевания&gt; Обследования на врожденные и наследственные заболевания&gt; Результат обследования на наследственные заболевания
		/// </summary>
		public const string pCdaDocumentNeonatalScreening = "CdaDocumentNeonatalScreening";
		/// <summary>
		/// Краткое описание класса
		/// </summary>
		public const string ObjectDescription = "Данные матери/законного представителя";
		/// <summary>
		/// Имя сущности в системе данных
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_PREGNANCY_CHILDBIRTH";
		#endregion

		// Конструктор. Создаётся через GetInstance.
		/// <summary>
		/// Конструктор. Создаётся через BaseObject.GetInstance
		/// </summary>
		public CDA_SECTION_PREGNANCY_CHILDBIRTH() : base(_Entity) {}

		// Конструктор для наследования. Класс наследник должен реализовать метод KernelGetObject() без параметров.
		/// <summary>
		/// Конструктор для наследования. Класс-наследник должен реализовать метод KernelGetObject() без параметров.
		/// </summary>
		protected CDA_SECTION_PREGNANCY_CHILDBIRTH(string DataName) : base(DataName) {}

		/// <summary>
		/// Constructor used by KernelGetObject to bind an instance to a description, an apartment
		/// and a primary key value.
		/// </summary>
		protected CDA_SECTION_PREGNANCY_CHILDBIRTH(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor that only forwards to the base. Any state added here would
		/// have to be restored here as well.
		/// </summary>
		protected CDA_SECTION_PREGNANCY_CHILDBIRTH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory override that makes the base produce this concrete type. The casts in
		/// GetInstance depend on it.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_PREGNANCY_CHILDBIRTH(od, apartment, pkValue);
		}

		/// <summary>
		/// Returns this class even when DataName belongs to a subclass, which is why a subclass
		/// must override this method.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_PREGNANCY_CHILDBIRTH(DataName);
		}

		#region Значимые поля
		/// <summary>
		/// Идентификатор секции 'Данные матери/законного представителя'
		/// </summary>
		public GuidField CdaSectionPregnancyChildbirthID
		{
			get { return (GuidField) Fields[aCdaSectionPregnancyChildbirthID]; }
		}

		/// <summary>
		/// Имя
		/// </summary>
		public StringField Name
		{
			// Each getter casts Fields[name]. A different field type in the entity description
			// throws InvalidCastException.
			get { return (StringField) Fields[aName]; }
		}

		/// <summary>
		/// Фамилия
		/// </summary>
		public StringField Surname
		{
			get { return (StringField) Fields[aSurname]; }
		}

		/// <summary>
		/// Отчество
		/// </summary>
		public StringField MiddleName
		{
			get { return (StringField) Fields[aMiddleName]; }
		}

		/// <summary>
		/// СНИЛС
		/// </summary>
		public StringField Snils
		{
			get { return (StringField) Fields[aSnils]; }
		}

		/// <summary>
		/// Полис ОМС
		/// </summary>
		public StringField OmsNumber
		{
			get { return (StringField) Fields[aOmsNumber]; }
		}

		/// <summary>
		/// Серия
		/// </summary>
		public StringField Series
		{
			get { return (StringField) Fields[aSeries]; }
		}

		/// <summary>
		/// Номер
		/// </summary>
		public StringField Number
		{
			get { return (StringField) Fields[aNumber]; }
		}

		/// <summary>
		/// Дата выдачи
		/// </summary>
		public DateTimeField IssueDate
		{
			get { return (DateTimeField) Fields[aIssueDate]; }
		}

		/// <summary>
		/// Действующий
		/// </summary>
		public BoolField ActualSign
		{
			// Initialize sets this flag to false for a new instance.
			get { return (BoolField) Fields[aActualSign]; }
		}

		/// <summary>
		/// Кем выдан
		/// </summary>
		public StringField IssueOrg
		{
			get { return (StringField) Fields[aIssueOrg]; }
		}

		/// <summary>
		/// Дата рождения
		/// </summary>
		public DateTimeField Birthday
		{
			get { return (DateTimeField) Fields[aBirthday]; }
		}

		/// <summary>
		/// Телефон
		/// </summary>
		public StringField Telephone
		{
			get { return (StringField) Fields[aTelephone]; }
		}

		/// <summary>
		/// Квартира
		/// </summary>
		public StringField Flat
		{
			get { return (StringField) Fields[aFlat]; }
		}

		/// <summary>
		/// Квартира по регистрации
		/// </summary>
		public StringField FlatRegistry
		{
			get { return (StringField) Fields[aFlatRegistry]; }
		}

		/// <summary>
		/// Тип представителя
		/// </summary>
		public ChoiceField ChildRepresentative
		{
			// The ChoiceField holds one of the _ChildRepresentative values, and Initialize sets it
			// to 0.
			get { return (ChoiceField) Fields[chChildRepresentative]; }
		}
		#endregion

		#region Unary связь (pull)
		/// <summary>
		/// Регион
		/// </summary>
		public EHR.Entities.EHR_RUS_J5PHS5F9RA region_living
		{
			// region_living and region_registry share one reference type and the same description,
			// so only the attribute name tells them apart.
			get { return (EHR.Entities.EHR_RUS_J5PHS5F9RA) Fields[pregion_living].Value; }
			set { Fields[pregion_living].Value = value; }
		}

		/// <summary>
		/// Адрес проживания
		/// </summary>
		public FIAS.Entities.FullADDR address_living
		{
			// address_living and address_registry link to FIAS FullADDR and are separate from
			// AddressLiving and AddressRegistry, which link to PATIENT_ADDRESS. Setting one of a
			// pair does not fill the other.
			get { return (FIAS.Entities.FullADDR) Fields[paddress_living].Value; }
			set { Fields[paddress_living].Value = value; }
		}

		/// <summary>
		/// Регион
		/// </summary>
		public EHR.Entities.EHR_RUS_J5PHS5F9RA region_registry
		{
			get { return (EHR.Entities.EHR_RUS_J5PHS5F9RA) Fields[pregion_registry].Value; }
			set { Fields[pregion_registry].Value = value; }
		}

		/// <summary>
		/// Адрес регистрации
		/// </summary>
		public FIAS.Entities.FullADDR address_registry
		{
			get { return (FIAS.Entities.FullADDR) Fields[paddress_registry].Value; }
			set { Fields[paddress_registry].Value = value; }
		}

		/// <summary>
		/// Пол
		/// </summary>
		public EHR.Entities.EHR_RUS_NN5MEATU5T EhrRusNn5meatu5t
		{
			get { return (EHR.Entities.EHR_RUS_NN5MEATU5T) Fields[pEhrRusNn5meatu5t].Value; }
			set { Fields[pEhrRusNn5meatu5t].Value = value; }
		}

		/// <summary>
		/// Адрес проживания
		/// </summary>
		public AKUZ.Entities.PATIENT_ADDRESS AddressLiving
		{
			// This PATIENT_ADDRESS link, not address_living, is the one InternalValidate requires.
			get { return (AKUZ.Entities.PATIENT_ADDRESS) Fields[pAddressLiving].Value; }
			set { Fields[pAddressLiving].Value = value; }
		}

		/// <summary>
		/// Адрес регистрации
		/// </summary>
		public AKUZ.Entities.PATIENT_ADDRESS AddressRegistry
		{
			get { return (AKUZ.Entities.PATIENT_ADDRESS) Fields[pAddressRegistry].Value; }
			set { Fields[pAddressRegistry].Value = value; }
		}

		/// <summary>
		/// Новорожденный > Результат обследования на врожденные и наследственные заболевания> Обследования на врожденные и наследственные заболевания> Результат обследования на наследственные заболевания
		/// </summary>
		public AKUZ.Entities.CDA_DOCUMENT_NEONATAL_SCREENING CdaDocumentNeonatalScreening
		{
			get { return (AKUZ.Entities.CDA_DOCUMENT_NEONATAL_SCREENING) Fields[pCdaDocumentNeonatalScreening].Value; }
			set { Fields[pCdaDocumentNeonatalScreening].Value = value; }
		}
		#endregion

		#region Статические методы
		/// <summary>
		/// Создание экземпляра AKUZ.Entities.CDA_SECTION_PREGNANCY_CHILDBIRTH
		/// </summary>
		new public static CDA_SECTION_PREGNANCY_CHILDBIRTH GetInstance(bool isNew=true, Apartment apartment = null)
		{
			// Without an apartment the instance comes from the static base factory, otherwise from
			// that apartment. The cast fails if the object made for _Entity is not this class.
			return apartment == null
				? (CDA_SECTION_PREGNANCY_CHILDBIRTH) GetInstance(_Entity, isNew)
				: (CDA_SECTION_PREGNANCY_CHILDBIRTH) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение экземпляра AKUZ.Entities.CDA_SECTION_PREGNANCY_CHILDBIRTH по первичному ключу
		/// </summary>
		new public static CDA_SECTION_PREGNANCY_CHILDBIRTH GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same split for lookup by primary key.
			return apartment == null
				? (CDA_SECTION_PREGNANCY_CHILDBIRTH) GetInstance(_Entity, primaryKey)
				: (CDA_SECTION_PREGNANCY_CHILDBIRTH) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Overrided методы
		/// <summary>
		/// Первичная инициализация экземпляра. 
		/// В котором устанавливаем значения по умолчанию, если таковые имеются.
		/// </summary>
		protected override void Initialize()
		{
			// Base initialization runs first, then the defaults below are applied on top of it.
			base.Initialize();
			// A new record starts with the flag off, not empty.
			ActualSign.Value = false;
			// 0 is _ChildRepresentative._0, the mother, so a new record describes the mother until
			// the value is changed. The other allowed value is 1, a legal representative who is
			// not the mother.
			ChildRepresentative.Value = 0;
		}

		/// <summary>
		/// Обязательные атрибуты
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		/// <returns>Cписок обязательных атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var atrs = base.GetRequiredAttributes(context);

			// Requirements are added only for a ValidationContext. For any other context the base
			// list is returned unchanged.
			if (context is ValidationContext)
			{
				// Entries are wrapped in Path here. The three entries must stay in step with the
				// three checks in InternalValidate.
				atrs.Add(new Path(siaBirthday));
				atrs.Add(new Path(sipAddressLiving));
				atrs.Add(new Path(sipAddressRegistry));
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
			var errors = base.InternalValidate(context);

			// Birthday is tested for an empty value through IsNull, while the two address links
			// below are tested as null references.
			if (Birthday.IsNull)
			    errors[this, siaBirthday] = "Обязательное поле";
			// Only the PATIENT_ADDRESS links are required. The FIAS links address_living and
			// address_registry, and both region links, may stay unset.
			if (AddressLiving == null)
			    errors[this, sipAddressLiving] = "Обязательное поле";
			if (AddressRegistry == null)
			    errors[this, sipAddressRegistry] = "Обязательное поле";

			return errors;
		}
		#endregion

        #region Steps
		/// <summary>
		/// Step names are built from the attribute constants, so renaming a constant changes the
		/// paths used for required attributes and error keys.
		/// </summary>
		public static readonly StepString siaCdaSectionPregnancyChildbirthID = new StepString(aCdaSectionPregnancyChildbirthID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaSurname = new StepString(aSurname);
		public static readonly StepString siaMiddleName = new StepString(aMiddleName);
		public static readonly StepString siaSnils = new StepString(aSnils);
		public static readonly StepString siaOmsNumber = new StepString(aOmsNumber);
		public static readonly StepString siaSeries = new StepString(aSeries);
		public static readonly StepString siaNumber = new StepString(aNumber);
		public static readonly StepString siaIssueDate = new StepString(aIssueDate);
		public static readonly StepString siaActualSign = new StepString(aActualSign);
		public static readonly StepString siaIssueOrg = new StepString(aIssueOrg);
		public static readonly StepString siaBirthday = new StepString(aBirthday);
		public static readonly StepString siaTelephone = new StepString(aTelephone);
		public static readonly StepString siaFlat = new StepString(aFlat);
		public static readonly StepString siaFlatRegistry = new StepString(aFlatRegistry);
		public static readonly StepString sichChildRepresentative = new StepString(chChildRepresentative);
		public static readonly StepString sipregion_living = new StepString(pregion_living);
		public static readonly StepString sipaddress_living = new StepString(paddress_living);
		public static readonly StepString sipregion_registry = new StepString(pregion_registry);
		public static readonly StepString sipaddress_registry = new StepString(paddress_registry);
		public static readonly StepString sipEhrRusNn5meatu5t = new StepString(pEhrRusNn5meatu5t);
		public static readonly StepString sipAddressLiving = new StepString(pAddressLiving);
		public static readonly StepString sipAddressRegistry = new StepString(pAddressRegistry);
		public static readonly StepString sipCdaDocumentNeonatalScreening = new StepString(pCdaDocumentNeonatalScreening);
        #endregion
	}
	#endregion

}
