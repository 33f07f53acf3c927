using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;
namespace AKUZ.Entities
{
		/// <summary>
		/// Медицинские записи беременной
		/// </summary>
	[Serializable]
	public class PREGNANT_RECORD : AKUZDataObject
	{
		#region Имена полей
				/// <summary>
		/// ID записи
		/// </summary>
		public const string aPregnantRecordID = "PregnantRecordID";	
				/// <summary>
		/// Дата заполнения записи
		/// </summary>
		public const string aRecordDate = "RecordDate";	
				/// <summary>
		/// Триместр
		/// </summary>
		public const string aTrimestr = "Trimestr";	
				/// <summary>
		/// Срок гестации
		/// </summary>
		public const string aGestationalAge = "GestationalAge";	
				/// <summary>
		/// Событие
		/// </summary>
		public const string pMotherhoodEvent = "MotherhoodEvent";
				/// <summary>
		/// Описание объекта
		/// </summary>
		new public const string ObjectDescription = "Медицинские записи беременной";
				/// <summary>
		/// Имя объекта
		/// </summary>
		new public const string _Entity = "AKUZ.PREGNANT_RECORD";
		
		#endregion

		#region Конструкторы
		
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public PREGNANT_RECORD()
			: base(_Entity)
		{
		
		}
		
		/// <summary>
		/// Конструктор копирования
		/// </summary>
		protected PREGNANT_RECORD(string DataName)
			: base(DataName)
		{
		
		}
		
		/// <summary>
		/// PREGNANT_DIAGNOSTIC_EXAMINATION's constructor forwards here as well. Nothing is added
		/// beyond the base.
		/// </summary>
		protected PREGNANT_RECORD(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. Subclasses chain to it, so removing it breaks their
		/// deserialization too.
		/// </summary>
		protected PREGNANT_RECORD(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		
		}
		
		/// <summary>
		/// Возвращает объект сущности. Используется для получения единственного экземпляра объекта из последовательности объектов OBJECT_US
		/// </summary>
		/// <param name="od">Описание объекта, по которому создается БЕ-объект</param>
		/// <param name="apartment">Раздел, в зоне видимости которого находится БЕ-объект</param>
		/// <param name="pkValue">Значения ПК</param>
		/// <returns>Возвращает объект сущности</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Subclasses must override both KernelGetObject methods. Otherwise objects created for
			// them come back as plain PREGNANT_RECORD.
			return new PREGNANT_RECORD(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает локальный экземпляр сущности
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new PREGNANT_RECORD(DataName);
		}
		
		#endregion
		
		#region Поля объекта

		/// <summary>
		/// ID записи
		/// </summary>
		public GuidField PregnantRecordID {
			get { return (GuidField)Fields[aPregnantRecordID]; }
		}
					/// <summary>
		/// Дата заполнения записи
		/// </summary>
		public DateTimeField RecordDate {
			get { return (DateTimeField)Fields[aRecordDate]; }
		}
					/// <summary>
		/// Событие
		/// </summary>
		public MOTHERHOOD_EVENT MotherhoodEvent {
			get { return (MOTHERHOOD_EVENT)Fields[pMotherhoodEvent].Value; }
			set { Fields[pMotherhoodEvent].Value = value; }
		}
					
		#endregion
		
		#region Объекты прикладных типов
		
		/// <summary>
		/// Returns a plain PREGNANT_RECORD. Subclasses hide this with their own GetInstance, which
		/// uses their own _Entity.
		/// </summary>
		public static PREGNANT_RECORD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null) {
				return (PREGNANT_RECORD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);			
			} else {
				return (PREGNANT_RECORD)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		public static PREGNANT_RECORD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null) {
				return (PREGNANT_RECORD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (PREGNANT_RECORD)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion
	
		#region Методы
		
		/// <summary>
		/// Keeps every error from the base validation and adds a required-field message for
		/// RecordDate when the check below fails.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection coll = base.InternalValidate(context);
			
			if (RecordDate == null) {
				// The error is keyed by siaRecordDate, so that step string must match the
				// RecordDate field name.
				coll[this, siaRecordDate] = "Обязательное поле";
			}
			
			return coll;
		}
		
		/// <summary>
		/// Reports RecordDate as required only when the context is a ValidationContext. For any
		/// other required-attribute context the base list is returned unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection coll = base.GetRequiredAttributes(context); 
			
			// The test is by type, so a subclass of ValidationContext also gets RecordDate added.
			if (context is ValidationContext) {
				coll.Add(siaRecordDate);
			}

			return coll;
		}

		#endregion
		#region Шаги для выражений
				/// <summary>
		/// ID записи
		/// </summary>
		public static readonly StepString siaPregnantRecordID = new StepString("PregnantRecordID");		
				/// <summary>
		/// Дата заполнения записи
		/// </summary>
		public static readonly StepString siaRecordDate = new StepString("RecordDate");		
				/// <summary>
		/// Триместр
		/// </summary>
		public static readonly StepString siaTrimestr = new StepString("Trimestr");		
				/// <summary>
		/// Срок гестации
		/// </summary>
		public static readonly StepString siaGestationalAge = new StepString("GestationalAge");		
				/// <summary>
		/// Событие
		/// </summary>
		public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");			
		#endregion
	}
}
