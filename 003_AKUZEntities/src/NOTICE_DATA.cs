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
	/// Notice keyed by a Guid with a name, message text and transfer time, linked to an
	/// EMERGENCY_AMBULANCE. No own validation.
	/// </summary>
	[Serializable]
	public class NOTICE_DATA: AKUZDataObject
	{
		public const string _Entity = "AKUZ.NOTICE_DATA";
		
		public NOTICE_DATA(): base(_Entity)
		{
		}

		protected NOTICE_DATA(string DataName): base(DataName)
		{
		}
		
		protected NOTICE_DATA(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
        
		/// <summary>
		/// Deserialization constructor required by the [Serializable] base to restore instances.
		/// </summary>
		protected NOTICE_DATA(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
	
    	#region KernelGetObject
	
    	/// <summary>
    	/// Lets the framework build this exact type. The casts in GetInstance would throw
    	/// otherwise.
    	/// </summary>
    	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    	{
    		return new NOTICE_DATA(od, apartment, pkValue);
    	}

		protected override BaseObject KernelGetObject()
		{
			return new NOTICE_DATA(DataName);
		}
		
    	#endregion

		#region Поля объекта

		#region PropertyName
		
		/// <summary>
		/// Keys into Fields. A name that does not match a stored field makes its property cast
		/// fail.
		/// </summary>
		public const string aNoticeDataID = "NoticeDataID";
		public const string aMessage = "Message";
		public const string aTransferTime = "TransferTime";
		public const string aName = "Name";
		public const string pEmergencyAmbulance = "EmergencyAmbulance";
	
		#endregion PropertyName

		#region LocalizeName

		public const string ObjectDescription = "Уведомление";
		public static readonly StepString siaNoticeDataID = new StepString("NoticeDataID");
		public static readonly StepString siaMessage = new StepString("Message");
		public static readonly StepString siaTransferTime = new StepString("TransferTime");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString sipEmergencyAmbulance = new StepString("EmergencyAmbulance");
		#endregion LocalizeName

		#region Fields

		public GuidField NoticeDataID
		{
			get { return (GuidField) Fields[aNoticeDataID]; }
		}

		public StringField Message
		{
			get { return (StringField) Fields[aMessage]; }
		}

		public DateTimeField TransferTime
		{
			get { return (DateTimeField) Fields[aTransferTime]; }
		}

		public StringField Name
		{
			get { return (StringField) Fields[aName]; }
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
		public static new NOTICE_DATA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the shared factory is used, otherwise the apartment's own.
			if (apartment == null)
				return (NOTICE_DATA) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (NOTICE_DATA) apartment.GetInstance(_Entity, isNew);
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
		public static new NOTICE_DATA GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads the record with this key. The cast fails if the registered type is not
			// NOTICE_DATA or a subclass.
			if (apartment == null)
				return (NOTICE_DATA) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (NOTICE_DATA) apartment.GetInstance(_Entity, primaryKey);
		}	
    	#endregion Методы

	    #region Обязательность полей
	
	    #endregion
	
    	#region Валидация
    	#endregion Валидация
    	
	}
}
