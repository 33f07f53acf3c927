using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using VMP.Entities;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Occupational hazard entry on an ambulance card: age range as integers, hazard type text and
	/// a linked EHR_RUS_PRF26 record.
	/// </summary>
	[Serializable]
	public class OCCUPATIONAL_HAZARD: AMBULANCE_CARD_RECORD
	{
		public const string _Entity = "AKUZ.OCCUPATIONAL_HAZARD";
		
		public OCCUPATIONAL_HAZARD(): base(_Entity)
		{
		}

		protected OCCUPATIONAL_HAZARD(string DataName): base(DataName)
		{
		}
		
		protected OCCUPATIONAL_HAZARD(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
        
		protected OCCUPATIONAL_HAZARD(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
	
    	#region KernelGetObject
	
    	/// <summary>
    	/// Lets the framework build this exact type. The casts in GetInstance depend on it.
    	/// </summary>
    	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    	{
    		return new OCCUPATIONAL_HAZARD(od, apartment, pkValue);
    	}

		protected override BaseObject KernelGetObject()
		{
			return new OCCUPATIONAL_HAZARD(DataName);
		}
		
    	#endregion

		#region Поля объекта

		#region PropertyName
		
		/// <summary>
		/// Keys into Fields. A mismatch with the stored field names makes the property casts fail.
		/// </summary>
		public const string aAgeBegin = "AgeBegin";
		public const string aAgeEnd = "AgeEnd";
		public const string aHazardType = "HazardType";
		public const string pEhrRusPrf26 = "EhrRusPrf26";
	
		#endregion PropertyName

		#region LocalizeName

		public const string ObjectDescription = "Сведения о профессиональной вредности";
		public static readonly StepString siaAgeBegin = new StepString("AgeBegin");
		public static readonly StepString siaAgeEnd = new StepString("AgeEnd");
		public static readonly StepString siaHazardType = new StepString("HazardType");
		public static readonly StepString sipEhrRusPrf26 = new StepString("EhrRusPrf26");
		#endregion LocalizeName

		#region Fields

		public IntField AgeBegin
		{
			get { return (IntField) Fields[aAgeBegin]; }
		}

		public IntField AgeEnd
		{
			get { return (IntField) Fields[aAgeEnd]; }
		}

		public StringField HazardType
		{
			get { return (StringField) Fields[aHazardType]; }
		}

		#endregion Fields

		#region Objects
		public EHR_RUS_PRF26 EhrRusPrf26
		{
			// A null Value casts to null. A linked object of another type throws
			// InvalidCastException.
			get { return (EHR_RUS_PRF26)Fields[pEhrRusPrf26].Value; }
			set { Fields[pEhrRusPrf26].Value = value; }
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
		public static new OCCUPATIONAL_HAZARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the shared static factory is used, otherwise the apartment's own.
			if (apartment == null)
				return (OCCUPATIONAL_HAZARD) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (OCCUPATIONAL_HAZARD) apartment.GetInstance(_Entity, isNew);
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
		public static new OCCUPATIONAL_HAZARD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (OCCUPATIONAL_HAZARD) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (OCCUPATIONAL_HAZARD) apartment.GetInstance(_Entity, primaryKey);
		}	
        /// <summary>
        /// Base runs first, so the PostingDate set here overrides whatever base.Initialize put
        /// there.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // .Date drops the time of day. For example, 14:35 becomes 00:00 of the same date.
            PostingDate.Value = LocalConfiguration.GetDateTime().Date;
        }
    	#endregion Методы

	    #region Обязательность полей
	
	    #endregion
	
    	#region Валидация
    	#endregion Валидация
    	
	}
}
