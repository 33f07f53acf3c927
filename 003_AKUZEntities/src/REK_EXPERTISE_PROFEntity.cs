using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

using PriteTra.Expression;

using VCLib.Entities;
using System.Runtime.Serialization;



namespace AKUZ.Entities
{
	/// <summary>
	/// Объект "ВК нуждаемости в ММР"
	/// </summary>
	[Serializable]
	public partial class REK_EXPERTISE_PROF: REK_EXPERTISE
	{
		/// <summary>
		/// Keys for the Fields indexer. Each string must equal the attribute name in the entity
		/// description. The property and step string for SanatoriumSeson use the same spelling.
		/// </summary>
		public const string aNeedSpecialTransport = "NeedSpecialTransport";
		public const string aNeedOutsideCare = "NeedOutsideCare";
		public const string aNeedSanatorium = "NeedSanatorium";
		public const string aSanatoriumSeson = "SanatoriumSeson";
		public const string aNeedAccompanying = "NeedAccompanying";

		/// <summary>
		/// These choice fields hold ints. The allowed values are the constants in _ExpertiseType,
		/// _SanatoriumType and _Zone below.
		/// </summary>
		public const string chExpertiseType = "ExpertiseType";
		public const string chSanatoriumType = "SanatoriumType";
		public const string chZone = "Zone";

		/// <summary>
		/// InternalValidate and GetRequiredAttributes below cover ProfExpLinkDrugs,
		/// ProfLinkMedicalServices and ProfLinkRehabInstruments.
		/// </summary>
		public const string cProfExpLinkDrugs = "ProfExpLinkDrugs";
		public const string cProfLinkRehabInstruments = "ProfLinkRehabInstruments";
		public const string cProfLinkMedicalServices = "ProfLinkMedicalServices";
		public const string cProfExpLinkDrugsMI = "ProfExpLinkDrugsMI";

		/// <summary>
		/// Hides the base constants. Reading REK_EXPERTISE._Entity still gives the base entity
		/// name.
		/// </summary>
		public new const string ObjectDescription = "ВК нуждаемости в ММР";
		public new const string _Entity = "AKUZ.REK_EXPERTISE_PROF";
	
		/// <summary>
		/// Конструктор для десериализации объекта
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// </summary>
		protected REK_EXPERTISE_PROF(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}


		/// <summary>
		/// Конструктор для создания объекта.
		/// </summary>
		public REK_EXPERTISE_PROF() : base(_Entity)
		{
		}

