using System;
using System.Collections.Generic;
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
	/// Сведения о посещении (Версия 4)
	/// </summary>
	/// <remarks>Универсальный источник агрегации для структуры представления амбулаторно-поликлинических данных - ФЭР: CDA</remarks>
	[Serializable]
	public class CDA_AMBSV_VISIT_V4 : AKUZDataObject
	{
		#region объявление констант
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "CdaAmbsvVisitV4ID"
		/// </summary>
		public const string aCdaAmbsvVisitV4ID = "CdaAmbsvVisitV4ID";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "BeginDate"
		/// </summary>
		public const string aBeginDate = "BeginDate";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "EndDate"
		/// </summary>
		public const string aEndDate = "EndDate";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "Complaints"
		/// </summary>
		public const string aComplaints = "Complaints";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "ObjectiveData"
		/// </summary>
		public const string aObjectiveData = "ObjectiveData";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "Conclusion"
		/// </summary>
		public const string aConclusion = "Conclusion";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "Recommendations"
		/// </summary>
		public const string aRecommendations = "Recommendations";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "CdaSectionAmbsvInfoV4"
		/// </summary>
		public const string pCdaSectionAmbsvInfoV4 = "CdaSectionAmbsvInfoV4";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "Post"
		/// </summary>
		public const string pPost = "Post";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "EhrRusT2IA7UQPSP"
		/// </summary>
		public const string pEhrRusT2IA7UQPSP = "EhrRusT2IA7UQPSP";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "EhrMkbMain"
		/// </summary>
		public const string pEhrMkbMain = "EhrMkbMain";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "EhrMkbExternal"
		/// </summary>
		public const string pEhrMkbExternal = "EhrMkbExternal";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "CdaAmbsvVisitComplications"
		/// </summary>
		public const string cCdaAmbsvVisitComplications = "CdaAmbsvVisitComplications";
		/// <summary>
		/// ObjectDescription - описание сущности
		/// </summary>
		public const string ObjectDescription = "Сведения о посещении (Версия 4)";
		/// <summary>
		/// Entity - фактическое имя сущности был AKUZ.CDA_AMBSV_VISIT_V4
		/// </summary>
		public const string _Entity = "AKUZ.CDA_AMBSV_VISIT_V4";
		#endregion
		#region конструкторы
		/// <summary>
		/// Конструктор создания сущности CDA_AMBSV_VISIT_V4
		/// Конструктор создания сущности CDA_AMBSV_VISIT_V4
		/// </summary>
		public CDA_AMBSV_VISIT_V4() : base("AKUZ.CDA_AMBSV_VISIT_V4")
		{
		}
		/// <summary>
		/// Конструктор наследников создания сущности CDA_AMBSV_VISIT_V4
		/// </summary>
		protected CDA_AMBSV_VISIT_V4(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		/// конструктор для создания сущности CDA_AMBSV_VISIT_V4 по его первичному ключу
		/// конструктор для создания сущности CDA_AMBSV_VISIT_V4 по его первичному ключу
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Менеджер коллекции сущностей</param>
		/// <param name="pkValue">значение первичного ключа</param>
		protected CDA_AMBSV_VISIT_V4(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Создания экземпляра сущности для сериализации. 
		/// Служит только для сериализации объекта может использоваться только при работе приложения через Remoting. 
		/// </summary>
		/// <param name="info">sterializ info</param>
		/// <param name="context">streaming context</param>
		protected CDA_AMBSV_VISIT_V4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// Every object the framework materialises for a primary key comes from here. Returning
			// anything other than CDA_AMBSV_VISIT_V4 would make the typed casts in GetInstance and
			// in child properties such as CDA_AMBSV_VISIT_COMPLICATION.CdaAmbsvVisitV4 throw.
			return new CDA_AMBSV_VISIT_V4(od, apartment, pkValue);
		}
		/// <summary>
		/// то же что и выше
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Carries this object's DataName rather than _Entity, so an instance built by the
			// inheritors' constructor yields new objects under the same entity name.
			return new CDA_AMBSV_VISIT_V4(DataName);
		}
		#endregion
		#region Поля

		/// <summary>
		/// Номер записи CDA_AMBSV_VISIT_V4
		/// не может содержать неопределенное значение
		/// </summary>
	    public GuidField CdaAmbsvVisitV4ID   { get { return (GuidField)Fields[aCdaAmbsvVisitV4ID]; } }
		/// <summary>
		/// Дата и время начала посещения создается клиентом
		/// </summary>
	    public DateTimeField BeginDate   { get { return (DateTimeField)Fields[aBeginDate]; } }
		/// <summary>
		/// Дата и время завершения посещения создается клиентом
		/// </summary>
	    public DateTimeField EndDate   { get { return (DateTimeField)Fields[aEndDate]; } }
		/// <summary>
		/// Жалобы создается клиентом
		/// </summary>
	    public StringField Complaints   { get { return (StringField)Fields[aComplaints]; } }
		/// <summary>
		/// Объективные данные создается клиентом
		/// </summary>
	    public StringField ObjectiveData   { get { return (StringField)Fields[aObjectiveData]; } }
		/// <summary>
		/// Описание клинического диагноза создается клиентом
		/// </summary>
	    public StringField Conclusion   { get { return (StringField)Fields[aConclusion]; } }
		/// <summary>
		/// Рекомендации создается клиентом
		/// </summary>
	    public StringField Recommendations   { get { return (StringField)Fields[aRecommendations]; } }


		/// <summary>
		/// Сведения о структурированной части посещения врачом (амбулаторно)
		/// Родительской является сущность типа CDA_SECTION_AMBSV_INFO_V4. 
		/// Свойство называется CdaSectionAmbsvInfoV4. 
		/// Свойство обязательно для заполнения, так как определяет внешний ключ сущности. 
		/// Тип связи - ассоциация по значению, 
		/// Тип отношения - существование.
		/// </summary>
	    public CDA_SECTION_AMBSV_INFO_V4 CdaSectionAmbsvInfoV4   { 
			get { 
				// The explicit cast returns null for a null Value and throws InvalidCastException
				// for an object of another type. The key pCdaSectionAmbsvInfoV4 must match the
				// description's field name, and sipCdaSectionAmbsvInfoV4 repeats the literal.
				return (CDA_SECTION_AMBSV_INFO_V4)Fields[pCdaSectionAmbsvInfoV4].Value; 
			} 
			set {
				// The upcast to BaseObject cannot fail, and null is stored unchanged. This setter
				// does not enforce the foreign-key requirement described in the summary.
				Fields[pCdaSectionAmbsvInfoV4].Value = (BaseObject)value;
            } 
		}

		/// <summary>
		/// Должность специалиста
		/// не принимает неопределенное значение
		/// </summary>
	    public POST Post   { 
			get { 
				// POST is referenced without a namespace prefix, unlike the EHR.Entities types
				// below, so it must resolve through this file's usings or this namespace. A null
				// Value casts to null; another type throws.
				return (POST)Fields[pPost].Value; 
			} 
			set {
				// Null is stored as-is here, and the non-null rule in the summary is not checked
				// by this setter.
				Fields[pPost].Value = (BaseObject)value;
            } 
		}

		/// <summary>
		/// Основание для получения медицинской помощи
		/// Поставляемая сущность. Родительской является поставляемая сущность типа EHR_RUS_T2IA7UQPSP. 
		/// Свойство называется EhrRusT2IA7UQPSP. 
		/// Свойство имеет значение только при модели интеграционного взаимодействия ИЭМК, в иных моделях свойство не устанавливается.
		/// В нотации UML данный тип связи обозначается как Association
		/// </summary>
	    public EHR.Entities.EHR_RUS_T2IA7UQPSP EhrRusT2IA7UQPSP   { 
			get { 
				// The explicit cast passes null through and throws for any type other than
				// EHR_RUS_T2IA7UQPSP.
				return (EHR.Entities.EHR_RUS_T2IA7UQPSP)Fields[pEhrRusT2IA7UQPSP].Value; 
			} 
			set {
				// The upcast never fails, and null is stored unchanged.
				Fields[pEhrRusT2IA7UQPSP].Value = (BaseObject)value;
            } 
		}

		/// <summary>
		/// Основной код диагноза по Международной статистической классификации болезней та проблем, связанных со здоровьем (МКБ-Х)
		/// Поставляемая сущность. Родительской является поставляемая сущность типа EHR_RUS_MKB308. 
		/// Свойство называется EhrMkbMain. 
		/// Свойство имеет значение только при модели интеграционного взаимодействия ИЭМК, в иных моделях свойство не устанавливается.
		/// В нотации UML данный тип связи обозначается как Association
		/// </summary>
	    public EHR.Entities.EHR_RUS_MKB308 EhrMkbMain   { 
			get { 
				// EhrMkbMain and EhrMkbExternal both hold EHR_RUS_MKB308, so the type does not
				// tell them apart; only the field keys pEhrMkbMain and pEhrMkbExternal do.
				// Swapping these constants would silently swap the main diagnosis and the external
				// cause.
				return (EHR.Entities.EHR_RUS_MKB308)Fields[pEhrMkbMain].Value; 
			} 
			set {
				// Accepts any EHR_RUS_MKB308 or null. Nothing here stops the same reference-book
				// entry from being assigned to both EhrMkbMain and EhrMkbExternal.
				Fields[pEhrMkbMain].Value = (BaseObject)value;
            } 
		}

		/// <summary>
		/// Внешняя причина заболевания, травмы или иного состояния по Международной статистической классификации болезней та проблем, связанных со здоровьем (МКБ-Х)
		/// Поставляемая сущность. Родительской является поставляемая сущность типа EHR_RUS_MKB308. 
		/// Свойство называется EhrMkbExternal. 
		/// Свойство имеет значение только при модели интеграционного взаимодействия ИЭМК, в иных моделях свойство не устанавливается.
		/// В нотации UML данный тип связи обозначается как Association
		/// </summary>
	    public EHR.Entities.EHR_RUS_MKB308 EhrMkbExternal   { 
			get { 
				// Reads the external-cause slot by its own key; see EhrMkbMain for why these keys
				// must not be swapped. A null Value casts to null, and another type throws.
				return (EHR.Entities.EHR_RUS_MKB308)Fields[pEhrMkbExternal].Value; 
			} 
			set {
				// The upcast never fails, and null is stored unchanged.
				Fields[pEhrMkbExternal].Value = (BaseObject)value;
            } 
		}

		/// <summary>
		/// Список элементов дочерних для сущности CDA_AMBSV_VISIT_COMPLICATION
		/// Ссылка на Child List CdaAmbsvVisitComplications
		/// </summary>
	    public ChildList CdaAmbsvVisitComplications   { get { return (ChildList)Fields[cCdaAmbsvVisitComplications]; } }
	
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
		public static CDA_AMBSV_VISIT_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the inherited static GetInstance, otherwise the given
			// apartment. A call with no arguments or with a bool argument resolves here with isNew
			// defaulting to true, never to the key lookup.
			return (CDA_AMBSV_VISIT_V4)(apartment == null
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
		public static CDA_AMBSV_VISIT_V4 GetInstance(object primaryKey, Apartment apartment = null) 
		{
			// Uses the same apartment fallback. A key typed as bool would bind to the isNew
			// overload, so pass keys as object. The cast throws if the object returned for _Entity
			// is not CDA_AMBSV_VISIT_V4.
			return (CDA_AMBSV_VISIT_V4)(apartment == null
					? GetInstance(_Entity, primaryKey)
					: apartment.GetInstance(_Entity, primaryKey));
		} 
		
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_V4.CdaAmbsvVisitV4ID
		/// (см. описание свойства CdaAmbsvVisitV4ID)
		/// </summary>
		public static readonly StepString siaCdaAmbsvVisitV4ID = new StepString("CdaAmbsvVisitV4ID");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_V4.BeginDate
		/// (см. описание свойства BeginDate)
		/// </summary>
		public static readonly StepString siaBeginDate = new StepString("BeginDate");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_V4.EndDate
		/// (см. описание свойства EndDate)
		/// </summary>
		public static readonly StepString siaEndDate = new StepString("EndDate");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_V4.Complaints
		/// (см. описание свойства Complaints)
		/// </summary>
		public static readonly StepString siaComplaints = new StepString("Complaints");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_V4.ObjectiveData
		/// (см. описание свойства ObjectiveData)
		/// </summary>
		public static readonly StepString siaObjectiveData = new StepString("ObjectiveData");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_V4.Conclusion
		/// (см. описание свойства Conclusion)
		/// </summary>
		public static readonly StepString siaConclusion = new StepString("Conclusion");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_V4.Recommendations
		/// (см. описание свойства Recommendations)
		/// </summary>
		public static readonly StepString siaRecommendations = new StepString("Recommendations");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_V4.CdaSectionAmbsvInfoV4
		/// (см. описание свойства CdaSectionAmbsvInfoV4)
		/// </summary>
		public static readonly StepString sipCdaSectionAmbsvInfoV4 = new StepString("CdaSectionAmbsvInfoV4");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_V4.Post
		/// (см. описание свойства Post)
		/// </summary>
		public static readonly StepString sipPost = new StepString("Post");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_V4.EhrRusT2IA7UQPSP
		/// (см. описание свойства EhrRusT2IA7UQPSP)
		/// </summary>
		public static readonly StepString sipEhrRusT2IA7UQPSP = new StepString("EhrRusT2IA7UQPSP");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_V4.EhrMkbMain
		/// (см. описание свойства EhrMkbMain)
		/// </summary>
		public static readonly StepString sipEhrMkbMain = new StepString("EhrMkbMain");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_V4.EhrMkbExternal
		/// (см. описание свойства EhrMkbExternal)
		/// </summary>
		public static readonly StepString sipEhrMkbExternal = new StepString("EhrMkbExternal");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBSV_VISIT_V4.CdaAmbsvVisitComplications
		/// (см. описание свойства CdaAmbsvVisitComplications)
		/// </summary>
		public static readonly StepString sicCdaAmbsvVisitComplications = new StepString("CdaAmbsvVisitComplications");

		#endregion
	}
}
