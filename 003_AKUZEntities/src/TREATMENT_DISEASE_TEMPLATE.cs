/*
 * Describes a disease treatment template: an ID, a Name, a QuestionsMethod choice, and five child
 * lists. The lists hold medicament links, MKB links, medicament combinations, medicament groups
 * and factors. Fields follow the usual pattern of a name constant, a StepString for paths, and a
 * typed property cast from Fields. Instances come from the two static GetInstance overloads, from
 * the default store or from a given Apartment. The factors list is what
 * TREATMENT_DISEASE_TEMPLATE_FACTOR walks when it checks that factor names are unique within a
 * template.
 */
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
	using EHR.Entities;
	using PHARM.Entities;

	/// <summary>
	/// Шаблон лечения заболевания
	/// </summary>
	[Serializable]
	public class TREATMENT_DISEASE_TEMPLATE: AKUZDataObject
	{
		public const string ObjectDescription = "Шаблон лечения заболевания";
		/// <summary>
		/// Entity name used by the public constructor and every GetInstance call in this class.
		/// </summary>
		public const string _Entity = "AKUZ.TREATMENT_DISEASE_TEMPLATE";

		#region Конструкторы

		public TREATMENT_DISEASE_TEMPLATE() : base(_Entity) {}

		protected TREATMENT_DISEASE_TEMPLATE(string DataName) : base(DataName) {}

		protected TREATMENT_DISEASE_TEMPLATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected TREATMENT_DISEASE_TEMPLATE(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Factory override returning a new object of this class for the given description,
		/// apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new TREATMENT_DISEASE_TEMPLATE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName in the newly created object.
			return new TREATMENT_DISEASE_TEMPLATE(DataName);
		}

		#endregion

		#region Поля и атрибуты сущности

		public const string aTreatmentDiseaseTemplateID = "TreatmentDiseaseTemplateID";
		public static readonly StepString siaTreatmentDiseaseTemplateID = new StepString(aTreatmentDiseaseTemplateID);
		/// <summary>
		/// TreatmentDiseaseTemplateID
		/// </summary>
		public GuidField TreatmentDiseaseTemplateID { get { return (GuidField) Fields[aTreatmentDiseaseTemplateID]; } }

		public const string aName = "Name";
		public static readonly StepString siaName = new StepString(aName);
		/// <summary>
		/// Название
		/// </summary>
		public StringField Name { get { return (StringField) Fields[aName]; } }

		public const string chQuestionsMethod = "QuestionsMethod";
		public static readonly StepString sichQuestionsMethod = new StepString(chQuestionsMethod);
		/// <summary>
		/// Подбор ответов
		/// </summary>
		public ChoiceField QuestionsMethod { get { return (ChoiceField) Fields[chQuestionsMethod]; } }
		/// <summary>
		/// Codes for the QuestionsMethod choice field; only 1 and 2 are defined here, with no 0.
		/// </summary>
		public static class _QuestionsMethod
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}

		public const string cTreatmentTemplateLinkMedicaments = "TreatmentTemplateLinkMedicaments";
		public static readonly StepString sicTreatmentTemplateLinkMedicaments = new StepString(cTreatmentTemplateLinkMedicaments);
		/// <summary>
		/// Each child list is read from Fields by its name constant and cast to ChildList on every
		/// access.
		/// </summary>
		public ChildList TreatmentTemplateLinkMedicaments { get { return (ChildList) Fields[cTreatmentTemplateLinkMedicaments]; } }

		public const string cTreatmentDiseaseTemplateLinkMkbs = "TreatmentDiseaseTemplateLinkMkbs";
		public static readonly StepString sicTreatmentDiseaseTemplateLinkMkbs = new StepString(cTreatmentDiseaseTemplateLinkMkbs);
		public ChildList TreatmentDiseaseTemplateLinkMkbs { get { return (ChildList) Fields[cTreatmentDiseaseTemplateLinkMkbs]; } }

		public const string cTreatmentTemplateMedicamentCombinations = "TreatmentTemplateMedicamentCombinations";
		public static readonly StepString sicTreatmentTemplateMedicamentCombinations = new StepString(cTreatmentTemplateMedicamentCombinations);
		public ChildList TreatmentTemplateMedicamentCombinations { get { return (ChildList) Fields[cTreatmentTemplateMedicamentCombinations]; } }

		public const string cTreatmentTemplateMedicamentGroups = "TreatmentTemplateMedicamentGroups";
		public static readonly StepString sicTreatmentTemplateMedicamentGroups = new StepString(cTreatmentTemplateMedicamentGroups);
		public ChildList TreatmentTemplateMedicamentGroups { get { return (ChildList) Fields[cTreatmentTemplateMedicamentGroups]; } }

		public const string cTreatmentDiseaseTemplateFactors = "TreatmentDiseaseTemplateFactors";
		public static readonly StepString sicTreatmentDiseaseTemplateFactors = new StepString(cTreatmentDiseaseTemplateFactors);
		/// <summary>
		/// TREATMENT_DISEASE_TEMPLATE_FACTOR requests this list in its validation path and loops
		/// over it to reject a duplicate Name under the same template.
		/// </summary>
		public ChildList TreatmentDiseaseTemplateFactors { get { return (ChildList) Fields[cTreatmentDiseaseTemplateFactors]; } }

		#endregion

		#region Методы

		/// <summary>
		/// Создает указатель на экземпляр объекта заданного типа
		/// </summary>
		/// <param name="isNew">создать экземпляр в памяти</param>
		/// <returns>указатель на экземпляр объекта</returns>
		public static TREATMENT_DISEASE_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Creates or fetches an instance, through the given apartment when one is passed and
			// through the static base lookup otherwise.
			return apartment == null ? (TREATMENT_DISEASE_TEMPLATE) GetInstance(_Entity, isNew) : (TREATMENT_DISEASE_TEMPLATE) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает указатель на экземпляр объекта заданного типа по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns>указатель на экземпляр объекта</returns>
		public static TREATMENT_DISEASE_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks the template up by primary key, through the apartment when one is given.
			return apartment == null ? (TREATMENT_DISEASE_TEMPLATE) GetInstance(_Entity, primaryKey) : (TREATMENT_DISEASE_TEMPLATE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