		/// <summary>
		/// Кастомный конструктор для создания объекта по имени сущности.
		/// <param name="DataName">имя сущности в системе объектов</param>
		/// </summary>
		protected REK_EXPERTISE_PROF(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор экземпляра объекта "ВК нуждаемости в ММР".
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Ссылка на коллекцию объектов</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// </summary>
		protected REK_EXPERTISE_PROF(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Factory override, so objects of this entity load as REK_EXPERTISE_PROF and use the
		/// validation and defaults defined here.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REK_EXPERTISE_PROF(od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses DataName, not _Entity, so the new instance keeps the entity name it was created
		/// under.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new REK_EXPERTISE_PROF(DataName);
		}



		/// <summary>
		/// Нуждаемость в специальном транспорте
		/// </summary>
		public StringField NeedSpecialTransport
		{
			// Free text rather than a flag. Initialize sets it to "Не нуждается", like
			// NeedOutsideCare, NeedSanatorium and NeedAccompanying.
			get { return (StringField)this.Fields[aNeedSpecialTransport]; }
		}
		/// <summary>
		/// Нуждаемость в постороннем уходе
		/// </summary>
		public StringField NeedOutsideCare
		{
			get { return (StringField)this.Fields[aNeedOutsideCare]; }
		}
		/// <summary>
		/// Нуждаемость в санаторно-курортном лечении
		/// </summary>
		public StringField NeedSanatorium
		{
			get { return (StringField)this.Fields[aNeedSanatorium]; }
		}
		/// <summary>
		/// Нуждаемость в получении путевки на санаторно-курортное лечение в текущем году
		/// </summary>
		public StringField SanatoriumSeson
		{
			// Initialize gives this field no default, unlike the four other need fields.
			get { return (StringField)this.Fields[aSanatoriumSeson]; }
		}
		/// <summary>
		/// Нуждаемость в сопровождении
		/// </summary>
		public StringField NeedAccompanying
		{
			get { return (StringField)this.Fields[aNeedAccompanying]; }
		}
		/// <summary>
		/// Вид экспертизы
		/// 1. Очередного освидетельствования
		/// 2. Внеочередного освидетельствования
		/// </summary>
		public ChoiceField ExpertiseType
		{
			// Initialize sets this to 1 (_ExpertiseType._1).
			get { return (ChoiceField)this.Fields[chExpertiseType]; }
		}
		/// <summary>
		/// Рассматриваемый вид санаторно-курортного лечения
		/// 0. Не указано
		/// 1. Нет оснований
		/// 2. Основной профиль
		/// 3. Детский санаторий 
		/// 4. Фтизиопульмонологический
		/// 5. Неврологический
		/// 6. Нервные и психические заболевания
		/// 7. Органы кровообращения
		/// 8. Болезни системы кровообращения
		/// 9. Желудочно-кишечные заболевания
		/// 10. Обмен веществ
		/// 11. Почки и мочевыводящие пути
		/// 12. Органы эндокринной системы  
		/// </summary>
		public ChoiceField SanatoriumType
		{
			// 0 means "not specified" and 1 means "no grounds". These are distinct values, so 0
			// must not be read as a refusal.
			get { return (ChoiceField)this.Fields[chSanatoriumType]; }
		}
		/// <summary>
		/// Район проживания
		/// 0. Не указано
		/// 1. Василеостровский
		/// 2. Выборгский
		/// 3. Калининский
		/// 4. Кировский
		/// 5. Колпинский
		/// 6. Красногвардейский
		/// 7. Красносельский
		/// 8. Курортный
		/// 9. Кронштадтский
		/// 10. Московский
		/// 11. Невский
		/// 12. Петроградский
		/// 13. Петродворцовый
		/// 14. Приморский
		/// 15. Пушкинский
		/// 16. Фрунзенский
		/// 17. Центральный 
		/// 18. Всеволожский
		/// 19. Гатчинский
		/// 20. Ломоносовский
		/// 21. Приозерский 
		/// 22. Петрокрепость
		/// 23. Сестрорецк
		/// </summary>
		public ChoiceField Zone
		{
			// 0 means "not specified". Named districts run from 1 to 23.
			get { return (ChoiceField)this.Fields[chZone]; }
		}
		/// <summary>
		/// Экспертиза - ССЫЛКИ НА ЛП
		/// </summary>
		public ChildList ProfExpLinkDrugs
		{
			get { return (ChildList)this.Fields[cProfExpLinkDrugs]; }
		}
		/// <summary>
		/// Список ссылок на технические средства ребилитации в направлении на МСЭ
		/// </summary>
		public ChildList ProfLinkRehabInstruments
		{
			get { return (ChildList)this.Fields[cProfLinkRehabInstruments]; }
		}
		/// <summary>
		/// Список ссылок на мед.услуги в направлении на МСЭ
		/// </summary>
		public ChildList ProfLinkMedicalServices
		{
			get { return (ChildList)this.Fields[cProfLinkMedicalServices]; }
		}
		/// <summary>
		/// Экспертиза - ССЫЛКИ НА ЛП(МИ)
		/// </summary>
		public ChildList ProfExpLinkDrugsMI
		{
			get { return (ChildList)this.Fields[cProfExpLinkDrugsMI]; }
		}

		/// <summary>
		/// Метод получения нового или существующего объекта класса REK_EXPERTISE_PROF
		/// </summary>
		/// <param name="isNew">Признак создания нового объекта (true) или открытия на редактирование существующего (false)</param>
		/// <param name="apartment">Коллекция объектов</param>
		/// <returns>Возвращает созданный или существующий объект</returns>	
		public static REK_EXPERTISE_PROF GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (REK_EXPERTISE_PROF)BaseObject.GetInstance(_Entity, isNew);
			else
				return (REK_EXPERTISE_PROF)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Метод получения существующего объекта класса REK_EXPERTISE_PROF
		/// </summary>
		/// <param name="primaryKey">Первичный ключ получаемого объекта</param>
		/// <param name="apartment">Коллекция объектов</param>
		/// <returns>Возвращает существующий объект</returns>	
		public static REK_EXPERTISE_PROF GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (REK_EXPERTISE_PROF)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (REK_EXPERTISE_PROF)apartment.GetInstance(_Entity, primaryKey);
		}
		public static readonly StepString siaNeedSpecialTransport = new StepString("NeedSpecialTransport");
		public static readonly StepString siaNeedOutsideCare = new StepString("NeedOutsideCare");
		public static readonly StepString siaNeedSanatorium = new StepString("NeedSanatorium");
		public static readonly StepString siaSanatoriumSeson = new StepString("SanatoriumSeson");
		public static readonly StepString siaNeedAccompanying = new StepString("NeedAccompanying");
		public static readonly StepString sichExpertiseType = new StepString("ExpertiseType");
		public static readonly StepString sichSanatoriumType = new StepString("SanatoriumType");
		public static readonly StepString sichZone = new StepString("Zone");
		public static readonly StepString sicProfExpLinkDrugs = new StepString("ProfExpLinkDrugs");
		public static readonly StepString sicProfLinkRehabInstruments = new StepString("ProfLinkRehabInstruments");
		public static readonly StepString sicProfLinkMedicalServices = new StepString("ProfLinkMedicalServices");
		public static readonly StepString sicProfExpLinkDrugsMI = new StepString("ProfExpLinkDrugsMI");




