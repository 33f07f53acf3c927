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
		/// Данные о введении антирезус Ig
		/// </summary>
	[Serializable]
	public class PREGNANT_ANTI_RHESUS_IG : AKUZDataObject
	{
		#region Имена полей
				/// <summary>
		/// ID записи
		/// </summary>
		public const string aPregnantAntiRhesusIgID = "PregnantAntiRhesusIgID";	
				/// <summary>
		/// Дата - время введения анти-резус иммуноглобулина
		/// </summary>
		public const string aInjectionDate = "InjectionDate";	
				/// <summary>
		/// Признак учитывания данного введения в планировании
		/// </summary>
		public const string aIsCurrent = "IsCurrent";	
				/// <summary>
		/// Номер беременности
		/// </summary>
		public const string aPregnancyNumber = "PregnancyNumber";	
				/// <summary>
		/// Событие
		/// </summary>
		public const string pMotherhoodEvent = "MotherhoodEvent";
				/// <summary>
		/// Описание объекта
		/// </summary>
		new public const string ObjectDescription = "Данные о введении антирезус Ig";
				/// <summary>
		/// Имя объекта
		/// </summary>
		new public const string _Entity = "AKUZ.PREGNANT_ANTI_RHESUS_IG";
		
		#endregion

		#region Конструкторы
		
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public PREGNANT_ANTI_RHESUS_IG()
			: base(_Entity)
		{
		
		}
		
		/// <summary>
		/// Конструктор копирования
		/// </summary>
		protected PREGNANT_ANTI_RHESUS_IG(string DataName)
			: base(DataName)
		{
		
		}
		
		/// <summary>
		/// Used by KernelGetObject to bind the object to its description, apartment and primary
		/// key. It adds nothing beyond the base.
		/// </summary>
		protected PREGNANT_ANTI_RHESUS_IG(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Restores a serialized record. The runtime reaches it by reflection, so keep it even
		/// without direct callers.
		/// </summary>
		protected PREGNANT_ANTI_RHESUS_IG(SerializationInfo info, StreamingContext context)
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
			// Must return PREGNANT_ANTI_RHESUS_IG, because GetInstance casts the object it gets
			// back to this type.
			return new PREGNANT_ANTI_RHESUS_IG(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает локальный экземпляр сущности
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new PREGNANT_ANTI_RHESUS_IG(DataName);
		}
		
		#endregion
		
		#region Поля объекта

		/// <summary>
		/// ID записи
		/// </summary>
		public GuidField PregnantAntiRhesusIgID {
			get { return (GuidField)Fields[aPregnantAntiRhesusIgID]; }
		}
					/// <summary>
		/// Дата - время введения анти-резус иммуноглобулина
		/// </summary>
		public DateTimeField InjectionDate {
			get { return (DateTimeField)Fields[aInjectionDate]; }
		}
					/// <summary>
		/// Признак учитывания данного введения в планировании
		/// </summary>
		public BoolField IsCurrent {
			get { return (BoolField)Fields[aIsCurrent]; }
		}
					/// <summary>
		/// Номер беременности
		/// </summary>
		public IntField PregnancyNumber {
			get { return (IntField)Fields[aPregnancyNumber]; }
		}
					/// <summary>
		/// Событие
		/// </summary>
		public MOTHERHOOD_EVENT MotherhoodEvent {
			// The event is a linked object. Reads and writes go straight through the field's
			// Value, with no checks in this class.
			get { return (MOTHERHOOD_EVENT)Fields[pMotherhoodEvent].Value; }
			set { Fields[pMotherhoodEvent].Value = value; }
		}
					
		#endregion
		
		#region Объекты прикладных типов
		
		/// <summary>
		/// isNew is passed through unchanged. A null apartment means the global BaseObject registry
		/// is used instead of an apartment scope.
		/// </summary>
		public static PREGNANT_ANTI_RHESUS_IG GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null) {
				return (PREGNANT_ANTI_RHESUS_IG)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);			
			} else {
				return (PREGNANT_ANTI_RHESUS_IG)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		/// <summary>
		/// Key lookup. The result is cast directly, so an object of another type stored under this
		/// entity name would throw InvalidCastException.
		/// </summary>
		public static PREGNANT_ANTI_RHESUS_IG GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null) {
				return (PREGNANT_ANTI_RHESUS_IG)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (PREGNANT_ANTI_RHESUS_IG)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion
		
		#region Методы объекта
		
		/// <summary>
		/// Sets IsCurrent to false before calling base.Initialize. The flag that counts an
		/// injection in planning therefore starts off, and any value the base assigns to it wins.
		/// </summary>
		protected override void Initialize()
		{
			IsCurrent.Value = false;
			base.Initialize();
		}
		
		#endregion
		
		#region Шаги для выражений
				/// <summary>
		/// ID записи
		/// </summary>
		public static readonly StepString siaPregnantAntiRhesusIgID = new StepString("PregnantAntiRhesusIgID");		
				/// <summary>
		/// Дата - время введения анти-резус иммуноглобулина
		/// </summary>
		public static readonly StepString siaInjectionDate = new StepString("InjectionDate");		
				/// <summary>
		/// Признак учитывания данного введения в планировании
		/// </summary>
		public static readonly StepString siaIsCurrent = new StepString("IsCurrent");		
				/// <summary>
		/// Номер беременности
		/// </summary>
		public static readonly StepString siaPregnancyNumber = new StepString("PregnancyNumber");		
				/// <summary>
		/// Событие
		/// </summary>
		public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");			
		#endregion
	}
}
