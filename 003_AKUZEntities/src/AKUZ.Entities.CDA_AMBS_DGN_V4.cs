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
	/// Кодирование диагноза эпикриза
	/// </summary>
	/// <remarks>Универсальный источник агрегации для структуры представления амбулаторно-поликлинических данных - ФЭР: CDA</remarks>
	[Serializable]
	public class CDA_AMBS_DGN_V4 : AKUZDataObject
	{
		#region объявление констант
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "CdaAmbsDgnV4ID"
		/// </summary>
		public const string aCdaAmbsDgnV4ID = "CdaAmbsDgnV4ID";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "CdaSectionEpicrisisAmbsInfoV4"
		/// </summary>
		public const string pCdaSectionEpicrisisAmbsInfoV4 = "CdaSectionEpicrisisAmbsInfoV4";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "EhrRusApke6ar2v5"
		/// </summary>
		public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "DiagnosisMkbLinkV4s"
		/// </summary>
		public const string cDiagnosisMkbLinkV4s = "DiagnosisMkbLinkV4s";
		/// <summary>
		/// ObjectDescription - описание сущности
		/// </summary>
		public const string ObjectDescription = "Кодирование диагноза эпикриза";
		/// <summary>
		/// Entity - фактическое имя сущности был AKUZ.CDA_AMBS_DGN_V4
		/// </summary>
		public const string _Entity = "AKUZ.CDA_AMBS_DGN_V4";
		#endregion
		#region конструкторы
		/// <summary>
		/// Конструктор создания сущности CDA_AMBS_DGN_V4
		/// Конструктор создания сущности CDA_AMBS_DGN_V4
		/// </summary>
		public CDA_AMBS_DGN_V4() : base("AKUZ.CDA_AMBS_DGN_V4")
		{
		}
		/// <summary>
		/// Конструктор наследников создания сущности CDA_AMBS_DGN_V4
		/// </summary>
		protected CDA_AMBS_DGN_V4(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		/// конструктор для создания сущности CDA_AMBS_DGN_V4 по его первичному ключу
		/// конструктор для создания сущности CDA_AMBS_DGN_V4 по его первичному ключу
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Менеджер коллекции сущностей</param>
		/// <param name="pkValue">значение первичного ключа</param>
		protected CDA_AMBS_DGN_V4(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Создания экземпляра сущности для сериализации. 
		/// Служит только для сериализации объекта может использоваться только при работе приложения через Remoting. 
		/// </summary>
		/// <param name="info">sterializ info</param>
		/// <param name="context">streaming context</param>
		protected CDA_AMBS_DGN_V4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// The framework materialises keyed rows only through this factory. Returning this
			// concrete type keeps the GetInstance casts and
			// CDA_AMBS_DGN_MKB_LINK_V4.AmbsEpicrisisDiagnosisV4 from throwing
			// InvalidCastException.
			return new CDA_AMBS_DGN_V4(od, apartment, pkValue);
		}
		/// <summary>
		/// то же что и выше
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Reuses this object's DataName, not _Entity, so objects created by a subclass under
			// another entity name keep that name.
			return new CDA_AMBS_DGN_V4(DataName);
		}
		#endregion
		#region Поля

		/// <summary>
		/// Номер записи CDA_AMBS_DGN_V4
		/// не может содержать неопределенное значение
		/// </summary>
	    public GuidField CdaAmbsDgnV4ID   { get { return (GuidField)Fields[aCdaAmbsDgnV4ID]; } }


		/// <summary>
		/// Сведения о структурированной части эпикриза (амбулаторно)
		/// Родительской является сущность типа CDA_SECTION_AMBS_INFO_V4. 
		/// Свойство называется CdaSectionEpicrisisAmbsInfoV4. 
		/// Свойство обязательно для заполнения, так как определяет внешний ключ сущности. 
		/// Тип связи - ассоциация по значению, 
		/// Тип отношения - существование.
		/// В нотации UML данный тип связи обозначается как DependencyByValue
		/// </summary>
	    public CDA_SECTION_AMBS_INFO_V4 CdaSectionEpicrisisAmbsInfoV4   { 
			get { 
				// The property name CdaSectionEpicrisisAmbsInfoV4 does not match its type
				// CDA_SECTION_AMBS_INFO_V4; the field is found only by the key string. A null
				// Value casts to null, and another type throws.
				return (CDA_SECTION_AMBS_INFO_V4)Fields[pCdaSectionEpicrisisAmbsInfoV4].Value; 
			} 
			set {
				// The upcast cannot fail, and null is stored as null. This setter does not check
				// the foreign-key requirement described in the summary.
				Fields[pCdaSectionEpicrisisAmbsInfoV4].Value = (BaseObject)value;
            } 
		}

		/// <summary>
		/// Основной диагноз 
		/// Поставляемая сущность. Родительской является поставляемая сущность типа EHR_RUS_APKE6AR2V5. 
		/// Свойство называется EhrRusApke6ar2v5. 
		/// Свойство имеет значение только при модели интеграционного взаимодействия ИЭМК, в иных моделях свойство не устанавливается.
		/// В нотации UML данный тип связи обозначается как Association
		/// </summary>
	    public EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5   { 
			get { 
				// The explicit cast passes a null Value through and throws for any type other than
				// EHR_RUS_APKE6AR2V5.
				return (EHR.Entities.EHR_RUS_APKE6AR2V5)Fields[pEhrRusApke6ar2v5].Value; 
			} 
			set {
				// The upcast never fails, and null is stored unchanged.
				Fields[pEhrRusApke6ar2v5].Value = (BaseObject)value;
            } 
		}

		/// <summary>
		/// Список элементов дочерних для сущности CDA_AMBS_DGN_MKB_LINK_V4
		/// Ссылка на Child List DiagnosisMkbLinkV4s
		/// </summary>
	    public ChildList DiagnosisMkbLinkV4s   { get { return (ChildList)Fields[cDiagnosisMkbLinkV4s]; } }
	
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
		public static CDA_AMBS_DGN_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the inherited static GetInstance, otherwise the given
			// apartment. A call with no arguments or with a bool argument binds here with isNew
			// defaulting to true.
			return (CDA_AMBS_DGN_V4)(apartment == null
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
		public static CDA_AMBS_DGN_V4 GetInstance(object primaryKey, Apartment apartment = null) 
		{
			// Uses the same fallback. A bool-typed key binds to the isNew overload instead, so
			// pass keys as object. The cast throws if the object returned for _Entity is not
			// CDA_AMBS_DGN_V4.
			return (CDA_AMBS_DGN_V4)(apartment == null
					? GetInstance(_Entity, primaryKey)
					: apartment.GetInstance(_Entity, primaryKey));
		} 
		
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBS_DGN_V4.CdaAmbsDgnV4ID
		/// (см. описание свойства CdaAmbsDgnV4ID)
		/// </summary>
		public static readonly StepString siaCdaAmbsDgnV4ID = new StepString("CdaAmbsDgnV4ID");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBS_DGN_V4.CdaSectionEpicrisisAmbsInfoV4
		/// (см. описание свойства CdaSectionEpicrisisAmbsInfoV4)
		/// </summary>
		public static readonly StepString sipCdaSectionEpicrisisAmbsInfoV4 = new StepString("CdaSectionEpicrisisAmbsInfoV4");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBS_DGN_V4.EhrRusApke6ar2v5
		/// (см. описание свойства EhrRusApke6ar2v5)
		/// </summary>
		public static readonly StepString sipEhrRusApke6ar2v5 = new StepString("EhrRusApke6ar2v5");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBS_DGN_V4.DiagnosisMkbLinkV4s
		/// (см. описание свойства DiagnosisMkbLinkV4s)
		/// </summary>
		public static readonly StepString sicDiagnosisMkbLinkV4s = new StepString("DiagnosisMkbLinkV4s");

		#endregion
	}
}
