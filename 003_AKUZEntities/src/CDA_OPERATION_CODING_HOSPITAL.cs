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
	/// Кодирование операции по справочнику хирургических операций, проводимых в стационаре
	/// </summary>
	[Serializable]
	public class CDA_OPERATION_CODING_HOSPITAL: AKUZDataObject
	{
		#region Имена атрибутов
		/// <summary>
		/// These names key this.Fields and seed the StepStrings at the end of the class.
		/// pCdaDataPlannedTreatment3 has the same text in CDA_OPERATION_CODING_FHSO.
		/// </summary>
		public const string aCdaOperationCodingHospitalID = "CdaOperationCodingHospitalID";
		public const string pCdaDataPlannedTreatment3 = "CdaDataPlannedTreatment3";
		public const string pEhrRusC32006 = "EhrRusC32006";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Кодирование операции по справочнику хирургических операций, проводимых в стационаре";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_OPERATION_CODING_HOSPITAL";
		#endregion
		#region Конструкторы
		/// <summary>
		/// Uses the same entity name as _Entity, so both creation routes describe one entity.
		/// </summary>
		public 
		CDA_OPERATION_CODING_HOSPITAL():
		base("AKUZ.CDA_OPERATION_CODING_HOSPITAL")
		{
		}

		/// <summary>
		/// Конструктор для фабрик команд
		/// </summary>
		/// <param name="DataName">Имя раздела данных</param>
		protected
		CDA_OPERATION_CODING_HOSPITAL(string DataName):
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
		CDA_OPERATION_CODING_HOSPITAL(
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
		CDA_OPERATION_CODING_HOSPITAL(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context): 
		base(info, context)
		{
		}

		/// <summary>
		/// The framework builds instances through this override, so they come out as
		/// CDA_OPERATION_CODING_HOSPITAL and keep the given description, apartment and key.
		/// </summary>
		protected override BaseObject
		KernelGetObject(
			PriteTra.Description.IObjectDescription od,
			Apartment apartment, 
			object pkValue)
		{
			return new CDA_OPERATION_CODING_HOSPITAL(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject
		KernelGetObject()
		{
			// The copy keeps this instance's DataName.
			return new CDA_OPERATION_CODING_HOSPITAL(this.DataName);
		}

		
		#endregion
		#region Поля
		
		/// <summary>
		/// Идентификатор сегмента CDA
		/// </summary>
		public GuidField CdaOperationCodingHospitalID
		{
			get
			{
				return (GuidField)this.Fields[aCdaOperationCodingHospitalID];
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
		/// Внешний справочник «Код и расшифровка кодирования операций (V143)» (1.2.643.5.1.13.13.11.1102) [value]
		/// </summary>
		public global::EHR.Entities.EHR_RUS_C32006 EhrRusC32006
		{
			get
			{
				return (global::EHR.Entities.EHR_RUS_C32006)this.Fields[pEhrRusC32006].Value;
			}
			set
			{
				this.Fields[pEhrRusC32006].Value = value;
			}
		}

		#endregion

		/// <summary>
		/// Создать экземпляр для записи
		/// </summary>
		/// <param name="apartment">Раздел данных</param>
		/// <param name="isNew">Режим создания экземпляра</param>
		public static CDA_OPERATION_CODING_HOSPITAL
		GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the default section creates the record. Otherwise the given
			// apartment does.
			if (apartment == null)
			{
				return (CDA_OPERATION_CODING_HOSPITAL)GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_OPERATION_CODING_HOSPITAL)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Создать экземпляр для чтения
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Раздел данных</param>
		public static CDA_OPERATION_CODING_HOSPITAL
		GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key, with the same apartment rule as the creating overload.
			if (apartment == null)
			{
				return (CDA_OPERATION_CODING_HOSPITAL)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_OPERATION_CODING_HOSPITAL)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// Аннотации разделов документа ЭМД
		/// </summary>
        public static readonly StepString siaCdaOperationCodingHospitalID = new StepString(aCdaOperationCodingHospitalID);
        /// <summary>
        /// These path steps are built from the name constants, so a rename must change both.
        /// </summary>
        public static readonly StepString sipCdaDataPlannedTreatment3 = new StepString(pCdaDataPlannedTreatment3);
        public static readonly StepString sipEhrRusC32006 = new StepString(pEhrRusC32006);

	}
}
