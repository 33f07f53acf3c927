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
	///  Кодирование операции по Федеральному справочнику хирургических операций
	/// </summary>
	[Serializable]
	public class CDA_OPERATION_CODING_FHSO: AKUZDataObject
	{
		#region Имена атрибутов
		/// <summary>
		/// These names key this.Fields and seed the StepStrings at the end of the class.
		/// pCdaDataPlannedTreatment3 has the same text in CDA_OPERATION_CODING_HOSPITAL.
		/// </summary>
		public const string aCdaOperationCodingFhsoID = "CdaOperationCodingFhsoID";
		public const string pCdaDataPlannedTreatment3 = "CdaDataPlannedTreatment3";
		public const string pEhrRusE9KQBO3QN3 = "EhrRusE9KQBO3QN3";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Кодирование операции по Федеральному справочнику хирургических операций";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_OPERATION_CODING_FHSO";
		#endregion
		#region Конструкторы
		/// <summary>
		/// Uses the same entity name as _Entity, so both creation routes describe one entity.
		/// </summary>
		public 
		CDA_OPERATION_CODING_FHSO():
		base("AKUZ.CDA_OPERATION_CODING_FHSO")
		{
		}

		/// <summary>
		/// Конструктор для фабрик команд
		/// </summary>
		/// <param name="DataName">Имя раздела данных</param>
		protected
		CDA_OPERATION_CODING_FHSO(string DataName):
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
		CDA_OPERATION_CODING_FHSO(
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
		CDA_OPERATION_CODING_FHSO(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context): 
		base(info, context)
		{
		}

		/// <summary>
		/// The framework builds instances through this override, so they come out as
		/// CDA_OPERATION_CODING_FHSO and keep the given description, apartment and key.
		/// </summary>
		protected override BaseObject
		KernelGetObject(
			PriteTra.Description.IObjectDescription od,
			Apartment apartment, 
			object pkValue)
		{
			return new CDA_OPERATION_CODING_FHSO(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject
		KernelGetObject()
		{
			// The copy keeps this instance's DataName.
			return new CDA_OPERATION_CODING_FHSO(this.DataName);
		}

		
		#endregion
		#region Поля
		
		/// <summary>
		/// Идентификатор сегмента CDA
		/// </summary>
		public GuidField CdaOperationCodingFhsoID
		{
			get
			{
				return (GuidField)this.Fields[aCdaOperationCodingFhsoID];
			}
		}

		/// <summary>
		/// Причина отклонения от текущей госпитализации [performedTask/qualifier]
		/// </summary>
		public CDA_DATA_PLANNED_TREATMENT3 CdaDataPlannedTreatment3
		{
			get
			{
				// Null passes through as null. A value of another type fails this cast.
				return (CDA_DATA_PLANNED_TREATMENT3)this.Fields[pCdaDataPlannedTreatment3].Value;
			}
			set
			{
				this.Fields[pCdaDataPlannedTreatment3].Value = value;
			}
		}

		/// <summary>
		/// Федеральный справочник хирургических операций v008 Часть3 (1.2.643.5.1.13.13.11.1471) [value]
		/// </summary>
		public global::EHR.Entities.EHR_RUS_E9KQBO3QN3 EhrRusE9KQBO3QN3
		{
			get
			{
				return (global::EHR.Entities.EHR_RUS_E9KQBO3QN3)this.Fields[pEhrRusE9KQBO3QN3].Value;
			}
			set
			{
				this.Fields[pEhrRusE9KQBO3QN3].Value = value;
			}
		}

		#endregion

		/// <summary>
		/// Создать экземпляр для записи
		/// </summary>
		/// <param name="apartment">Раздел данных</param>
		/// <param name="isNew">Режим создания экземпляра</param>
		public static CDA_OPERATION_CODING_FHSO
		GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the default section creates the record. Otherwise the given
			// apartment does.
			if (apartment == null)
			{
				return (CDA_OPERATION_CODING_FHSO)GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_OPERATION_CODING_FHSO)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Создать экземпляр для чтения
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Раздел данных</param>
		public static CDA_OPERATION_CODING_FHSO
		GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key, with the same apartment rule as the creating overload.
			if (apartment == null)
			{
				return (CDA_OPERATION_CODING_FHSO)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_OPERATION_CODING_FHSO)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// Аннотации разделов документа ЭМД
		/// </summary>
        public static readonly StepString siaCdaOperationCodingFhsoID = new StepString(aCdaOperationCodingFhsoID);
        /// <summary>
        /// These path steps are built from the name constants, so a rename must change both.
        /// </summary>
        public static readonly StepString sipCdaDataPlannedTreatment3 = new StepString(pCdaDataPlannedTreatment3);
        public static readonly StepString sipEhrRusE9KQBO3QN3 = new StepString(pEhrRusE9KQBO3QN3);

	}
}