		/// <summary>
		/// Набор допустимых значений для перечисления "Вид экспертизы"
		/// </summary>
		public static class _ExpertiseType
		{
			/// <summary>
			/// Очередного освидетельствования
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Внеочередного освидетельствования
			/// </summary>
			public const int _2 = 2;

		}

		/// <summary>
		/// Набор допустимых значений для перечисления "Рассматриваемый вид санаторно-курортного лечения"
		/// </summary>
		public static class _SanatoriumType
		{
			/// <summary>
			/// Не указано
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Нет оснований
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Основной профиль
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// Детский санаторий
			/// </summary>
			public const int _3 = 3;

			/// <summary>
			/// Фтизиопульмонологический
			/// </summary>
			public const int _4 = 4;

			/// <summary>
			/// Неврологический
			/// </summary>
			public const int _5 = 5;

			/// <summary>
			/// Нервные и психические заболевания
			/// </summary>
			public const int _6 = 6;

			/// <summary>
			/// Органы кровообращения
			/// </summary>
			public const int _7 = 7;

			/// <summary>
			/// Болезни системы кровообращения
			/// </summary>
			public const int _8 = 8;

			/// <summary>
			/// Желудочно-кишечные заболевания
			/// </summary>
			public const int _9 = 9;

			/// <summary>
			/// Обмен веществ
			/// </summary>
			public const int _10 = 10;

			/// <summary>
			/// Почки и мочевыводящие пути
			/// </summary>
			public const int _11 = 11;

			/// <summary>
			/// Органы эндокринной системы 
			/// </summary>
			public const int _12 = 12;

		}

		/// <summary>
		/// Набор допустимых значений для перечисления "Район проживания"
		/// </summary>
		public static class _Zone
		{
			/// <summary>
			/// Не указано
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Василеостровский
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Выборгский
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// Калининский
			/// </summary>
			public const int _3 = 3;

			/// <summary>
			/// Кировский
			/// </summary>
			public const int _4 = 4;

			/// <summary>
			/// Колпинский
			/// </summary>
			public const int _5 = 5;

