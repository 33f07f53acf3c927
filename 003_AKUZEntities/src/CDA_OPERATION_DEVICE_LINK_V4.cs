using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Attributes;

namespace AKUZ.Entities
{
	/// <summary>
	/// Использованная аппаратура
	/// </summary>
	[Serializable]
	public class CDA_OPERATION_DEVICE_LINK_V4: AKUZDataObject
	{
		#region Имена атрибутов
		/// <summary>
		/// These names key this.Fields and seed the StepStrings at the end of the class.
		/// pEhrRusUdggtnamt9 has the same text and type as in CDA_OPERATION_EQUIPMENT.
		/// </summary>
		public const string aCdaOperationDeviceLinkV4ID = "CdaOperationDeviceLinkV4ID";
		public const string pCdaSurOperationV4 = "CdaSurOperationV4";
		public const string pEhrRusUdggtnamt9 = "EhrRusUdggtnamt9";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Использованная аппаратура";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_OPERATION_DEVICE_LINK_V4";
		#endregion
		#region Конструкторы
		/// <summary>
		/// Uses the same entity name as _Entity, so both creation routes describe one entity.
		/// </summary>
		public 
		CDA_OPERATION_DEVICE_LINK_V4():
		base("AKUZ.CDA_OPERATION_DEVICE_LINK_V4")
		{
		}

		/// <summary>
		/// Конструктор для фабрик команд
		/// </summary>
		/// <param name="DataName">Имя раздела данных</param>
		protected
		CDA_OPERATION_DEVICE_LINK_V4(string DataName):
		base(DataName)
		{
		}
		

		/// <summary>
		/// Конструктор для объектов, создаруемых для условий работы WEB-клиента и ASP-прикладного сервера
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Раздел данных</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected
		CDA_OPERATION_DEVICE_LINK_V4(
			PriteTra.Description.IObjectDescription od, 
			Apartment apartment, 
			object pkValue):
		base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		/// <param name="info">Данные о сериализованном объекте</param>
		/// <param name="context">Контекст потоковой передачи</param>
		protected 
		CDA_OPERATION_DEVICE_LINK_V4(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context): 
		base(info, context)
		{
		}

		/// <summary>
		/// The framework builds instances through this override, so they come out as
		/// CDA_OPERATION_DEVICE_LINK_V4 and keep the given description, apartment and key.
		/// </summary>
		protected override BaseObject
		KernelGetObject(
			PriteTra.Description.IObjectDescription od,
			Apartment apartment, 
			object pkValue)
		{
			return new CDA_OPERATION_DEVICE_LINK_V4(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject
		KernelGetObject()
		{
			// The copy keeps this instance's DataName.
			return new CDA_OPERATION_DEVICE_LINK_V4(this.DataName);
		}

		
		#endregion
		#region Поля
		
		/// <summary>
		/// Идентификатор сегмента CDA
		/// </summary>
		public GuidField CdaOperationDeviceLinkV4ID
		{
			get
			{
				return (GuidField)this.Fields[aCdaOperationDeviceLinkV4ID];
			}
		}

		/// <summary>
		/// Хирургическая операция [participant]
		/// </summary>
		public CDA_SUR_OPERATION_V4 CdaSurOperationV4
		{
			get
			{
				// Null passes through as null. A value of another type fails this cast.
				return (CDA_SUR_OPERATION_V4)this.Fields[pCdaSurOperationV4].Value;
			}
			set
			{
				this.Fields[pCdaSurOperationV4].Value = value;
			}
		}

		/// <summary>
		/// Федеральный справочник «Использованная аппаратура (v139)»  (1.2.643.5.1.13.13.11.1481) [participantRole/playingDevice]
		/// </summary>
		public global::EHR.Entities.EHR_RUS_UDGGTNAMT9 EhrRusUdggtnamt9
		{
			get
			{
				return (global::EHR.Entities.EHR_RUS_UDGGTNAMT9)this.Fields[pEhrRusUdggtnamt9].Value;
			}
			set
			{
				this.Fields[pEhrRusUdggtnamt9].Value = value;
			}
		}

		#endregion

		/// <summary>
		/// Создать экземпляр для записи
		/// </summary>
		/// <param name="apartment">Раздел данных</param>
		/// <param name="isNew">Режим создания экземпляра</param>
		public static CDA_OPERATION_DEVICE_LINK_V4
		GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the default section creates the record. Otherwise the given
			// apartment does.
			if (apartment == null)
			{
				return (CDA_OPERATION_DEVICE_LINK_V4)GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_OPERATION_DEVICE_LINK_V4)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Создать экземпляр для чтения
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Раздел данных</param>
		public static CDA_OPERATION_DEVICE_LINK_V4
		GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key, with the same apartment rule as the creating overload.
			if (apartment == null)
			{
				return (CDA_OPERATION_DEVICE_LINK_V4)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_OPERATION_DEVICE_LINK_V4)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// Аннотации разделов документа ЭМД
		/// </summary>
        public static readonly StepString siaCdaOperationDeviceLinkV4ID = new StepString(aCdaOperationDeviceLinkV4ID);
        /// <summary>
        /// These path steps are built from the name constants, so a rename must change both.
        /// </summary>
        public static readonly StepString sipCdaSurOperationV4 = new StepString(pCdaSurOperationV4);
        public static readonly StepString sipEhrRusUdggtnamt9 = new StepString(pEhrRusUdggtnamt9);

	}
}
