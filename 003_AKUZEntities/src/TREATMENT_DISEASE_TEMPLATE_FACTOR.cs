namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using OBSC.Entities;

	/// <summary>
	/// Факторы шаблона лечения
	/// </summary>
	[Serializable]
	public class TREATMENT_DISEASE_TEMPLATE_FACTOR: AKUZDataObject
	{
		public const string ObjectDescription = "Факторы шаблона лечения";
		public const string _Entity = "AKUZ.TREATMENT_DISEASE_TEMPLATE_FACTOR";

		#region Конструкторы

		public TREATMENT_DISEASE_TEMPLATE_FACTOR() : base(_Entity) {}

		protected TREATMENT_DISEASE_TEMPLATE_FACTOR(string DataName) : base(DataName) {}

		protected TREATMENT_DISEASE_TEMPLATE_FACTOR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected TREATMENT_DISEASE_TEMPLATE_FACTOR(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Factory hooks for the base class, so objects it builds for this entity have this
		/// concrete type, which the casts in GetInstance rely on.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new TREATMENT_DISEASE_TEMPLATE_FACTOR(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TREATMENT_DISEASE_TEMPLATE_FACTOR(DataName);
		}

		#endregion

		#region Поля и атрибуты сущности

		public const string aTreatmentDiseaseTemplateFactorID = "TreatmentDiseaseTemplateFactorID";
		public static readonly StepString siaTreatmentDiseaseTemplateFactorID = new StepString(aTreatmentDiseaseTemplateFactorID);
		/// <summary>
		/// TreatmentDiseaseTemplateFactorID
		/// </summary>
		public GuidField TreatmentDiseaseTemplateFactorID { get { return (GuidField) Fields[aTreatmentDiseaseTemplateFactorID]; } }

		public const string aName = "Name";
		public static readonly StepString siaName = new StepString(aName);
		public StringField Name { get { return (StringField) Fields[aName]; } }

		public const string aDescr = "Descr";
		public static readonly StepString siaDescr = new StepString(aDescr);
		public StringField Descr { get { return (StringField) Fields[aDescr]; } }

		public const string aLexem = "Lexem";
		public static readonly StepString siaLexem = new StepString(aLexem);
		/// <summary>
		/// Лексемма
		/// </summary>
		public StringField Lexem { get { return (StringField) Fields[aLexem]; } }

		public const string pTreatmentDiseaseTemplate = "TreatmentDiseaseTemplate";
		public static readonly StepString sipTreatmentDiseaseTemplate = new StepString(pTreatmentDiseaseTemplate);
		public TREATMENT_DISEASE_TEMPLATE TreatmentDiseaseTemplate { get { return (TREATMENT_DISEASE_TEMPLATE) Fields[pTreatmentDiseaseTemplate].Value; } set { Fields[pTreatmentDiseaseTemplate].Value = value; } }

		public const string cObjectLinkMedicalFactorss = "ObjectLinkMedicalFactorss";
		public static readonly StepString sicObjectLinkMedicalFactorss = new StepString(cObjectLinkMedicalFactorss);
		public ChildList ObjectLinkMedicalFactorss { get { return (ChildList) Fields[cObjectLinkMedicalFactorss]; } }

		public const string cMedicalFactorsParametrsLinkObjectLinks = "MedicalFactorsParametrsLinkObjectLinks";
		public static readonly StepString sicMedicalFactorsParametrsLinkObjectLinks = new StepString(cMedicalFactorsParametrsLinkObjectLinks);
		public ChildList MedicalFactorsParametrsLinkObjectLinks { get { return (ChildList) Fields[cMedicalFactorsParametrsLinkObjectLinks]; } }


		#endregion

		#region Методы

		/// <summary>
		/// Создает указатель на экземпляр объекта заданного типа
		/// </summary>
		/// <param name="isNew">создать экземпляр в памяти</param>
		/// <returns>указатель на экземпляр объекта</returns>
		public static TREATMENT_DISEASE_TEMPLATE_FACTOR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the static base lookup is used; with one, the instance comes
			// from that apartment.
			return apartment == null ? (TREATMENT_DISEASE_TEMPLATE_FACTOR) GetInstance(_Entity, isNew) : (TREATMENT_DISEASE_TEMPLATE_FACTOR) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает указатель на экземпляр объекта заданного типа по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns>указатель на экземпляр объекта</returns>
		public static TREATMENT_DISEASE_TEMPLATE_FACTOR GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (TREATMENT_DISEASE_TEMPLATE_FACTOR) GetInstance(_Entity, primaryKey) : (TREATMENT_DISEASE_TEMPLATE_FACTOR)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Cache for LexemValue, filled on the first non-empty read.
		/// </summary>
		private ILexem lexem = null;
		/// <summary>
		/// Text from which the cached lexem was parsed.
		/// </summary>
		private string lexemText;
		/// <summary>
		/// Получить объект лексемы сформированной по строке в поле Lexem
		/// </summary>
		public ILexem LexemValue
		{
			get
			{
				// An empty Lexem gives null and leaves the cache untouched.
				if (Lexem.IsEmpty)
					return null;

				// Parsed by XmlHRSerializer again whenever Lexem.Value differs from the text last
				// parsed, so the cached object always matches the stored text.
				if(lexem == null || lexemText != Lexem.Value)
				{
						lexem = (ILexem) XmlHRSerializer.ReadString(Lexem.Value);
						lexemText = Lexem.Value;
				}

				return lexem;
			}
		}

		/// <summary>
		/// Возвращает атрибуты, необходимые в данном контексте
		/// </summary>
		/// <param name="context">Контекст, для которого формируется список требуемых атрибутоы</param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var result = base.GetRequiredAttributes(context);

			// InternalValidate reads this factor's Name and every sibling's Name through the
			// parent template, so both paths are requested for validation.
			if (context is ValidationContext)
			{
				result.Add(siaName);
				// из-за особенностей платформы для проверки уникальности по имени внутри родителя
				// приходится читать свойства ребенка
				result.Add(new Path(sipTreatmentDiseaseTemplate,
					TREATMENT_DISEASE_TEMPLATE.sicTreatmentDiseaseTemplateFactors, siaName));
			}

			// GetStyle counts MedicalFactorsParametrsLinkObjectLinks, so styling requests that
			// list.
			if(context is StyleContext)
			{
				result.Add(new Path(sicMedicalFactorsParametrsLinkObjectLinks));
			}

			return result;
		}

		/// <summary>
		/// Проверка логическая непротиворечивость внутри объекта
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// The parent template must be set before validation, because its factor list is read
			// here. That list includes this factor, hence the Equals check. Names are compared
			// with ordinal string equality, so "Pain" and "pain" both pass, while two factors
			// named "Pain" are each flagged when validated. Two factors with no name also match
			// each other. Several duplicates still leave one message, because each match writes
			// the same key.
			var opMessages = base.InternalValidate(context);

			// Проверка имени на уникальность
			foreach (TREATMENT_DISEASE_TEMPLATE_FACTOR tdtf in TreatmentDiseaseTemplate.TreatmentDiseaseTemplateFactors)
				if (!Equals(this, tdtf) && Name.Value == tdtf.Name.Value)
					opMessages[this, siaName] = "Фактор с таким же наименованием уже был добавлен!";

			return opMessages;
		}

		/// <summary>
		/// Возвращает стиль по умолчанию из ресурсов
		/// </summary>
		public override string GetStyle(string styleType, string context)
		{
			// A factor with at least one parameter link is shown GREEN; with none, the base style
			// applies.
			if (styleType == "COLOR_TYPE" && MedicalFactorsParametrsLinkObjectLinks.Count > 0)
			{
				return "GREEN";
			}

			return base.GetStyle(styleType, context);
		}

		#endregion
	}
}
