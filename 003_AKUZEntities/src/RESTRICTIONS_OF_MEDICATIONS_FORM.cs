using System;
using VCLib.Entities;
using EHR.Entities;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>Объект типа 'Ограничение по формам выпуска'.</summary>
	[Serializable]
	public class RESTRICTIONS_OF_MEDICATIONS_FORM : AKUZDataObject

	{
		#region Имена атрибутов и свойств		

		/// <summary>
		/// GUID записи. Первичный ключ
		/// </summary>
		public const string aTreatmentTemplateMedicamentLinkMedicationsFormID = "TreatmentTemplateMedicamentLinkMedicationsFormID";
		/// <summary>
		/// The key attribute is named TreatmentTemplateMedicamentLinkMedicationsFormID, not after
		/// this class. The property that reads it uses the same name, so both must change together.
		/// </summary>
		public static readonly StepString siaTreatmentTemplateMedicamentLinkMedicationsFormID = new StepString("TreatmentTemplateMedicamentLinkMedicationsFormID");

		/// <summary>
		/// Лечение лекарственного средства в шаблоне лечения заболевания. 
		/// </summary>
		public const string pTreatmentTemplateLinkMedicament = "TreatmentTemplateLinkMedicament";
		public static readonly StepString sipTreatmentTemplateLinkMedicament = new StepString("TreatmentTemplateLinkMedicament");

		/// <summary>
		/// Лекарственные средства, форма выпуска препарата. 
		/// </summary>
		public const string pMedicationForms = "MedicationForms";
		/// <summary>
		/// MEDICATION_FORMS comes from PHARM.Entities and is referenced with its full namespace,
		/// since that namespace is not imported.
		/// </summary>
		public static readonly StepString sipMedicationForms = new StepString("MedicationForms");
		/// <summary>
		/// Вложенный дочерний объект 'Ограничения лечения передозировка'. 
		/// </summary>
		public const string cObjectLinkMedicalFactorss = "ObjectLinkMedicalFactorss";
		/// <summary>
		/// The same child name is used by the dose and route restriction classes. Each class looks
		/// it up in its own description.
		/// </summary>
		public static readonly StepString sicObjectLinkMedicalFactorss = new StepString("ObjectLinkMedicalFactorss");



		public const string ObjectDescription = "Ограничение по формам выпуска";
		/// <summary>
		/// Must equal the name in the public constructor. GetInstance casts whatever comes back for
		/// this name.
		/// </summary>
		public const string _Entity = "AKUZ.RESTRICTIONS_OF_MEDICATIONS_FORM";
		#endregion
		
		#region Конструкторы
		/// <summary>	
		/// Пустой конструктор создает **Новый объект** с именем Ограничение по формам выпуска.
		/// </summary>
		public RESTRICTIONS_OF_MEDICATIONS_FORM() : base("AKUZ.RESTRICTIONS_OF_MEDICATIONS_FORM")
		{
		}

		/// <summary>	
		/// Конструктор вызывается из потомков, когда нужно явно задать имя объекта
		/// </summary>
		protected RESTRICTIONS_OF_MEDICATIONS_FORM(string DataName) : base(DataName)
		{
		}
	
		/// <summary>		
		/// Конструктор используется в GetObject
		/// </summary>
		protected RESTRICTIONS_OF_MEDICATIONS_FORM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)		
		{		
		}
	
		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected RESTRICTIONS_OF_MEDICATIONS_FORM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion				

		#region Переопределяемые методы
		/// <summary>		
		/// Метод нужен, чтобы класс-предок мог породить по имени объекта экземпляр нужного класса
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base class builds objects of this class through this override when it loads one
			// by key.
			return new RESTRICTIONS_OF_MEDICATIONS_FORM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps the DataName of the current instance, so a subclass instance yields a copy
			// with the same entity name.
			return new RESTRICTIONS_OF_MEDICATIONS_FORM(DataName);
		}
		#endregion


		#region Реализация свойств		
		public GuidField TreatmentTemplateMedicamentLinkMedicationsFormID { get { return (GuidField)this.Fields[aTreatmentTemplateMedicamentLinkMedicationsFormID]; } }
		/// <summary>Свойство для работы с полем TreatmentTemplateLinkMedicament</summary>
		public TREATMENT_TEMPLATE_LINK_MEDICAMENT TreatmentTemplateLinkMedicament
		{
			get { return (TREATMENT_TEMPLATE_LINK_MEDICAMENT)this.Fields[pTreatmentTemplateLinkMedicament].Value; }
			set { this.Fields[pTreatmentTemplateLinkMedicament].Value = value; }
		}
		/// <summary>Свойство для работы с полем MedicationForms</summary>
		public PHARM.Entities.MEDICATION_FORMS MedicationForms
		{
			get { return (PHARM.Entities.MEDICATION_FORMS)this.Fields[pMedicationForms].Value; }
			// Assigning null clears the reference. Reading casts the stored value, and a value of
			// another type throws InvalidCastException.
			set { this.Fields[pMedicationForms].Value = value; }
		}
		/// <summary>Свойство для работы с дочерним полем ObjectLinkMedicalFactorss</summary>
		public ChildList ObjectLinkMedicalFactorss
		{
			// The returned list is the field object. With no setter, children can only be changed
			// through this list.
			get { return (ChildList)this.Fields[cObjectLinkMedicalFactorss]; }
		}



		#endregion

		/// <summary>
		/// The apartment decides where the object comes from: BaseObject when null, the apartment
		/// otherwise.
		/// </summary>
		public static RESTRICTIONS_OF_MEDICATIONS_FORM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (RESTRICTIONS_OF_MEDICATIONS_FORM)BaseObject.GetInstance(_Entity, isNew);
			else
				return (RESTRICTIONS_OF_MEDICATIONS_FORM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the isNew overload, so a key of that type must be passed as
		/// object.
		/// </summary>
		public static RESTRICTIONS_OF_MEDICATIONS_FORM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (RESTRICTIONS_OF_MEDICATIONS_FORM)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (RESTRICTIONS_OF_MEDICATIONS_FORM)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
