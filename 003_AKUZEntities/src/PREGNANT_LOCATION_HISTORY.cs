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
		/// Нахождение беременной в других МО 
		/// </summary>
	[Serializable]
	public class PREGNANT_LOCATION_HISTORY : AKUZDataObject
	{
		#region Имена полей
				/// <summary>
		/// ID записи
		/// </summary>
		public const string aPregnantLocationHistoryID = "PregnantLocationHistoryID";	
				/// <summary>
		/// Описание состояния
		/// </summary>
		public const string aDescr = "Descr";	
				/// <summary>
		/// Код по МКБ состояния
		/// </summary>
		public const string aMKBCode = "MKBCode";	
				/// <summary>
		/// Диагноз по МКБ
		/// </summary>
		public const string aDiagnosis = "Diagnosis";	
				/// <summary>
		/// Дата начала состояния
		/// </summary>
		public const string aDateBegin = "DateBegin";	
				/// <summary>
		/// Дата окончания состояния 
		/// </summary>
		public const string aDateEnd = "DateEnd";
				/// <summary>
		/// Тип места нахождения
		/// </summary>
		public const string chPlaceType = "PlaceType";
				/// <summary>
		/// Событие
		/// </summary>
		public const string pMotherhoodEvent = "MotherhoodEvent";	
				/// <summary>
		/// Учреждение
		/// </summary>
		public const string pLpuMain = "LpuMain";
				/// <summary>
		/// Описание объекта
		/// </summary>
		new public const string ObjectDescription = "Нахождение беременной в других МО ";
				/// <summary>
		/// Имя объекта
		/// </summary>
		new public const string _Entity = "AKUZ.PREGNANT_LOCATION_HISTORY";
		
		#endregion

		#region Конструкторы
		
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public PREGNANT_LOCATION_HISTORY()
			: base(_Entity)
		{
		
		}
		
		/// <summary>
		/// Конструктор копирования
		/// </summary>
		protected PREGNANT_LOCATION_HISTORY(string DataName)
			: base(DataName)
		{
		
		}
		
		/// <summary>
		/// Binds the object to its description, apartment and primary key for KernelGetObject.
		/// Nothing is added beyond the base.
		/// </summary>
		protected PREGNANT_LOCATION_HISTORY(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Needed by the runtime to restore a serialized record. It just forwards to the base.
		/// </summary>
		protected PREGNANT_LOCATION_HISTORY(SerializationInfo info, StreamingContext context)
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
			// Returns this concrete type, which the casts in both GetInstance overloads rely on.
			return new PREGNANT_LOCATION_HISTORY(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает локальный экземпляр сущности
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Creates a local instance under the same DataName as this one.
			return new PREGNANT_LOCATION_HISTORY(DataName);
		}
		
		#endregion
		
		#region Поля объекта

		/// <summary>
		/// ID записи
		/// </summary>
		public GuidField PregnantLocationHistoryID {
			get { return (GuidField)Fields[aPregnantLocationHistoryID]; }
		}
					/// <summary>
		/// Описание состояния
		/// </summary>
		public StringField Descr {
			get { return (StringField)Fields[aDescr]; }
		}
					/// <summary>
		/// Код по МКБ состояния
		/// </summary>
		public StringField MKBCode {
			// MKBCode and Diagnosis are independent strings. Nothing in this class keeps them
			// consistent with each other.
			get { return (StringField)Fields[aMKBCode]; }
		}
					/// <summary>
		/// Диагноз по МКБ
		/// </summary>
		public StringField Diagnosis {
			get { return (StringField)Fields[aDiagnosis]; }
		}
					/// <summary>
		/// Дата начала состояния
		/// </summary>
		public DateTimeField DateBegin {
			get { return (DateTimeField)Fields[aDateBegin]; }
		}
					/// <summary>
		/// Дата окончания состояния 
		/// </summary>
		public DateTimeField DateEnd {
			get { return (DateTimeField)Fields[aDateEnd]; }
		}
			/// <summary>
		/// Тип места нахождения
		/// </summary>
		public ChoiceField PlaceType {
			// Holds a choice value. The codes defined for it are in _PlaceType below.
			get { return (ChoiceField)Fields[chPlaceType]; }
		}
			/// <summary>
		/// Событие
		/// </summary>
		public MOTHERHOOD_EVENT MotherhoodEvent {
			// Ties the stay to its maternity event. It is stored as a linked object through the
			// field's Value.
			get { return (MOTHERHOOD_EVENT)Fields[pMotherhoodEvent].Value; }
			set { Fields[pMotherhoodEvent].Value = value; }
		}
					/// <summary>
		/// Учреждение
		/// </summary>
		public LPU_MAIN LpuMain {
			// The institution is a separate LPU_MAIN link, independent of MotherhoodEvent.
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
					
		#endregion
		
		#region Объекты прикладных типов
		
		/// <summary>
		/// With apartment null the global BaseObject registry creates the object; otherwise the
		/// apartment does, keeping it in that scope.
		/// </summary>
		public static PREGNANT_LOCATION_HISTORY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null) {
				return (PREGNANT_LOCATION_HISTORY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);			
			} else {
				return (PREGNANT_LOCATION_HISTORY)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		/// <summary>
		/// Fetches by primary key using the same apartment-or-global choice. A result of another
		/// type under this entity name makes the cast throw.
		/// </summary>
		public static PREGNANT_LOCATION_HISTORY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null) {
				return (PREGNANT_LOCATION_HISTORY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (PREGNANT_LOCATION_HISTORY)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion

		#region Справочники значений полей
		
		/// <summary>
		/// Тип места нахождения
		/// </summary>
		public static class _PlaceType {
				/// <summary>
				/// These are the only PlaceType codes listed here. Compare PlaceType against these
				/// constants rather than bare literals, so any change stays in one place.
				/// </summary>
				public const int _0 = 0;
				public const int _1 = 1;
		}
		
		#endregion	
		#region Шаги для выражений
				/// <summary>
		/// ID записи
		/// </summary>
		public static readonly StepString siaPregnantLocationHistoryID = new StepString("PregnantLocationHistoryID");		
				/// <summary>
		/// Описание состояния
		/// </summary>
		public static readonly StepString siaDescr = new StepString("Descr");		
				/// <summary>
		/// Код по МКБ состояния
		/// </summary>
		public static readonly StepString siaMKBCode = new StepString("MKBCode");		
				/// <summary>
		/// Диагноз по МКБ
		/// </summary>
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");		
				/// <summary>
		/// Дата начала состояния
		/// </summary>
		public static readonly StepString siaDateBegin = new StepString("DateBegin");		
				/// <summary>
		/// Дата окончания состояния 
		/// </summary>
		public static readonly StepString siaDateEnd = new StepString("DateEnd");		
				/// <summary>
		/// Тип места нахождения
		/// </summary>
		public static readonly StepString sichPlaceType = new StepString("PlaceType");		
				/// <summary>
		/// Событие
		/// </summary>
		public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");		
				/// <summary>
		/// Учреждение
		/// </summary>
		public static readonly StepString sipLpuMain = new StepString("LpuMain");			
		#endregion
	}
}
