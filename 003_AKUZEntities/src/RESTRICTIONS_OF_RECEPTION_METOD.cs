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
	/// <summary>Объект типа 'Ограничения по методу приема'.</summary>
	[Serializable]
	public class RESTRICTIONS_OF_RECEPTION_METOD : AKUZDataObject

	{
		#region Имена атрибутов и свойств		

		/// <summary>
		/// GUID записи. Первичный ключ
		/// </summary>
		public const string aRestrictionsOfReceptionMetodID = "RestrictionsOfReceptionMetodID";
		public static readonly StepString siaRestrictionsOfReceptionMetodID = new StepString("RestrictionsOfReceptionMetodID");

		/// <summary>
		/// Способы введения. 
		/// </summary>
		public const string pEhrRusVls373 = "EhrRusVls373";
		/// <summary>
		/// EhrRusVls373 is the attribute name as stored. The constant, the StepString and the
		/// property must all carry this exact text.
		/// </summary>
		public static readonly StepString sipEhrRusVls373 = new StepString("EhrRusVls373");

		/// <summary>
		/// Лечение лекарственного средства в шаблоне лечения заболевания. 
		/// </summary>
		public const string pTreatmentTemplateLinkMedicament = "TreatmentTemplateLinkMedicament";
		/// <summary>
		/// The same reference name and text appear in the dose and form restriction classes.
		/// </summary>
		public static readonly StepString sipTreatmentTemplateLinkMedicament = new StepString("TreatmentTemplateLinkMedicament");
		/// <summary>
		/// Вложенный дочерний объект 'Ограничения лечения передозировка'. 
		/// </summary>
		public const string cObjectLinkMedicalFactorss = "ObjectLinkMedicalFactorss";
		/// <summary>
		/// This child list shares its name with the other two restriction classes but is resolved
		/// in this object's own description.
		/// </summary>
		public static readonly StepString sicObjectLinkMedicalFactorss = new StepString("ObjectLinkMedicalFactorss");



		public const string ObjectDescription = "Ограничения по методу приема";
		/// <summary>
		/// Must match the constructor's name string. The GetInstance methods cast the object
		/// returned for it.
		/// </summary>
		public const string _Entity = "AKUZ.RESTRICTIONS_OF_RECEPTION_METOD";
		#endregion
		
		#region Конструкторы
		/// <summary>	
		/// Пустой конструктор создает **Новый объект** с именем Ограничения по методу приема.
		/// </summary>
		public RESTRICTIONS_OF_RECEPTION_METOD() : base("AKUZ.RESTRICTIONS_OF_RECEPTION_METOD")
		{
		}

		/// <summary>	
		/// Конструктор вызывается из потомков, когда нужно явно задать имя объекта
		/// </summary>
		protected RESTRICTIONS_OF_RECEPTION_METOD(string DataName) : base(DataName)
		{
		}
	
		/// <summary>		
		/// Конструктор используется в GetObject
		/// </summary>
		protected RESTRICTIONS_OF_RECEPTION_METOD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)		
		{		
		}
	
		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected RESTRICTIONS_OF_RECEPTION_METOD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion				

		#region Переопределяемые методы
		/// <summary>		
		/// Метод нужен, чтобы класс-предок мог породить по имени объекта экземпляр нужного класса
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base class relies on this override to create objects of this class by entity
			// name.
			return new RESTRICTIONS_OF_RECEPTION_METOD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Carries over DataName, so a subclass instance does not turn back into the base
			// entity.
			return new RESTRICTIONS_OF_RECEPTION_METOD(DataName);
		}
		#endregion


		#region Реализация свойств		
		public GuidField RestrictionsOfReceptionMetodID { get { return (GuidField)this.Fields[aRestrictionsOfReceptionMetodID]; } }
		/// <summary>Свойство для работы с полем EhrRusVls373</summary>
		public EHR_RUS_VLS373 EhrRusVls373
		{
			// A stored null reads back as null. A value of another type fails the cast with
			// InvalidCastException.
			get { return (EHR_RUS_VLS373)this.Fields[pEhrRusVls373].Value; }
			set { this.Fields[pEhrRusVls373].Value = value; }
		}
		/// <summary>Свойство для работы с полем TreatmentTemplateLinkMedicament</summary>
		public TREATMENT_TEMPLATE_LINK_MEDICAMENT TreatmentTemplateLinkMedicament
		{
			get { return (TREATMENT_TEMPLATE_LINK_MEDICAMENT)this.Fields[pTreatmentTemplateLinkMedicament].Value; }
			set { this.Fields[pTreatmentTemplateLinkMedicament].Value = value; }
		}
		/// <summary>Свойство для работы с дочерним полем ObjectLinkMedicalFactorss</summary>
		public ChildList ObjectLinkMedicalFactorss
		{
			// The field is returned as the list itself. With no setter, membership changes go
			// through this list.
			get { return (ChildList)this.Fields[cObjectLinkMedicalFactorss]; }
		}



		#endregion

		/// <summary>
		/// A null apartment means BaseObject supplies the instance. Otherwise the apartment does.
		/// </summary>
		public static RESTRICTIONS_OF_RECEPTION_METOD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (RESTRICTIONS_OF_RECEPTION_METOD)BaseObject.GetInstance(_Entity, isNew);
			else
				return (RESTRICTIONS_OF_RECEPTION_METOD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Only an argument typed as object binds here. A bool literal picks the isNew overload.
		/// </summary>
		public static RESTRICTIONS_OF_RECEPTION_METOD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (RESTRICTIONS_OF_RECEPTION_METOD)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (RESTRICTIONS_OF_RECEPTION_METOD)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
