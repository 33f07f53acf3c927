using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using VMP.Entities;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	/// <summary>
	/// Medicine entry keyed by a Guid and tied to an EMERGENCY_AMBULANCE. Validation and required
	/// fields are left entirely to the base.
	/// </summary>
	[Serializable]
	public class MEDICAL_SUPPLIES_TYPE: AKUZDataObject
	{
		public const string _Entity = "AKUZ.MEDICAL_SUPPLIES_TYPE";
		
		public MEDICAL_SUPPLIES_TYPE(): base(_Entity)
		{
		}

		protected MEDICAL_SUPPLIES_TYPE(string DataName): base(DataName)
		{
		}
		
		protected MEDICAL_SUPPLIES_TYPE(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
        
		/// <summary>
		/// Deserialization constructor that the [Serializable] base needs to restore instances.
		/// </summary>
		protected MEDICAL_SUPPLIES_TYPE(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
	
    	#region KernelGetObject
	
    	/// <summary>
    	/// Makes the framework construct this exact type. GetInstance relies on that for its cast.
    	/// </summary>
    	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    	{
    		return new MEDICAL_SUPPLIES_TYPE(od, apartment, pkValue);
    	}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_SUPPLIES_TYPE(DataName);
		}
		
    	#endregion

		#region Поля объекта

		#region PropertyName
		
		/// <summary>
		/// Each value must match a key in Fields. The typed properties index by it and fail on a
		/// mismatch.
		/// </summary>
		public const string aMedicalSuppliesTypeID = "MedicalSuppliesTypeID";
		public const string aCode = "Code";
		public const string aName = "Name";
		public const string aMeasure = "Measure";
		public const string aQuantity = "Quantity";
		public const string aInfo = "Info";
		public const string pEmergencyAmbulance = "EmergencyAmbulance";
	
		#endregion PropertyName

		#region LocalizeName

		public const string ObjectDescription = "Медикамент";
		public static readonly StepString siaMedicalSuppliesTypeID = new StepString("MedicalSuppliesTypeID");
		public static readonly StepString siaCode = new StepString("Code");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaMeasure = new StepString("Measure");
		public static readonly StepString siaQuantity = new StepString("Quantity");
		public static readonly StepString siaInfo = new StepString("Info");
		public static readonly StepString sipEmergencyAmbulance = new StepString("EmergencyAmbulance");
		#endregion LocalizeName

		#region Fields

		public GuidField MedicalSuppliesTypeID
		{
			get { return (GuidField) Fields[aMedicalSuppliesTypeID]; }
		}

		public StringField Code
		{
			get { return (StringField) Fields[aCode]; }
		}

		public StringField Name
		{
			get { return (StringField) Fields[aName]; }
		}

		public StringField Measure
		{
			get { return (StringField) Fields[aMeasure]; }
		}

		/// <summary>
		/// Stored as an integer, so fractional quantities cannot be held in this field.
		/// </summary>
		public IntField Quantity
		{
			get { return (IntField) Fields[aQuantity]; }
		}

		public StringField Info
		{
			get { return (StringField) Fields[aInfo]; }
		}

		#endregion Fields

		#region Objects
		public EMERGENCY_AMBULANCE EmergencyAmbulance
		{
			// A null Value casts to null. A linked object of another type throws
			// InvalidCastException.
			get { return (EMERGENCY_AMBULANCE)Fields[pEmergencyAmbulance].Value; }
			set { Fields[pEmergencyAmbulance].Value = value; }
		}
		
		#endregion Objects
		
		#region Enums

		#endregion Enums

		#endregion Поля объекта

    	#region Методы

        /// <summary>
        /// Создает экземпляр объекта в соответствии с реализагией в конкретном продукте
        /// </summary>
        /// <param name="isNew">Если <c>true</c>, то создает новый экземпляр объекта, иначе получает его из пула</param>
		/// <param name="apartment">Квартира объекта</param>
        /// <remarks>
        /// При создании экземпляра объекта учитывается его реализация в продукте, 
        /// как посредством подмены прототипа, так и с помощью наследования (подробнее см. PriteTra.Common.BaseObject.GetInstance(Type objectType, bool isNew))
        /// </remarks>
		public static new MEDICAL_SUPPLIES_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the shared static factory, any other apartment its own. isNew
			// chooses between a new instance and one from the pool.
			if (apartment == null)
				return (MEDICAL_SUPPLIES_TYPE) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (MEDICAL_SUPPLIES_TYPE) apartment.GetInstance(_Entity, isNew);
		}
	
        /// <summary>
        /// Создает экземпляр объекта в соответствии с реализагией в конкретном продукте
        /// </summary>
        /// <param name="primaryKey">Ключ объекта</param>
		/// <param name="apartment">Квартира объекта</param>
        /// <remarks>
        /// При создании экземпляра объекта учитывается его реализация в продукте, 
        /// как посредством подмены прототипа, так и с помощью наследования (подробнее см. PriteTra.Common.BaseObject.GetInstance(Type objectType, bool isNew))
        /// </remarks>
		public static new MEDICAL_SUPPLIES_TYPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by key instead of creating. The cast throws if the registered implementation
			// is not this type or a subclass.
			if (apartment == null)
				return (MEDICAL_SUPPLIES_TYPE) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MEDICAL_SUPPLIES_TYPE) apartment.GetInstance(_Entity, primaryKey);
		}	
    	#endregion Методы

	    #region Обязательность полей
	
	    #endregion
	
    	#region Валидация
    	#endregion Валидация
    	
	}
}
