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
	/// <summary>Объект типа 'Ограничение по дозам'.</summary>
	[Serializable]
	public class RESTRICTIONS_OF_DOSES : AKUZDataObject

	{
		#region Имена атрибутов и свойств		

		/// <summary>
		/// GUID записи. Первичный ключ
		/// </summary>
		public const string aRestrictionsOfDosesID = "RestrictionsOfDosesID";
		/// <summary>
		/// The constant and the StepString must carry the same text, because fields are found by
		/// this name.
		/// </summary>
		public static readonly StepString siaRestrictionsOfDosesID = new StepString("RestrictionsOfDosesID");

		public const string aRegimen = "Regimen";
		public static readonly StepString siaRegimen = new StepString("Regimen");



		public const string aDosa = "Dosa";
		/// <summary>
		/// Dosa is a decimal attribute with no setter on this class. Values are written through the
		/// DecimalField returned by the Dosa property.
		/// </summary>
		public static readonly StepString siaDosa = new StepString("Dosa");



		/// <summary>
		/// Лечение лекарственного средства в шаблоне лечения заболевания. 
		/// </summary>
		public const string pTreatmentTemplateLinkMedicament = "TreatmentTemplateLinkMedicament";
		public static readonly StepString sipTreatmentTemplateLinkMedicament = new StepString("TreatmentTemplateLinkMedicament");

		/// <summary>
		/// Вариант дозы. 
		/// </summary>
		public const string pDoseView = "DoseView";
		public static readonly StepString sipDoseView = new StepString("DoseView");






		/// <summary>
		/// Вложенный дочерний объект 'Ограничения лечения передозировка'. 
		/// </summary>
		public const string cObjectLinkMedicalFactorss = "ObjectLinkMedicalFactorss";
		/// <summary>
		/// RESTRICTIONS_OF_MEDICATIONS_FORM and RESTRICTIONS_OF_RECEPTION_METOD use the same child
		/// name. Each class resolves it against its own object description.
		/// </summary>
		public static readonly StepString sicObjectLinkMedicalFactorss = new StepString("ObjectLinkMedicalFactorss");







		public const string ObjectDescription = "Ограничение по дозам";
		/// <summary>
		/// Must match the string in the public constructor. GetInstance casts whatever is returned
		/// for this name, so a mismatch shows up as InvalidCastException.
		/// </summary>
		public const string _Entity = "AKUZ.RESTRICTIONS_OF_DOSES";
		#endregion
		
		#region Конструкторы
		/// <summary>	
		/// Пустой конструктор создает **Новый объект** с именем Ограничение по дозам.
		/// </summary>
		public RESTRICTIONS_OF_DOSES() : base("AKUZ.RESTRICTIONS_OF_DOSES")
		{
		}

		/// <summary>	
		/// Конструктор вызывается из потомков, когда нужно явно задать имя объекта
		/// </summary>
		protected RESTRICTIONS_OF_DOSES(string DataName) : base(DataName)
		{
		}
	
		/// <summary>		
		/// Конструктор используется в GetObject
		/// </summary>
		protected RESTRICTIONS_OF_DOSES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)		
		{		
		}
	
		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected RESTRICTIONS_OF_DOSES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion				

		#region Переопределяемые методы
		/// <summary>		
		/// Метод нужен, чтобы класс-предок мог породить по имени объекта экземпляр нужного класса
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base class uses this override to create objects of the right class by name.
			return new RESTRICTIONS_OF_DOSES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new RESTRICTIONS_OF_DOSES(DataName);
		}
		#endregion


		#region Реализация свойств		
		public GuidField RestrictionsOfDosesID { get { return (GuidField)this.Fields[aRestrictionsOfDosesID]; } }
		/// <summary>
		/// Returns the field wrapper, not its value. Callers read and write through Regimen.Value,
		/// and the wrapper carries the field's state.
		/// </summary>
		public StringField Regimen { get { return (StringField)this.Fields[aRegimen]; } }
		public DecimalField Dosa { get { return (DecimalField)this.Fields[aDosa]; } }
		/// <summary>Свойство для работы с полем TreatmentTemplateLinkMedicament</summary>
		public TREATMENT_TEMPLATE_LINK_MEDICAMENT TreatmentTemplateLinkMedicament
		{
			get { return (TREATMENT_TEMPLATE_LINK_MEDICAMENT)this.Fields[pTreatmentTemplateLinkMedicament].Value; }
			set { this.Fields[pTreatmentTemplateLinkMedicament].Value = value; }
		}
		/// <summary>Свойство для работы с полем DoseView</summary>
		public PHARM.Entities.DOSE_VIEW DoseView
		{
			// DOSE_VIEW is spelled with its namespace because PHARM.Entities is not imported here.
			get { return (PHARM.Entities.DOSE_VIEW)this.Fields[pDoseView].Value; }
			set { this.Fields[pDoseView].Value = value; }
		}





		/// <summary>Свойство для работы с дочерним полем ObjectLinkMedicalFactorss</summary>
		public ChildList ObjectLinkMedicalFactorss
		{
			// The list is the field itself, not its Value, and there is no setter. Children are
			// added to or removed from this list, never swapped for another list.
			get { return (ChildList)this.Fields[cObjectLinkMedicalFactorss]; }
		}



		#endregion

		/// <summary>
		/// With no apartment the object comes from BaseObject, otherwise from the given apartment.
		/// Calling it with no arguments asks for a new object.
		/// </summary>
		public static RESTRICTIONS_OF_DOSES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (RESTRICTIONS_OF_DOSES)BaseObject.GetInstance(_Entity, isNew);
			else
				return (RESTRICTIONS_OF_DOSES)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool key must be passed typed as object, or the isNew overload is chosen instead.
		/// </summary>
		public static RESTRICTIONS_OF_DOSES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (RESTRICTIONS_OF_DOSES)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (RESTRICTIONS_OF_DOSES)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