			/// <summary>
			/// Красногвардейский
			/// </summary>
			public const int _6 = 6;

			/// <summary>
			/// Красносельский
			/// </summary>
			public const int _7 = 7;

			/// <summary>
			/// Курортный
			/// </summary>
			public const int _8 = 8;

			/// <summary>
			/// Кронштадтский
			/// </summary>
			public const int _9 = 9;

			/// <summary>
			/// Московский
			/// </summary>
			public const int _10 = 10;

			/// <summary>
			/// Невский
			/// </summary>
			public const int _11 = 11;

			/// <summary>
			/// Петроградский
			/// </summary>
			public const int _12 = 12;

			/// <summary>
			/// Петродворцовый
			/// </summary>
			public const int _13 = 13;

			/// <summary>
			/// Приморский
			/// </summary>
			public const int _14 = 14;

			/// <summary>
			/// Пушкинский
			/// </summary>
			public const int _15 = 15;

			/// <summary>
			/// Фрунзенский
			/// </summary>
			public const int _16 = 16;

			/// <summary>
			/// Центральный
			/// </summary>
			public const int _17 = 17;

			/// <summary>
			/// Всеволожский
			/// </summary>
			public const int _18 = 18;

			/// <summary>
			/// Гатчинский
			/// </summary>
			public const int _19 = 19;

			/// <summary>
			/// Ломоносовский
			/// </summary>
			public const int _20 = 20;

			/// <summary>
			/// Приозерский
			/// </summary>
			public const int _21 = 21;

			/// <summary>
			/// Петрокрепость
			/// </summary>
			public const int _22 = 22;

			/// <summary>
			/// Сестрорецк
			/// </summary>
			public const int _23 = 23;

		}

		/// <summary>
		/// Base errors are collected first. Each child list is then validated into the same
		/// collection, so all errors are returned together.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);

			// These are the same three lists that GetRequiredAttributes extends for a
			// ValidationContext.
			Validate(context, sicProfExpLinkDrugs, result);
			Validate(context, sicProfLinkMedicalServices, result);
			Validate(context, sicProfLinkRehabInstruments, result);
			return result;
		}

		/// <summary>
		/// Adds the required attributes of each child entity type under the path of its list.
		/// Validation then checks every element against that entity's own rules.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			// Child requirements are added only for a ValidationContext. Any other context gets
			// the base set unchanged.
			if (context is ValidationContext)
			{
				// StepAs narrows the list elements to an entity type. That type must be the same
				// entity passed to GetRequiredAttributes, so its rules land under the matching
				// path.
				result.GetCollection(new Path(sicProfExpLinkDrugs, new StepAs("AKUZ.PROF_EXP_LINK_DRUG")))
					.Add(GetRequiredAttributes("AKUZ.PROF_EXP_LINK_DRUG", context));
				result.GetCollection(new Path(sicProfLinkMedicalServices, new StepAs("AKUZ.PROF_LINK_MEDICAL_SERVICE")))
					.Add(GetRequiredAttributes("AKUZ.PROF_LINK_MEDICAL_SERVICE", context));
				result.GetCollection(new Path(sicProfLinkRehabInstruments, new StepAs("AKUZ.PROF_LINK_REHAB_INSTRUMENT")))
					.Add(GetRequiredAttributes("AKUZ.PROF_LINK_REHAB_INSTRUMENT", context));
			}
			return result;
		}

		/// <summary>
		/// Defaults for a new object. base.Initialize runs first, so the values set here are the
		/// ones that remain on these fields.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// Stored as text rather than a choice. All four need fields start with the same
			// string.
			this.NeedAccompanying.Value = "Не нуждается";
			this.NeedOutsideCare.Value = "Не нуждается";
			this.NeedSanatorium.Value = "Не нуждается";
			this.NeedSpecialTransport.Value = "Не нуждается";
			// 1 is _ExpertiseType._1. _ExpertiseType defines no 0 value.
			this.ExpertiseType.Value = 1;
		}
	}

}
