using System;
using PriteTra.Common;
using System.Data.SqlClient;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сопутствующая патология предварительного диагноза
	/// </summary>
	/// <remarks>Универсальный источник агрегации для структуры представления амбулаторно-поликлинических данных - ФЭР: CDA</remarks>
	[Serializable]
	public class CDA_AMBSV_VISIT_COMPLICATION : AKUZDataObject
	{
		#region объявление констант
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "CdaAmbsvVisitComplicationID"
		/// </summary>
		public const string aCdaAmbsvVisitComplicationID = "CdaAmbsvVisitComplicationID";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "CdaAmbsvVisitV4"
		/// </summary>
		public const string pCdaAmbsvVisitV4 = "CdaAmbsvVisitV4";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "EhrRusMkb308"
		/// </summary>
		public const string pEhrRusMkb308 = "EhrRusMkb308";
		/// <summary>
		/// ObjectDescription - описание сущности
		/// </summary>
		public const string ObjectDescription = "Сопутствующая патология предварительного диагноза";
		/// <summary>
		/// Entity - фактическое имя сущности был AKUZ.CDA_AMBSV_VISIT_COMPLICATION
		/// </summary>
		public const string _Entity = "AKUZ.CDA_AMBSV_VISIT_COMPLICATION";
		#endregion
		#region конструкторы
		/// <summary>
		/// Конструктор создания сущности CDA_AMBSV_VISIT_COMPLICATION
		/// Конструктор создания сущности CDA_AMBSV_VISIT_COMPLICATION
		/// </summary>
		public CDA_AMBSV_VISIT_COMPLICATION() : base("AKUZ.CDA_AMBSV_VISIT_COMPLICATION")
		{
		}
		/// <summary>
		/// Конструктор наследников создания сущности CDA_AMBSV_VISIT_COMPLICATION
		/// </summary>
		protected CDA_AMBSV_VISIT_COMPLICATION(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		/// конструктор для создания сущности CDA_AMBSV_VISIT_COMPLICATION по его первичному ключу
		/// конструктор для создания сущности CDA_AMBSV_VISIT_COMPLICATION по его первичному ключу
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Менеджер коллекции сущностей</param>
		/// <param name="pkValue">значение первичного ключа</param>
		protected CDA_AMBSV_VISIT_COMPLICATION(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Создания экземпляра сущности для сериализации. 
		/// Служит только для сериализации объекта может использоваться только при работе приложения через Remoting. 
		/// </summary>
		/// <param name="info">sterializ info</param>
		/// <param name="context">streaming context</param>
		protected CDA_AMBSV_VISIT_COMPLICATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		/// <summary>
		/// создает экземпляр сущности для фрэймворка элементов данных. 
		/// (примечание. добавляет объект из этой функции в apartment по его первичному ключу, 
		/// для параллельной работы механизма загрузки данных и использования ссылочной целостности)
		/// создает экземпляр сущности для фрэймворка элементов данных.
		/// </summary>
		/// <param name="od">описание сущности</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Keyed loads go through this factory, so it must create this concrete type. The typed
			// casts in GetInstance and in CDA_AMBSV_VISIT_V4 code expect it.
			return new CDA_AMBSV_VISIT_COMPLICATION(od, apartment, pkValue);
		}
		/// <summary>
		/// то же что и выше
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Reuses this object's DataName, so a subclass registered under another entity name
			// keeps that name on new objects instead of falling back to _Entity.
			return new CDA_AMBSV_VISIT_COMPLICATION(DataName);
		}
		#endregion
		#region Поля

		/// <summary>
		/// Номер записи CDA_AMBSV_VISIT_COMPLICATION
		/// не может содержать неопределенное значение
		/// </summary>
	    public GuidField CdaAmbsvVisitComplicationID   { get { return (GuidField)Fields[aCdaAmbsvVisitComplicationID]; } }


		/// <summary>
		/// Сведения о посещении
		/// Родительской является сущность типа CDA_AMBSV_VISIT_V4. 
		/// Свойство называется CdaAmbsvVisitV4, обратное свойство в родительской сущности CdaAmbsvVisitComplications. 
		/// Свойство обязательно для заполнения, так как определяет внешний ключ сущности. 
		/// Тип связи - агрегация.
		/// В нотации UML данный тип связи обозначается как Aggregation
		/// </summary>
	    public CDA_AMBSV_VISIT_V4 CdaAmbsvVisitV4   { 
			get { 
				// This is the aggregation parent. The explicit cast passes a null Value through as
				// null and throws on an object of another type. The key must match the field name
				// in the entity description.
				return (CDA_AMBSV_VISIT_V4)Fields[pCdaAmbsvVisitV4].Value; 
			} 
			set {
				// A null value is stored as-is, and this setter does not enforce the foreign-key
				// requirement described in the summary.
				Fields[pCdaAmbsvVisitV4].Value = (BaseObject)value;
            } 
		}

		/// <summary>
		/// Сопутствующий дополнительный диагноз по Международной статистической классификации болезней та проблем, связанных со здоровьем (МКБ-Х)
		/// Поставляемая сущность. Родительской является поставляемая сущность типа EHR_RUS_MKB308. 
		/// Свойство называется EhrRusMkb308. 
		/// Свойство имеет значение только при модели интеграционного взаимодействия ИЭМК, в иных моделях свойство не устанавливается.
		/// В нотации UML данный тип связи обозначается как Association
		/// </summary>
	    public EHR.Entities.EHR_RUS_MKB308 EhrRusMkb308   { 
			get { 
				// The explicit cast lets a null Value through and throws InvalidCastException for
				// any type other than EHR_RUS_MKB308.
				return (EHR.Entities.EHR_RUS_MKB308)Fields[pEhrRusMkb308].Value; 
			} 
			set {
				// The upcast to BaseObject never fails, and null is stored as null.
				Fields[pEhrRusMkb308].Value = (BaseObject)value;
            } 
		}
	
		#endregion // of Fields
		#region Дополнительные функции класса

		/// <summary>
		/// Получить сущность. 
		/// Функция возвращает уже типизированную сущность.
		/// Функция всегда создает новый экземпляр объекта, никогда не использует ранее связанный объект
		/// </summary>
		/// <param name="isNew">параметр true - указывает что после создания объекта он будет находится в состояни Modified (Создан). Значение по умолчанию True</param>
		/// <param name="apartment">один из нескольких managers  карта в памяти для данной сущности - (по умолчанию GetInstance())</param>
		/// <returns>созданный экземпляр объекта</returns>
		public static CDA_AMBSV_VISIT_COMPLICATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the inherited static GetInstance. A call with no
			// arguments, or with a bool argument, resolves to this overload rather than the key
			// lookup.
			return (CDA_AMBSV_VISIT_COMPLICATION)(apartment == null
					? GetInstance(_Entity, isNew)
					: apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Получить сущность по первичному ключу
		/// Функция возвращает уже типизированную сущность.
		/// Функция создает новый экземпляр объекта только в том случае если объект не был создан ранее.
		/// </summary>
		/// <param name="primaryKey">первичный ключ</param>
		/// <param name="apartment">один из нескольких managers  карта в памяти для данной сущности - (по умолчанию GetInstance())</param>
		/// <returns>созданный экземпляр объекта</returns>
		public static CDA_AMBSV_VISIT_COMPLICATION GetInstance(object primaryKey, Apartment apartment = null) 
		{
			// Uses the same fallback. The cast throws if the object returned for _Entity is of
			// another type. A bool-typed key would bind to the isNew overload instead, so pass
			// keys as object.
			return (CDA_AMBSV_VISIT_COMPLICATION)(apartment == null
					? GetInstance(_Entity, primaryKey)
					: apartment.GetInstance(_Entity, primaryKey));
		} 
		
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_COMPLICATION.CdaAmbsvVisitComplicationID
		/// (см. описание свойства CdaAmbsvVisitComplicationID)
		/// </summary>
		public static readonly StepString siaCdaAmbsvVisitComplicationID = new StepString("CdaAmbsvVisitComplicationID");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_COMPLICATION.CdaAmbsvVisitV4
		/// (см. описание свойства CdaAmbsvVisitV4)
		/// </summary>
		public static readonly StepString sipCdaAmbsvVisitV4 = new StepString("CdaAmbsvVisitV4");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_COMPLICATION.EhrRusMkb308
		/// (см. описание свойства EhrRusMkb308)
		/// </summary>
		public static readonly StepString sipEhrRusMkb308 = new StepString("EhrRusMkb308");

		#endregion
	}
}
