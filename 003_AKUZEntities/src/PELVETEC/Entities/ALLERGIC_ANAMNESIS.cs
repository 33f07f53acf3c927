namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.DataAccess;
	using PriteTra.Expression;
	using EHR.Entities;
	using STOR.Entities;
	using PHARM.Entities;
	using OBSC.Entities;
	
	
	/// <summary>
	/// Allergy history entry in an ambulance card. Validation requires either a reaction text or an
	/// allergy test pointer. AllergenSummary is computed from the linked allergen rows.
	/// </summary>
	[Serializable()]
	public class ALLERGIC_ANAMNESIS : AMBULANCE_CARD_RECORD
	{
		
		// Field string "Реакция на аллерген"
		public const string aAllergicReaction = "AllergicReaction";
		
		// Поле "Реакция на аллерген"
		public static readonly StepString siaAllergicReaction = new StepString(aAllergicReaction);
	
		// Field choice "Вид аллергической реакции"
		public const string chAllergicType = "AllergicType";
		
		// Поле "Вид аллергической реакции"
		public static readonly StepString sichAllergicType = new StepString(chAllergicType);
	
		// Field choice "Источник полученной информации"
		public const string chInformationSource = "InformationSource";
		
		// Поле "Источник полученной информации"
		public static readonly StepString sichInformationSource = new StepString(chInformationSource);
	
		// Field pointer "Профилактические прививки по эпидпоказаниям"
		public const string pEhrRusRs675 = "EhrRusRs675";
		
		// Указатель "Профилактические прививки по эпидпоказаниям"
		public static readonly StepString sipEhrRusRs675 = new StepString(pEhrRusRs675);
	
		// Field pointer "Аллергологические пробы"
		public const string pEhrRusKpp726 = "EhrRusKpp726";
		
		// Указатель "Аллергологические пробы"
		public static readonly StepString sipEhrRusKpp726 = new StepString(pEhrRusKpp726);
	
		// Field childList "Cвязка с аллергенами"
		public const string cAllergicAnamnesisLinkAlleregens = "AllergicAnamnesisLinkAlleregens";
		
		// Коллекция "Cвязка с аллергенами"
		public static readonly StepString sicAllergicAnamnesisLinkAlleregens = new StepString(cAllergicAnamnesisLinkAlleregens);
	
		// Field attribute "Сводка по аллергенам"
		public const string aAllergenSummary = "AllergenSummary";
		
		// Атрибут "Сводка по аллергенам"
		public static readonly StepString siaAllergenSummary = new StepString(aAllergenSummary);
	
        /// <summary>
        /// Stored codes of the AllergicType choice field. New records start at 0 because Initialize
        /// sets it.
        /// </summary>
        public static class _AllergicType
        {
            public const int _0 = 0; // Без реакции
            public const int _1 = 1; // Местная летальная
            public const int _2 = 2; // Анафилактический шок
            public const int _3 = 3; // Другая аллергическая реакция
        }
	
        /// <summary>
        /// Stored codes of the InformationSource choice field. New records start at 0 because
        /// Initialize sets it.
        /// </summary>
        public static class _InformationSource
        {
            public const int _0 = 0; // Врач
            public const int _1 = 1; // Медсестра
            public const int _2 = 2; // Родители
        }
	
		// Описание объекта "Аллергологический анамнез"
		public const string ObjectDescription = "Аллергологический анамнез";

		// DataName
		public const string _Entity = "AKUZ.ALLERGIC_ANAMNESIS";
		
		/// <summary>
		/// The name passed to base must equal _Entity, because GetInstance looks the entity up by
		/// _Entity.
		/// </summary>
		public ALLERGIC_ANAMNESIS() : 
				base("AKUZ.ALLERGIC_ANAMNESIS")
		{
		}

		protected ALLERGIC_ANAMNESIS(string DataName) : 
				base(DataName)
		{
		}

		protected ALLERGIC_ANAMNESIS(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		protected ALLERGIC_ANAMNESIS(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Для внутренних нужд ядра системы. Необходим для создания объекта по его описанию через рефлексию
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The kernel calls this through reflection, so it must return this exact type.
			// Otherwise the casts in GetInstance fail.
			return new ALLERGIC_ANAMNESIS(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Для внутренних нужд ядра системы. Необходим для создания объекта по его описанию через рефлексию
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ALLERGIC_ANAMNESIS(DataName);
		}
		
        /// <summary>
		/// Реакция на аллерген
        /// </summary>
        public PriteTra.Common.Fields.StringField AllergicReaction
        {
		    get
		    {
			    return ((PriteTra.Common.Fields.StringField)(this.Fields[aAllergicReaction]));
			}
        }
	
        /// <summary>
		/// Вид аллергической реакции
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField AllergicType
        {
		    get
		    {
			    return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chAllergicType]));
			}
        }
	
        /// <summary>
		/// Источник полученной информации
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField InformationSource
        {
		    get
		    {
			    return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chInformationSource]));
			}
        }
	
        /// <summary>
		/// Профилактические прививки по эпидпоказаниям
        /// </summary>
        public EHR_RUS_RS675 EhrRusRs675
        {
		    get
		    {
			    return ((EHR_RUS_RS675)this.Fields[pEhrRusRs675].Value);
			}
		    set
		    {
			    this.Fields[pEhrRusRs675].Value = value;
			}
        }
	
        /// <summary>
		/// Аллергологические пробы
        /// </summary>
        public EHR_RUS_KPP726 EhrRusKpp726
        {
		    get
		    {
			    return ((EHR_RUS_KPP726)this.Fields[pEhrRusKpp726].Value);
			}
		    set
		    {
			    this.Fields[pEhrRusKpp726].Value = value;
			}
        }
	
        /// <summary>
		/// Cвязка с аллергенами
        /// </summary>
        public ChildList AllergicAnamnesisLinkAlleregens
        {
		    get
		    {
			    return ((PriteTra.Common.Collections.ChildList)(this.Fields[cAllergicAnamnesisLinkAlleregens]));
			}
        }
	
        /// <summary>
        /// Создает экземпляр объекта
        /// </summary>
        /// <param name="isNew">True - создать, False - получить с сервера</param>
        /// <param name="apartment">Область видимости</param>
        /// <returns>Созданный экземпляр объекта</returns>
        public new static ALLERGIC_ANAMNESIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// With no apartment the object comes from the global BaseObject lookup. Otherwise it
			// is scoped to the given apartment.
			if (apartment == null)
			{
				return (ALLERGIC_ANAMNESIS)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (ALLERGIC_ANAMNESIS)apartment.GetInstance(_Entity, isNew);
			}
        }

        /// <summary>
        /// Поиск объекта по его первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ искомого объекта</param>
        /// <param name="apartment">Область видимости</param>
        /// <returns>Экземпляр объекта</returns>
        public new static ALLERGIC_ANAMNESIS GetInstance(object primaryKey, Apartment apartment = null)
        {
			// The hard cast throws InvalidCastException if the key resolves to an object of
			// another type.
			if (apartment == null)
			{
				return (ALLERGIC_ANAMNESIS)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (ALLERGIC_ANAMNESIS)apartment.GetInstance(_Entity, primaryKey);
			}
        }
		
        /// <summary>
        /// Выполняет определение начальных значений
        /// </summary>
        protected override void Initialize()
        {
			// Defaults are set before base.Initialize runs, so the base initialization already
			// sees both choice fields at code 0.
			this.AllergicType.Value = 0;
			this.InformationSource.Value = 0;
			base.Initialize();
        }
		
        /// <summary>
        /// Вычисляет значение переданного атрибута
        /// </summary>
        /// <param name="of">Атрибут, подлежащий вычислению</param>
        /// <param name="step">Шаг до вычисляемого атрибута</param>
        protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Only AllergenSummary is computed here. Every other attribute, including PatientAge,
			// goes to the base.
			if (of.Description.Name == aAllergenSummary)
			{
				System.Text.StringBuilder allergens = new System.Text.StringBuilder();
				// The child list is sorted by allergen name through the DirectoryOfAllergens
				// pointer, so the summary does not depend on the order the links were added.
				this.AllergicAnamnesisLinkAlleregens.Sort(new LexemList() { new Path(ALLERGIC_ANAMNESIS_LINK_ALLEREGEN.sipDirectoryOfAllergens, DIRECTORY_OF_ALLERGENS.siaAllergen) });
				for (int i = 0; i < this.AllergicAnamnesisLinkAlleregens.Count; i++)
					{
						// Each link must have DirectoryOfAllergens set, because the chain is
						// dereferenced with no null check. Every row must also be an
						// ALLERGIC_ANAMNESIS_LINK_ALLEREGEN, or the cast throws.
						allergens.Append(((ALLERGIC_ANAMNESIS_LINK_ALLEREGEN)this.AllergicAnamnesisLinkAlleregens[i]).DirectoryOfAllergens.Allergen.Value);
						// The separator goes only between items. Links to A, B and C give "A;B;C",
						// and a single link gives "A" with no trailing semicolon.
						if (i + 1 < this.AllergicAnamnesisLinkAlleregens.Count)
						{
							allergens.Append(";");
						}
					}
				
				// With no links the loop never runs, so the summary is an empty string rather than
				// null.
				of.Value = allergens.ToString();
				// Returning here keeps the base from computing the same attribute again.
				return;
			}

			base.CalculateAttribute(of, step);
		}
		
        /// <summary>
        /// Добавляет в пути необходимых контекстных атрибутов
        /// </summary>
        /// <param name="context">Контекст с которым запрашиваются пути необходимых атрибутов</param>
        /// <returns>Коллекция с путями необходимых контекстных атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
			PathsCollection stepsList = base.GetRequiredAttributes(context);

			// These paths are requested only for validation, so InternalValidate has both values
			// loaded when it checks them.
			if (context is ValidationContext)
			{
                stepsList.Add(siaAllergicReaction);
                stepsList.Add(sipEhrRusKpp726);
			}

            return stepsList;
        }
		
        /// <summary>
        /// Внутренний метод - реализация объектной проверки корректности заполнения
        /// </summary>
        /// <param name="context">Контекст проверки</param>
        /// <returns>Список объектов с описанием ошибок</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ret = base.InternalValidate(context);

			// At least one of the two must be filled. The same message goes on both fields so the
			// user sees it next to either one.
			if (this.AllergicReaction.IsNull && this.EhrRusKpp726 == null)
			{
			    ret[this, siaAllergicReaction] = "Одно из значений должно быть заполнено";
			    ret[this, sipEhrRusKpp726] = "Одно из значений должно быть заполнено";
			}

            return ret;
        }
	}
}
