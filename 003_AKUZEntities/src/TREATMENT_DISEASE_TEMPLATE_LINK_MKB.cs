/*
 * Describes one MKB entry of a treatment template. It holds a range given by MkbStart and MkbEnd,
 * a Diagnosis text, and a reference to the parent TREATMENT_DISEASE_TEMPLATE. All three values are
 * plain StringFields, and none of them is checked or compared in this class. Apart from field
 * access, the class has only the framework constructors, the factory overrides and the GetInstance
 * lookups.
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

	/// <summary>
	/// Связка шаблона лечения и МКБ
	/// </summary>
	[Serializable]
	public class TREATMENT_DISEASE_TEMPLATE_LINK_MKB: AKUZDataObject
	{
		public const string ObjectDescription = "Связка шаблона лечения и МКБ";
		/// <summary>
		/// Entity name used by the public constructor and every GetInstance call in this class.
		/// </summary>
		public const string _Entity = "AKUZ.TREATMENT_DISEASE_TEMPLATE_LINK_MKB";

		#region Конструкторы

		public TREATMENT_DISEASE_TEMPLATE_LINK_MKB() : base(_Entity) {}

		protected TREATMENT_DISEASE_TEMPLATE_LINK_MKB(string DataName) : base(DataName) {}

		/// <summary>
		/// Used by the first KernelGetObject override to build an object bound to a description,
		/// apartment and key.
		/// </summary>
		protected TREATMENT_DISEASE_TEMPLATE_LINK_MKB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected TREATMENT_DISEASE_TEMPLATE_LINK_MKB(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new TREATMENT_DISEASE_TEMPLATE_LINK_MKB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TREATMENT_DISEASE_TEMPLATE_LINK_MKB(DataName);
		}

		#endregion

		#region Поля и атрибуты сущности

		public const string aTreatmentDiseaseTemplateLinkMkbID = "TreatmentDiseaseTemplateLinkMkbID";
		public static readonly StepString siaTreatmentDiseaseTemplateLinkMkbID = new StepString(aTreatmentDiseaseTemplateLinkMkbID);
		/// <summary>
		/// TreatmentDiseaseTemplateLinkMkbID
		/// </summary>
		public GuidField TreatmentDiseaseTemplateLinkMkbID { get { return (GuidField) Fields[aTreatmentDiseaseTemplateLinkMkbID]; } }

		/// <summary>
		/// Start and end of the range are separate string fields, so this class applies no ordering
		/// between them.
		/// </summary>
		public const string aMkbStart = "MkbStart";
		public static readonly StepString siaMkbStart = new StepString(aMkbStart);
		/// <summary>
		/// Мкб начала диапазона
		/// </summary>
		public StringField MkbStart { get { return (StringField) Fields[aMkbStart]; } }

		public const string aMkbEnd = "MkbEnd";
		public static readonly StepString siaMkbEnd = new StepString(aMkbEnd);
		/// <summary>
		/// Мкб конца диапазона
		/// </summary>
		public StringField MkbEnd { get { return (StringField) Fields[aMkbEnd]; } }

		public const string aDiagnosis = "Diagnosis";
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
		/// <summary>
		/// Диагноз
		/// </summary>
		public StringField Diagnosis { get { return (StringField) Fields[aDiagnosis]; } }

		public const string pTreatmentDiseaseTemplate = "TreatmentDiseaseTemplate";
		public static readonly StepString sipTreatmentDiseaseTemplate = new StepString(pTreatmentDiseaseTemplate);
		/// <summary>
		/// Reference to the owning template: the getter casts the stored value and the setter
		/// writes it back into the same field entry.
		/// </summary>
		public TREATMENT_DISEASE_TEMPLATE TreatmentDiseaseTemplate { get { return (TREATMENT_DISEASE_TEMPLATE) Fields[pTreatmentDiseaseTemplate].Value; } set { Fields[pTreatmentDiseaseTemplate].Value = value; } }


		#endregion

		#region Методы

		/// <summary>
		/// Создает указатель на экземпляр объекта заданного типа
		/// </summary>
		/// <param name="isNew">создать экземпляр в памяти</param>
		/// <returns>указатель на экземпляр объекта</returns>
		public static TREATMENT_DISEASE_TEMPLATE_LINK_MKB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Creates or fetches an instance, through the given apartment when one is passed and
			// through the static base lookup otherwise.
			return apartment == null ? (TREATMENT_DISEASE_TEMPLATE_LINK_MKB) GetInstance(_Entity, isNew) : (TREATMENT_DISEASE_TEMPLATE_LINK_MKB) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает указатель на экземпляр объекта заданного типа по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns>указатель на экземпляр объекта</returns>
		public static TREATMENT_DISEASE_TEMPLATE_LINK_MKB GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks the link up by primary key, and the result is cast to this class.
			return apartment == null ? (TREATMENT_DISEASE_TEMPLATE_LINK_MKB) GetInstance(_Entity, primaryKey) : (TREATMENT_DISEASE_TEMPLATE_LINK_MKB)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
