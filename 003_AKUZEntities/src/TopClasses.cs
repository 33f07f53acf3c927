using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	/// <summary>Направление на МСЭ (CDA). Режим и рекомендации</summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_REGIME_REGIME : AKUZDataObject
	{
		#region Metadata
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Режим и рекомендации. № п/п"</summary>
		public  const string aCdaMseReferralRegimeRegimeID = "CdaMseReferralRegimeRegimeID";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Режим и рекомендации. Рекомендации"</summary>
		public  const string aRecommendation = "Recommendation";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Режим и рекомендации. Тип рекомендации"</summary>
		public  const string chRecommendationType = "RecommendationType";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Режим и рекомендации"</summary>
		public  const string pCdaMseReferralSectionRegime         = "CdaMseReferralSectionRegime";
		/// <summary>Описание типа объекта</summary>
		public new const string ObjectDescription                  = "Направление на МСЭ (CDA). Режим и рекомендации";
		/// <summary>Тип зарегистрирован в словаре объектов под именем</summary>
		public new const string _Entity                            = "AKUZ.CDA_MSE_REFERRAL_REGIME_REGIME";
		#endregion
		#region Constructors
		/// <summary>Конструктор для вызова из класса StoredObject.DataObject</summary>
		public CDA_MSE_REFERRAL_REGIME_REGIME()
			: base("AKUZ.CDA_MSE_REFERRAL_REGIME_REGIME")
		{
		}

		/// <summary>Делегирующий конструктор</summary>
		protected CDA_MSE_REFERRAL_REGIME_REGIME(string DataName)
			: base(DataName)
		{
		}

		/// <summary>Конструктор для вызова из фабрики создания StoredObject.</summary>
		/// <param name="od">Описание типа объекта</param>
		/// <param name="apartment">Раздел, в котором расположен объект</param>
		/// <param name="pkValue">Идентификатор при явном создании объекта</param>
        protected CDA_MSE_REFERRAL_REGIME_REGIME(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>Конструктор для десериализация</summary>
		/// <param name="info">Параметры сохранения/загрузки данных при сериализации/десериализации</param>
		/// <param name="context">Структура, предоставляющая контекст сериализованного потока</param>
		protected CDA_MSE_REFERRAL_REGIME_REGIME(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>Создать объект существующего типа</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The kernel's factory calls this override, so it must return this exact class. A base
			// type here would lose the typed fields and the validation below.
			return new CDA_MSE_REFERRAL_REGIME_REGIME(od, apartment, pkValue);
		}

		/// <summary>Создать объект существующего типа</summary>
		protected override BaseObject KernelGetObject()
		{
			// Creates an empty instance under the same DataName as this one, so it keeps the same
			// entity registration.
			return new CDA_MSE_REFERRAL_REGIME_REGIME(base.DataName);
		}
		#endregion
		#region Fields
		/// <summary>Поле с идентификатором CdaMseReferralRegimeRegimeID</summary>
		public GuidField CdaMseReferralRegimeRegimeID
		{ 
			get
			{ 
				// The field is looked up by its attribute code and cast. The code and the field
				// type must match the registered description, or the cast fails at runtime.
				return (GuidField)this.Fields[aCdaMseReferralRegimeRegimeID];
			}
		}

		/// <summary>Поле с идентификатором Recommendation</summary>
		public StringField Recommendation
		{ 
			get
			{ 
				// Returns the live field object, not a copy of its value. Callers read and write
				// the recommendation text through it.
				return (StringField)this.Fields[aRecommendation];
			}
		}

		/// <summary>Поле с идентификатором RecommendationType</summary>
		public ChoiceField RecommendationType
		{ 
			get
			{ 
				// The choice value is compared with the _RecommendationType constants, so stored
				// values must come from that set.
				return (ChoiceField)this.Fields[chRecommendationType];
			}
		}
		#endregion
		#region Parents
		/// <summary>Направление на МСЭ (CDA). Секция - Режим и рекомендации</summary>
		public CDA_MSE_REFERRAL_SECTION_REGIME CdaMseReferralSectionRegime
		{ 
			get
			{ 
				// The parent is held in a field whose value is cast to the section type. Assigning
				// an object of another type would make this getter fail.
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_REGIME)this.Fields[pCdaMseReferralSectionRegime].Value;
			} 
			
			set
			{ 
				// Setting the parent decides which sibling list the duplicate check in
				// InternalValidate searches.
				this.Fields[pCdaMseReferralSectionRegime].Value = value;
			} 
		}
		#endregion
		#region Static methods
		/// <summary>Создает или загружает объект в указанном разделе</summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Раздел</param>
		/// <returns>Созданный экземпляр</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_REGIME GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment given, the object is created or loaded through the shared
			// BaseObject registry under _Entity. Otherwise the given apartment does it. The result
			// is cast to this class, so _Entity must stay registered to this type.
			if (apartment == null)
				return (AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_REGIME)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_REGIME)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получить объект по первичному ключу</summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Раздел memory - хранилища объекта</param>
		/// <returns>Созданный экземпляр</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_REGIME GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up the object by primary key, either in the given apartment or through
			// BaseObject when apartment is null. The cast assumes _Entity resolves to this class.
			if (apartment == null)
				return (AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_REGIME)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_REGIME)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Kernel methods
		/// <summary>
		/// Получить необходимые для выполнения бизнес-процесса атрибуты объекта.
		/// </summary>
		/// <param name="context"> Контекст, в котором требуется получение необходимых атрибутов объекта </param>
		/// <returns>Коллекция используемых/изменяемых объектом атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base paths are kept. Extra paths are added only for validation, so other
			// contexts load no more than the base asks for.
			PathsCollection list = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// These two attributes are read directly by InternalValidate: the type for the
				// unset and duplicate checks, and the text for the blank check.
				list.Add(AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_REGIME.sichRecommendationType);
				list.Add(AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_REGIME.siaRecommendation);
				// Preloads the RecommendationType of every sibling under the same section, going
				// through the parent and its child list. The duplicate loop in InternalValidate
				// reads all of these, so this path has to change whenever that loop changes.
				list.Add(new Path(AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_REGIME.sipCdaMseReferralSectionRegime, AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_REGIME.sicCdaMseReferralRegimeRegimes, AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_REGIME.sichRecommendationType));
			}
			return list;
		}

		/// <summary>Осуществляет проверку правильности заполнения атрибутов объекта</summary>
		/// <param name="context">Контекст (тип) валидации</param>
		/// <returns>Коллекция ошибок. Если объект валиден - пустая</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base validation runs first, and this class's checks add their errors to the same
			// collection, so inherited rules are kept.
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// A null type and the value _RecommendationType._0 are both treated as "not chosen".
			// Zero is the sentinel, so any real recommendation type must be nonzero.
			if (RecommendationType.IsNull || RecommendationType.Value == _RecommendationType._0)
				errors[this, sichRecommendationType] = "Выберите тип рекомендации";

			// Duplicate check. The section's list also holds this entry, so the entry is skipped
			// by identity through BaseObject.Equals, and the first other entry with the same type
			// is enough to fail. The loop runs even when the type is unset, and it reads the
			// parent section's list without a null check, so an entry must be attached to a
			// section before it is validated. Example: entries A and B both have type 2.
			// Validating A reaches B and reports A; validating B reaches A and reports B.
			foreach (AKUZ.Entities.CDA_MSE_REFERRAL_REGIME_REGIME regimeRegime in CdaMseReferralSectionRegime.CdaMseReferralRegimeRegimes)
				if (RecommendationType.Value == regimeRegime.RecommendationType.Value && !BaseObject.Equals(this, regimeRegime))
				{
					errors[this, sichRecommendationType] = "Тип рекомендации: " + GetAttributeAsString(sichRecommendationType) + " уже был добавлен!";
					break;
				}

			// Only text that is present but blank is rejected. A Recommendation made only of
			// spaces fails, while an unset Recommendation passes this check. Example: "   " gives
			// an error, and IsEmpty gives none.
			if (!Recommendation.IsEmpty && Recommendation.Value.Trim() == string.Empty)
				errors[this, siaRecommendation] = "Обязательное поле";

			return errors;
		}
		#endregion
		#region Plugins code
		#endregion

        public static class _RecommendationType
        {
            /// <summary>
            /// Zero means "no type chosen" to InternalValidate. The other constants are accepted as
            /// they are.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
	
		#region Steps
		/// <summary>Атрибут CdaMseReferralRegimeRegimeID</summary>
		public  static readonly StepString siaCdaMseReferralRegimeRegimeID = new StepString("CdaMseReferralRegimeRegimeID");
		/// <summary>Атрибут Recommendation</summary>
		public  static readonly StepString siaRecommendation = new StepString("Recommendation");
		/// <summary>Атрибут RecommendationType</summary>
		public  static readonly StepString sichRecommendationType = new StepString("RecommendationType");
		/// <summary>Родительский объект CdaMseReferralSectionRegime</summary>
		public  static readonly StepString sipCdaMseReferralSectionRegime = new StepString("CdaMseReferralSectionRegime");
		#endregion
    }
	
	/// <summary>Направление на МСЭ (CDA). Показатель в результате лабораторного исследования</summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_RESLAB_INDICATOR : AKUZDataObject
	{
		#region Metadata
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Показатель в результате лабораторного исследования. № п/п"</summary>
		public  const string aCdaMseReferralReslabIndicatorID = "CdaMseReferralReslabIndicatorID";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Показатель в результате лабораторного исследования. Показыватель"</summary>
		public  const string aIndicator = "Indicator";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Показатель в результате лабораторного исследования. Значение показателя"</summary>
		public  const string aValue = "Value";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Показатель в результате лабораторного исследования. Единицы измерения"</summary>
		public  const string aUnit = "Unit";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Показатель в результате лабораторного исследования. Референсный интервал"</summary>
		public  const string aReferenceRange = "ReferenceRange";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Показатель в результате лабораторного исследования. Оборудование"</summary>
		public  const string aEquipment = "Equipment";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Показатель в результате лабораторного исследования. Дата"</summary>
		public  const string aDate = "Date";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Показатель в результате лабораторного исследования. Исполнитель"</summary>
		public  const string aPerformer = "Performer";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Показатель в результате лабораторного исследования. Примечание"</summary>
		public  const string aNote = "Note";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Показатель в результате лабораторного исследования"</summary>
		public  const string pCdaMseReferralProcReslab  = "CdaMseReferralProcReslab";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Показатель в результате лабораторного исследования. Измерение анализов"</summary>
		public  const string pAnalysisMeasurement       = "AnalysisMeasurement";
		/// <summary>Описание типа объекта</summary>
		public new const string ObjectDescription       = "Направление на МСЭ (CDA). Показатель в результате лабораторного исследования (устаревшая сущность)";
		/// <summary>Тип зарегистрирован в словаре объектов под именем</summary>
		public new const string _Entity                 = "AKUZ.CDA_MSE_REFERRAL_RESLAB_INDICATOR";
		#endregion
		#region Constructors
		/// <summary>Конструктор для вызова из класса StoredObject.DataObject</summary>
		public CDA_MSE_REFERRAL_RESLAB_INDICATOR()
			: base("AKUZ.CDA_MSE_REFERRAL_RESLAB_INDICATOR")
		{
		}

		/// <summary>Делегирующий конструктор</summary>
		protected CDA_MSE_REFERRAL_RESLAB_INDICATOR(string DataName)
			: base(DataName)
		{
		}

		/// <summary>Конструктор для вызова из фабрики создания StoredObject.</summary>
		/// <param name="od">Описание типа объекта</param>
		/// <param name="apartment">Раздел, в котором расположен объект</param>
		/// <param name="pkValue">Идентификатор при явном создании объекта</param>
        protected CDA_MSE_REFERRAL_RESLAB_INDICATOR(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>Конструктор для десериализация</summary>
		/// <param name="info">Параметры сохранения/загрузки данных при сериализации/десериализации</param>
		/// <param name="context">Структура, предоставляющая контекст сериализованного потока</param>
		protected CDA_MSE_REFERRAL_RESLAB_INDICATOR(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>Создать объект существующего типа</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// This class has no validation of its own. Indicator, Value, Unit, ReferenceRange,
			// Equipment, Performer and Note are free strings, and no format is enforced here.
			return new CDA_MSE_REFERRAL_RESLAB_INDICATOR(od, apartment, pkValue);
		}

		/// <summary>Создать объект существующего типа</summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_MSE_REFERRAL_RESLAB_INDICATOR(base.DataName);
		}
		#endregion
		#region Fields
		/// <summary>Поле с идентификатором CdaMseReferralReslabIndicatorID</summary>
		public GuidField CdaMseReferralReslabIndicatorID
		{ 
			get
			{ 
				return (GuidField)this.Fields[aCdaMseReferralReslabIndicatorID];
			}
		}

		/// <summary>Поле с идентификатором Indicator</summary>
		public StringField Indicator
		{ 
			get
			{ 
				return (StringField)this.Fields[aIndicator];
			}
		}

		/// <summary>Поле с идентификатором Value</summary>
		public StringField Value
		{ 
			get
			{ 
				// Value is stored as text, not as a number, so comparisons with ReferenceRange are
				// not done by this class.
				return (StringField)this.Fields[aValue];
			}
		}

		/// <summary>Поле с идентификатором Unit</summary>
		public StringField Unit
		{ 
			get
			{ 
				return (StringField)this.Fields[aUnit];
			}
		}

		/// <summary>Поле с идентификатором ReferenceRange</summary>
		public StringField ReferenceRange
		{ 
			get
			{ 
				return (StringField)this.Fields[aReferenceRange];
			}
		}

		/// <summary>Поле с идентификатором Equipment</summary>
		public StringField Equipment
		{ 
			get
			{ 
				return (StringField)this.Fields[aEquipment];
			}
		}

		/// <summary>Поле с идентификатором Date</summary>
		public DateTimeField Date
		{ 
			get
			{ 
				return (DateTimeField)this.Fields[aDate];
			}
		}

		/// <summary>Поле с идентификатором Performer</summary>
		public StringField Performer
		{ 
			get
			{ 
				return (StringField)this.Fields[aPerformer];
			}
		}

		/// <summary>Поле с идентификатором Note</summary>
		public StringField Note
		{ 
			get
			{ 
				return (StringField)this.Fields[aNote];
			}
		}
		#endregion
		#region Parents
		/// <summary>Направление на МСЭ (CDA). Секция - Результаты исследований</summary>
		public CDA_MSE_REFERRAL_PROC_RESLAB CdaMseReferralProcReslab
		{ 
			get
			{ 
				return (AKUZ.Entities.CDA_MSE_REFERRAL_PROC_RESLAB)this.Fields[pCdaMseReferralProcReslab].Value;
			} 
			
			set
			{ 
				this.Fields[pCdaMseReferralProcReslab].Value = value;
			} 
		}

		/// <summary>Измерение анализов</summary>
		public ANALYSIS_MEASUREMENT AnalysisMeasurement
		{ 
			get
			{ 
				// An indicator can point to both a results section and an analysis measurement.
				// This class places no constraint between the two.
				return (AKUZ.Entities.ANALYSIS_MEASUREMENT)this.Fields[pAnalysisMeasurement].Value;
			} 
			
			set
			{ 
				this.Fields[pAnalysisMeasurement].Value = value;
			} 
		}
		#endregion
		#region Static methods
		/// <summary>Создает или загружает объект в указанном разделе</summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Раздел</param>
		/// <returns>Созданный экземпляр</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_RESLAB_INDICATOR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (AKUZ.Entities.CDA_MSE_REFERRAL_RESLAB_INDICATOR)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (AKUZ.Entities.CDA_MSE_REFERRAL_RESLAB_INDICATOR)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получить объект по первичному ключу</summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Раздел memory - хранилища объекта</param>
		/// <returns>Созданный экземпляр</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_RESLAB_INDICATOR GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (AKUZ.Entities.CDA_MSE_REFERRAL_RESLAB_INDICATOR)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (AKUZ.Entities.CDA_MSE_REFERRAL_RESLAB_INDICATOR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Kernel methods
		#endregion
		#region Plugins code
		#endregion
	
		#region Steps
		/// <summary>Атрибут CdaMseReferralReslabIndicatorID</summary>
		public  static readonly StepString siaCdaMseReferralReslabIndicatorID = new StepString("CdaMseReferralReslabIndicatorID");
		/// <summary>Атрибут Indicator</summary>
		public  static readonly StepString siaIndicator = new StepString("Indicator");
		/// <summary>Атрибут Value</summary>
		public  static readonly StepString siaValue = new StepString("Value");
		/// <summary>Атрибут Unit</summary>
		public  static readonly StepString siaUnit = new StepString("Unit");
		/// <summary>Атрибут ReferenceRange</summary>
		public  static readonly StepString siaReferenceRange = new StepString("ReferenceRange");
		/// <summary>Атрибут Equipment</summary>
		public  static readonly StepString siaEquipment = new StepString("Equipment");
		/// <summary>Атрибут Date</summary>
		public  static readonly StepString siaDate = new StepString("Date");
		/// <summary>Атрибут Performer</summary>
		public  static readonly StepString siaPerformer = new StepString("Performer");
		/// <summary>Атрибут Note</summary>
		public  static readonly StepString siaNote = new StepString("Note");
		/// <summary>Родительский объект CdaMseReferralProcReslab</summary>
		public  static readonly StepString sipCdaMseReferralProcReslab = new StepString("CdaMseReferralProcReslab");
		/// <summary>Родительский объект AnalysisMeasurement</summary>
		public  static readonly StepString sipAnalysisMeasurement = new StepString("AnalysisMeasurement");
		#endregion
    }
	
	/// <summary>Направление на МСЭ (CDA). Цель направления на медико-социальную экспертизу</summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_SCOPORG_PURPOSE : AKUZDataObject
	{
		#region Metadata
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Цель направления на медико-социальную экспертизу. Идентификатор"</summary>
		public  const string aCdaMseReferralScoporgPurposeID = "CdaMseReferralScoporgPurposeID";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Цель направления на медико-социальную экспертизу"</summary>
		public  const string pCdaMseReferralSectionScoporg   = "CdaMseReferralSectionScoporg";
		/// <summary>Код атрибута "Цель направления на медико-социальную экспертизу"</summary>
		public  const string pPurpose                        = "Purpose";
		/// <summary>Описание типа объекта</summary>
		public new const string ObjectDescription            = "Направление на МСЭ (CDA). Цель направления на медико-социальную экспертизу";
		/// <summary>Тип зарегистрирован в словаре объектов под именем</summary>
		public new const string _Entity                      = "AKUZ.CDA_MSE_REFERRAL_SCOPORG_PURPOSE";
		#endregion
		#region Constructors
		/// <summary>Конструктор для вызова из класса StoredObject.DataObject</summary>
		public CDA_MSE_REFERRAL_SCOPORG_PURPOSE()
			: base("AKUZ.CDA_MSE_REFERRAL_SCOPORG_PURPOSE")
		{
		}

		/// <summary>Делегирующий конструктор</summary>
		protected CDA_MSE_REFERRAL_SCOPORG_PURPOSE(string DataName)
			: base(DataName)
		{
		}

		/// <summary>Конструктор для вызова из фабрики создания StoredObject.</summary>
		/// <param name="od">Описание типа объекта</param>
		/// <param name="apartment">Раздел, в котором расположен объект</param>
		/// <param name="pkValue">Идентификатор при явном создании объекта</param>
        protected CDA_MSE_REFERRAL_SCOPORG_PURPOSE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>Конструктор для десериализация</summary>
		/// <param name="info">Параметры сохранения/загрузки данных при сериализации/десериализации</param>
		/// <param name="context">Структура, предоставляющая контекст сериализованного потока</param>
		protected CDA_MSE_REFERRAL_SCOPORG_PURPOSE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>Создать объект существующего типа</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// This class has no validation of its own. A purpose entry can be saved without its
			// parent section or its purpose being set.
			return new CDA_MSE_REFERRAL_SCOPORG_PURPOSE(od, apartment, pkValue);
		}

		/// <summary>Создать объект существующего типа</summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_MSE_REFERRAL_SCOPORG_PURPOSE(base.DataName);
		}
		#endregion
		#region Fields
		/// <summary>Поле с идентификатором CdaMseReferralScoporgPurposeID</summary>
		public GuidField CdaMseReferralScoporgPurposeID
		{ 
			get
			{ 
				return (GuidField)this.Fields[aCdaMseReferralScoporgPurposeID];
			}
		}
		#endregion
		#region Parents
		/// <summary>Направление на МСЭ (CDA). Секция - Содержание направления</summary>
		public CDA_MSE_REFERRAL_SECTION_SCOPORG CdaMseReferralSectionScoporg
		{ 
			get
			{ 
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SCOPORG)this.Fields[pCdaMseReferralSectionScoporg].Value;
			} 
			
			set
			{ 
				this.Fields[pCdaMseReferralSectionScoporg].Value = value;
			} 
		}

		/// <summary>Цель направления на медико-социальную экспертизу</summary>
		public EHR.Entities.EHR_RUS_3UC5BB3Q1B Purpose
		{ 
			get
			{ 
				// The purpose is a reference to another entity, not a code stored in this object.
				return (EHR.Entities.EHR_RUS_3UC5BB3Q1B)this.Fields[pPurpose].Value;
			} 
			
			set
			{ 
				this.Fields[pPurpose].Value = value;
			} 
		}
		#endregion
		#region Static methods
		/// <summary>Создает или загружает объект в указанном разделе</summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Раздел</param>
		/// <returns>Созданный экземпляр</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_SCOPORG_PURPOSE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SCOPORG_PURPOSE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SCOPORG_PURPOSE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получить объект по первичному ключу</summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Раздел memory - хранилища объекта</param>
		/// <returns>Созданный экземпляр</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_SCOPORG_PURPOSE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SCOPORG_PURPOSE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SCOPORG_PURPOSE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Kernel methods
		#endregion
		#region Plugins code
		#endregion
	
		#region Steps
		/// <summary>Атрибут CdaMseReferralScoporgPurposeID</summary>
		public  static readonly StepString siaCdaMseReferralScoporgPurposeID = new StepString("CdaMseReferralScoporgPurposeID");
		/// <summary>Родительский объект CdaMseReferralSectionScoporg</summary>
		public  static readonly StepString sipCdaMseReferralSectionScoporg = new StepString("CdaMseReferralSectionScoporg");
		/// <summary>Родительский объект Purpose</summary>
		public  static readonly StepString sipPurpose = new StepString("Purpose");
		#endregion
    }
	
	/// <summary>Направление на МСЭ (CDA). Организация</summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_SCOPORG_REPR_ORG : AKUZDataObject
	{
		#region Metadata
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Организация. Идентификатор"</summary>
		public  const string aCdaMseReferralScoporgReprOrgID = "CdaMseReferralScoporgReprOrgID";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Организация. Телефон"</summary>
		public  const string aPhone = "Phone";
		/// <summary>Код атрибута "Направление на МСЭ (CDA). Организация"</summary>
		public  const string pEhrRusMdr308 = "EhrRusMdr308";
		/// <summary>Код атрибута "Организация"</summary>
		public  const string pOrgAddress = "OrgAddress";
		/// <summary>Описание типа объекта</summary>
		public new const string ObjectDescription = "Направление на МСЭ (CDA). Организация";
		/// <summary>Тип зарегистрирован в словаре объектов под именем</summary>
		public new const string _Entity = "AKUZ.CDA_MSE_REFERRAL_SCOPORG_REPR_ORG";
		#endregion
		#region Constructors
		/// <summary>Конструктор для вызова из класса StoredObject.DataObject</summary>
		public CDA_MSE_REFERRAL_SCOPORG_REPR_ORG()
			: base("AKUZ.CDA_MSE_REFERRAL_SCOPORG_REPR_ORG")
		{
		}

		/// <summary>Делегирующий конструктор</summary>
		protected CDA_MSE_REFERRAL_SCOPORG_REPR_ORG(string DataName)
			: base(DataName)
		{
		}

		/// <summary>Конструктор для вызова из фабрики создания StoredObject.</summary>
		/// <param name="od">Описание типа объекта</param>
		/// <param name="apartment">Раздел, в котором расположен объект</param>
		/// <param name="pkValue">Идентификатор при явном создании объекта</param>
        protected CDA_MSE_REFERRAL_SCOPORG_REPR_ORG(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>Конструктор для десериализация</summary>
		/// <param name="info">Параметры сохранения/загрузки данных при сериализации/десериализации</param>
		/// <param name="context">Структура, предоставляющая контекст сериализованного потока</param>
		protected CDA_MSE_REFERRAL_SCOPORG_REPR_ORG(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>Создать объект существующего типа</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// This class has no validation of its own. Phone is free text and OrgAddress may be
			// left unset.
			return new CDA_MSE_REFERRAL_SCOPORG_REPR_ORG(od, apartment, pkValue);
		}

		/// <summary>Создать объект существующего типа</summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_MSE_REFERRAL_SCOPORG_REPR_ORG(base.DataName);
		}
		#endregion
		#region Fields
		/// <summary>Поле с идентификатором CdaMseReferralScoporgReprOrgID</summary>
		public GuidField CdaMseReferralScoporgReprOrgID
		{ 
			get
			{ 
				return (GuidField)this.Fields[aCdaMseReferralScoporgReprOrgID];
			}
		}

		/// <summary>Поле с идентификатором Phone</summary>
		public StringField Phone
		{ 
			get
			{ 
				// The phone is kept as a string, and this class checks no format or length.
				return (StringField)this.Fields[aPhone];
			}
		}
		#endregion
		#region Parents
		/// <summary>Направление на МСЭ (CDA). Секция - Содержание направления</summary>
		public EHR.Entities.EHR_RUS_MDR308 EhrRusMdr308
		{ 
			get
			{ 
				return (EHR.Entities.EHR_RUS_MDR308)this.Fields[pEhrRusMdr308].Value;
			} 
			
			set
			{ 
				this.Fields[pEhrRusMdr308].Value = value;
			} 
		}

		/// <summary>Организация</summary>
		public ORG_ADDRESS OrgAddress
		{ 
			get
			{ 
				// The organisation's address is a reference. Setting it to null clears it without
				// any error from this class.
				return (ORG_ADDRESS)this.Fields[pOrgAddress].Value;
			} 
			
			set
			{ 
				this.Fields[pOrgAddress].Value = value;
			} 
		}
		#endregion
		#region Static methods
		/// <summary>Создает или загружает объект в указанном разделе</summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Раздел</param>
		/// <returns>Созданный экземпляр</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_SCOPORG_REPR_ORG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SCOPORG_REPR_ORG)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SCOPORG_REPR_ORG)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получить объект по первичному ключу</summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Раздел memory - хранилища объекта</param>
		/// <returns>Созданный экземпляр</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_SCOPORG_REPR_ORG GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SCOPORG_REPR_ORG)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SCOPORG_REPR_ORG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Kernel methods
		#endregion
		#region Plugins code
		#endregion
	
		#region Steps
		/// <summary>Атрибут CdaMseReferralScoporgReprOrgID</summary>
		public  static readonly StepString siaCdaMseReferralScoporgReprOrgID = new StepString("CdaMseReferralScoporgReprOrgID");
		/// <summary>Атрибут Phone</summary>
		public  static readonly StepString siaPhone = new StepString("Phone");
		/// <summary>Родительский объект EhrRusMdr308</summary>
		public  static readonly StepString sipEhrRusMdr308 = new StepString("EhrRusMdr308");
		/// <summary>Родительский объект OrgAddress</summary>
		public  static readonly StepString sipOrgAddress = new StepString("OrgAddress");
		#endregion
    }
	
	/// <summary>Сведения о согласии на обработку персональных данных</summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_SECTION_CONSENT : AKUZDataObject
	{
		#region Metadata
		/// <summary>Код атрибута "Сведения о согласии на обработку персональных данных. Согласие на обработку ПДн, полученное в установленном законодательством РФ порядке. Дата согласия"</summary>
		public  const string aConsentDate = "ConsentDate";
		/// <summary>Код атрибута "Сведения о согласии на обработку персональных данных. Состав сведений"</summary>
		public  const string aCdaMseReferralSectionConsentID = "CdaMseReferralSectionConsentID";
		/// <summary>Код атрибута "Сведения о согласии на обработку персональных данных. Согласие на обработку ПДн, полученное в установленном законодательством РФ порядке"</summary>
		public  const string pPreferredFormHolding = "PreferredFormHolding";
		/// <summary>Код атрибута "Сведения о согласии на обработку персональных данных. Жалобы"</summary>
		public  const string pCardNote = "CardNote";
		/// <summary>Код атрибута "Сведения о согласии на обработку персональных данных"</summary>
		public  const string pCdaMseReferral = "CdaMseReferral";
		/// <summary>Код атрибута "Сведения о согласии на обработку персональных данных. Способ получения уведомления о решении, принятом по результатам рассмотрения представленных документов"</summary>
		public  const string cConsentNotifMethods = "ConsentNotifMethods";
		/// <summary>Описание типа объекта</summary>
		public new const string ObjectDescription = "Направление на МСЭ (CDA). Секция - Сведения о согласии";
		/// <summary>Тип зарегистрирован в словаре объектов под именем</summary>
		public new const string _Entity = "AKUZ.CDA_MSE_REFERRAL_SECTION_CONSENT";
		#endregion
		#region Constructors
		/// <summary>Конструктор для вызова из класса StoredObject.DataObject</summary>
		public CDA_MSE_REFERRAL_SECTION_CONSENT()
			: base("AKUZ.CDA_MSE_REFERRAL_SECTION_CONSENT")
		{
		}

		/// <summary>Делегирующий конструктор</summary>
		protected CDA_MSE_REFERRAL_SECTION_CONSENT(string DataName)
			: base(DataName)
		{
		}

		/// <summary>Конструктор для вызова из фабрики создания StoredObject.</summary>
		/// <param name="od">Описание типа объекта</param>
		/// <param name="apartment">Раздел, в котором расположен объект</param>
		/// <param name="pkValue">Идентификатор при явном создании объекта</param>
        protected CDA_MSE_REFERRAL_SECTION_CONSENT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>Конструктор для десериализация</summary>
		/// <param name="info">Параметры сохранения/загрузки данных при сериализации/десериализации</param>
		/// <param name="context">Структура, предоставляющая контекст сериализованного потока</param>
		protected CDA_MSE_REFERRAL_SECTION_CONSENT(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>Создать объект существующего типа</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Consent rules are enforced in InternalValidate: at least one notification method,
			// plus an address for the postal method and a phone for the phone method.
			return new CDA_MSE_REFERRAL_SECTION_CONSENT(od, apartment, pkValue);
		}

		/// <summary>Создать объект существующего типа</summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_MSE_REFERRAL_SECTION_CONSENT(base.DataName);
		}
		#endregion
		#region Fields
		/// <summary>Поле с идентификатором ConsentDate</summary>
		public DateTimeField ConsentDate
		{ 
			get
			{ 
				// The consent date is not checked in this class. An unset date passes validation.
				return (DateTimeField)this.Fields[aConsentDate];
			}
		}

		/// <summary>Поле с идентификатором CdaMseReferralSectionConsentID</summary>
		public GuidField CdaMseReferralSectionConsentID
		{ 
			get
			{ 
				return (GuidField)this.Fields[aCdaMseReferralSectionConsentID];
			}
		}
		#endregion
		#region Parents
		/// <summary>Согласие на обработку ПДн, полученное в установленном законодательством РФ порядке.</summary>
		public EHR.Entities.EHR_RUS_6NMF84DHJ1 PreferredFormHolding
		{ 
			get
			{ 
				return (EHR.Entities.EHR_RUS_6NMF84DHJ1)this.Fields[pPreferredFormHolding].Value;
			} 
			
			set
			{ 
				this.Fields[pPreferredFormHolding].Value = value;
			} 
		}

		/// <summary>Жалобы</summary>
		public CARD_NOTE CardNote
		{ 
			get
			{ 
				return (CARD_NOTE)this.Fields[pCardNote].Value;
			} 
			
			set
			{ 
				this.Fields[pCardNote].Value = value;
			} 
		}

		/// <summary>Направление на МСЭ (CDA)</summary>
		public CDA_MSE_REFERRAL CdaMseReferral
		{ 
			get
			{ 
				// InternalValidate reads the addresses, guardian and contacts through this
				// reference, so it must be set before a postal or phone method is validated.
				return (AKUZ.Entities.CDA_MSE_REFERRAL)this.Fields[pCdaMseReferral].Value;
			} 
			
			set
			{ 
				this.Fields[pCdaMseReferral].Value = value;
			} 
		}
		#endregion
		#region Children
		/// <summary>Способ получения уведомления о решении, принятом по результатам рассмотрения представленных документов. Способ получения уведомления</summary>
		public PriteTra.Common.Collections.ChildList ConsentNotifMethods
		{ 
			get
			{ 
				// The child list is read directly from Fields. Its items are cast to
				// CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD during validation, so only that type may
				// be added.
				return (PriteTra.Common.Collections.ChildList)this.Fields[cConsentNotifMethods];
			} 
		}

		#endregion
		#region Static methods
		/// <summary>Создает или загружает объект в указанном разделе</summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Раздел</param>
		/// <returns>Созданный экземпляр</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получить объект по первичному ключу</summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Раздел memory - хранилища объекта</param>
		/// <returns>Созданный экземпляр</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Kernel methods
		/// <summary>
		/// Получить необходимые для выполнения бизнес-процесса атрибуты объекта.
		/// </summary>
		/// <param name="context"> Контекст, в котором требуется получение необходимых атрибутов объекта </param>
		/// <returns>Коллекция используемых/изменяемых объектом атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base paths are kept. The consent-specific paths are added only when the context
			// is a ValidationContext.
			PathsCollection list = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// Each line preloads data that InternalValidate reads: every notification method's
				// IdEHR, the referral's legal and real addresses, the guardian's address, and the
				// contact types of the patient and of the guardian. A new field read during
				// validation needs a matching path here.
				list.Add(new Path(AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT.sicConsentNotifMethods, AKUZ.Entities.CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD.sipNotifMethod, EHR.Entities.EHR_RUS_ROPPPS7K09.siaIdEHR));
				list.Add(new Path(AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT.sipCdaMseReferral, AKUZ.Entities.CDA_MSE_REFERRAL.sipLegalAddress));
				list.Add(new Path(AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT.sipCdaMseReferral, AKUZ.Entities.CDA_MSE_REFERRAL.sipRealAddress));
				list.Add(new Path(AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT.sipCdaMseReferral, AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralGuardian, AKUZ.Entities.CDA_MSE_REFERRAL_GUARDIAN.sipPersonAddress));
				list.Add(new Path(AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT.sipCdaMseReferral, AKUZ.Entities.CDA_MSE_REFERRAL.sicCdaMseReferralPatientContacts, AKUZ.Entities.CDA_MSE_REFERRAL_PATIENT_CONTACT.sichContactType));
				list.Add(new Path(AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_CONSENT.sipCdaMseReferral,AKUZ.Entities.CDA_MSE_REFERRAL.silCdaMseReferralGuardian,AKUZ.Entities.CDA_MSE_REFERRAL_GUARDIAN.sicCdaMseReferralGuardianContacts,AKUZ.Entities.CDA_MSE_REFERRAL_GUARDIAN_CONTACT.sichContactType));				
			}
			return list;
		}

		/// <summary>Осуществляет проверку правильности заполнения атрибутов объекта</summary>
		/// <param name="context">Контекст (тип) валидации</param>
		/// <returns>Коллекция ошибок. Если объект валиден - пустая</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base validation runs first. The checks below only add to its result and do not clear
			// it.
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// An empty list gets a single error, and the postal and phone checks are skipped
			// because they need at least one chosen method.
			if (ConsentNotifMethods.Count == 0)
				errors[this, sicConsentNotifMethods] = "Должен быть выбран хотя бы один способ";
			else
			{
				// These flags record which checked methods are present. Each one is set once per
				// list, no matter how many items carry the same value.
				bool Post = false; //Почта
				bool Tel = false;//Тел

				// Only IdEHR values 2 and 1 set a flag. Any other method value passes without an
				// extra check. One list can hold both values, and then both checks below run. Each
				// item must reference a NotifMethod, because IdEHR is read from it with no null
				// check.
				foreach (AKUZ.Entities.CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD item in ConsentNotifMethods)
				{
					if (item.NotifMethod.IdEHR.Value == 2)
						Post = true;
					if (item.NotifMethod.IdEHR.Value == 1)
						Tel = true;
				}
				if (Post == true) //1.2. При заполнении способа получения "В форме документа на бумажном носителе заказным почтовым отправлением" информация о пациенте, представителе пациента в секции Сведения о согласии должны содержать информацию о домашнем адресе (не может быть пустым)
				{
					// The consent section must point to its referral whenever a postal or phone
					// method is chosen, because the referral's members are read with no null
					// check.
					AKUZ.Entities.CDA_MSE_REFERRAL r = CdaMseReferral;
					// Only the presence of an address reference is tested, not its content. Any
					// one of three addresses satisfies the postal rule: the patient's legal
					// address, the patient's real address, or the guardian's PersonAddress.
					// Example: if both patient addresses are null but the guardian has a
					// PersonAddress, no error is raised.
					if (r.LegalAddress == null && r.RealAddress == null)
					{
						// The guardian may be absent. The error is raised when there is no
						// guardian or when the guardian has no PersonAddress.
						if (r.CdaMseReferralGuardian == null || r.CdaMseReferralGuardian.PersonAddress == null)
							errors[this, sicConsentNotifMethods] = "Способ получения уведомления \"В форме документа на бумажном носителе заказным почтовым отправлением\" не может быть выбран! Так как ни в сведениях представителя, ни в сведениях пациента не указаны адреса";
					}
				}
				if (Tel == true) //1.3.При заполнении способа "По каналам телефонной связи, включая мобильную связь, в том числе посредством направления коротких текстовых сообщений" информация о пациенте, представителе пациента в секции Сведения о согласии должны содержать телефонный номер в контактах (не может быть пустым)
				{
					AKUZ.Entities.CDA_MSE_REFERRAL r = CdaMseReferral;
					bool test = false;

					// Patient contacts are searched first. Guardian contacts are searched only
					// when no patient phone is found, and the search stops at the first match.
					foreach (PriteTra.Common.BaseObject bo in r.CdaMseReferralPatientContacts)
						if (((AKUZ.Entities.CDA_MSE_REFERRAL_PATIENT_CONTACT)bo).ContactType.Value == AKUZ.Entities.CDA_MSE_REFERRAL_PATIENT_CONTACT._ContactType.Телефон)
						{
							test = true;
							break;
						}

					// A referral without a guardian depends on the patient's contacts alone. In
					// that case a missing patient phone produces the error.
					if (!test && r.CdaMseReferralGuardian != null)
						foreach (PriteTra.Common.BaseObject bo in r.CdaMseReferralGuardian.CdaMseReferralGuardianContacts)
							if (((AKUZ.Entities.CDA_MSE_REFERRAL_GUARDIAN_CONTACT)bo).ContactType.Value == AKUZ.Entities.CDA_MSE_REFERRAL_PATIENT_CONTACT._ContactType.Телефон)
							{
								test = true;
								break;
							}

					// The error is raised only when neither the patient nor the guardian has a
					// phone contact. Both the postal check and the phone check write to the same
					// key on sicConsentNotifMethods.
					if (!test)
						errors[this, sicConsentNotifMethods] = "Способ получения уведомления \"По каналам телефонной связи, включая мобильную связь, в том числе посредством направления коротких текстовых сообщений\" не может быть выбран! Так как ни в сведениях представителя, ни в сведениях пациента, в контактах, не указан номер телефона";
				}
			}
			return errors;
		}
		#endregion
		#region Plugins code
		#endregion
	
		#region Steps
		/// <summary>Атрибут CdaMseReferralSectionConsentID</summary>
		public  static readonly StepString siaCdaMseReferralSectionConsentID = new StepString("CdaMseReferralSectionConsentID");
		/// <summary>Атрибут ConsentDate</summary>
		public  static readonly StepString siaConsentDate = new StepString("ConsentDate");
		/// <summary>Родительский объект PreferredFormHolding</summary>
		public  static readonly StepString sipPreferredFormHolding = new StepString("PreferredFormHolding");
		/// <summary>Родительский объект CardNote</summary>
		public  static readonly StepString sipCardNote = new StepString("CardNote");
		/// <summary>Родительский объект CdaMseReferral</summary>
		public  static readonly StepString sipCdaMseReferral = new StepString("CdaMseReferral");
		/// <summary>Список Способ получения уведомления</summary>
		public  static readonly StepString sicConsentNotifMethods = new StepString("ConsentNotifMethods");
		#endregion
    }

}
