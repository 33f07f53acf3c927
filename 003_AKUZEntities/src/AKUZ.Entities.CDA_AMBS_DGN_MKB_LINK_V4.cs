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
	/// Связка кодирования диагноза с нозологической единицей
	/// </summary>
	/// <remarks>Универсальный источник агрегации для структуры представления амбулаторно-поликлинических данных - ФЭР: CDA</remarks>
	[Serializable]
	public class CDA_AMBS_DGN_MKB_LINK_V4 : AKUZDataObject
	{
		#region объявление констант
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "CdaAmbsDgnMkbLinkV4ID"
		/// </summary>
		public const string aCdaAmbsDgnMkbLinkV4ID = "CdaAmbsDgnMkbLinkV4ID";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "Mkb308"
		/// </summary>
		public const string pMkb308 = "Mkb308";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "ReasonMkb308"
		/// </summary>
		public const string pReasonMkb308 = "ReasonMkb308";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "EhrRusSseh4ajhjn"
		/// </summary>
		public const string pEhrRusSseh4ajhjn = "EhrRusSseh4ajhjn";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "EhrRusPrk237"
		/// </summary>
		public const string pEhrRusPrk237 = "EhrRusPrk237";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "EhrRusPrk368"
		/// </summary>
		public const string pEhrRusPrk368 = "EhrRusPrk368";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "EhrRusC43004"
		/// </summary>
		public const string pEhrRusC43004 = "EhrRusC43004";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "AmbsEpicrisisDiagnosisV4"
		/// </summary>
		public const string pAmbsEpicrisisDiagnosisV4 = "AmbsEpicrisisDiagnosisV4";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "CdaMkbComplicationLinkV4s"
		/// </summary>
		public const string cCdaMkbComplicationLinkV4s = "CdaMkbComplicationLinkV4s";
		/// <summary>
		/// ObjectDescription - описание сущности
		/// </summary>
		public const string ObjectDescription = "Связка кодирования диагноза с нозологической единицей";
		/// <summary>
		/// Entity - фактическое имя сущности был AKUZ.CDA_AMBS_DGN_MKB_LINK_V4
		/// </summary>
		public const string _Entity = "AKUZ.CDA_AMBS_DGN_MKB_LINK_V4";
		#endregion
		#region конструкторы
		/// <summary>
		/// Конструктор создания сущности CDA_AMBS_DGN_MKB_LINK_V4
		/// Конструктор создания сущности CDA_AMBS_DGN_MKB_LINK_V4
		/// </summary>
		public CDA_AMBS_DGN_MKB_LINK_V4() : base("AKUZ.CDA_AMBS_DGN_MKB_LINK_V4")
		{
		}
		/// <summary>
		/// Конструктор наследников создания сущности CDA_AMBS_DGN_MKB_LINK_V4
		/// </summary>
		protected CDA_AMBS_DGN_MKB_LINK_V4(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		/// конструктор для создания сущности CDA_AMBS_DGN_MKB_LINK_V4 по его первичному ключу
		/// конструктор для создания сущности CDA_AMBS_DGN_MKB_LINK_V4 по его первичному ключу
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Менеджер коллекции сущностей</param>
		/// <param name="pkValue">значение первичного ключа</param>
		protected CDA_AMBS_DGN_MKB_LINK_V4(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Создания экземпляра сущности для сериализации. 
		/// Служит только для сериализации объекта может использоваться только при работе приложения через Remoting. 
		/// </summary>
		/// <param name="info">sterializ info</param>
		/// <param name="context">streaming context</param>
		protected CDA_AMBS_DGN_MKB_LINK_V4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// Keyed loads create objects only through this factory. It must return
			// CDA_AMBS_DGN_MKB_LINK_V4 so that the typed GetInstance casts and the parent's
			// DiagnosisMkbLinkV4s list receive this type.
			return new CDA_AMBS_DGN_MKB_LINK_V4(od, apartment, pkValue);
		}
		/// <summary>
		/// то же что и выше
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this object's DataName instead of _Entity, so a subclass created under another
			// entity name produces new objects under that name.
			return new CDA_AMBS_DGN_MKB_LINK_V4(DataName);
		}
		#endregion
		#region Поля

		/// <summary>
		/// Номер записи CDA_AMBS_DGN_MKB_LINK_V4
		/// не может содержать неопределенное значение
		/// </summary>
	    public GuidField CdaAmbsDgnMkbLinkV4ID   { get { return (GuidField)Fields[aCdaAmbsDgnMkbLinkV4ID]; } }


		/// <summary>
		/// Кодируемый диагноз по Международной статистической классификации болезней та проблем, связанных со здоровьем (МКБ-Х)
		/// Поставляемая сущность. Родительской является поставляемая сущность типа EHR_RUS_MKB308. 
		/// Свойство называется Mkb308. 
		/// Свойство имеет значение только при модели интеграционного взаимодействия ИЭМК, в иных моделях свойство не устанавливается.
		/// Обязательна в связке
		/// В нотации UML данный тип связи обозначается как Association
		/// </summary>
	    public EHR.Entities.EHR_RUS_MKB308 Mkb308   { 
			get { 
				// Mkb308 and ReasonMkb308 share the type EHR_RUS_MKB308, and only the keys pMkb308
				// and pReasonMkb308 separate the coded diagnosis from the reason. A null Value
				// casts to null; another type throws InvalidCastException.
				return (EHR.Entities.EHR_RUS_MKB308)Fields[pMkb308].Value; 
			} 
			set {
				// The upcast to BaseObject never fails, and null is stored as null. This setter
				// does not enforce the "required in the link" rule stated in the summary.
				Fields[pMkb308].Value = (BaseObject)value;
            } 
		}

		/// <summary>
		/// Нозологическая единица (регистр РМК308 МКБ-Х для ввода)
		/// Поставляемая сущность. Родительской является поставляемая сущность типа EHR_RUS_MKB308. 
		/// Свойство называется ReasonMkb308.
		/// В нотации UML данный тип связи обозначается как Association
		/// </summary>
	    public EHR.Entities.EHR_RUS_MKB308 ReasonMkb308   { 
			get { 
				// Reads the second EHR_RUS_MKB308 slot by its own key. Swapping pReasonMkb308 with
				// pMkb308 would exchange the two roles without any type error.
				return (EHR.Entities.EHR_RUS_MKB308)Fields[pReasonMkb308].Value; 
			} 
			set {
				// Any EHR_RUS_MKB308 or null is accepted. Nothing here prevents the same entry
				// from being stored in both Mkb308 and ReasonMkb308.
				Fields[pReasonMkb308].Value = (BaseObject)value;
            } 
		}

		/// <summary>
		/// Уточнение статуса объявленного психического расстройства
		/// Поставляемая сущность. Родительской является поставляемая сущность типа EHR_RUS_SSEH4AJHJN. 
		/// Свойство называется EhrRusSseh4ajhjn. 
		/// Свойство имеет значение только при модели интеграционного взаимодействия ИЭМК, в иных моделях свойство не устанавливается.
		/// В нотации UML данный тип связи обозначается как Association
		/// </summary>
	    public EHR.Entities.EHR_RUS_SSEH4AJHJN EhrRusSseh4ajhjn   { 
			get { 
				// The explicit cast passes a null Value through and throws for any type other than
				// EHR_RUS_SSEH4AJHJN.
				return (EHR.Entities.EHR_RUS_SSEH4AJHJN)Fields[pEhrRusSseh4ajhjn].Value; 
			} 
			set {
				// The upcast never fails, and null is stored unchanged.
				Fields[pEhrRusSseh4ajhjn].Value = (BaseObject)value;
            } 
		}

		/// <summary>
		/// Тип (характер) нарушений сердечного ритма по Международной классификации болезней (руководство по применению кодов количественных признаков)
		/// Поставляемая сущность. Родительской является поставляемая сущность типа EHR_RUS_PRK237. 
		/// Свойство называется EhrRusPrk237.
		/// В нотации UML данный тип связи обозначается как Association
		/// </summary>
	    public EHR.Entities.EHR_RUS_PRK237 EhrRusPrk237   { 
			get { 
				// The explicit cast passes null through and throws for any type other than
				// EHR_RUS_PRK237. Unlike most reference properties here, the summary gives no
				// integration-model restriction for this one.
				return (EHR.Entities.EHR_RUS_PRK237)Fields[pEhrRusPrk237].Value; 
			} 
			set {
				// The upcast never fails, and null is stored unchanged.
				Fields[pEhrRusPrk237].Value = (BaseObject)value;
            } 
		}

		/// <summary>
		/// Тип (характер) хронической сердечной недостаточности по Международной классификации болезней (руководство по применению кодов количественных признаков)
		/// Поставляемая сущность. Родительской является поставляемая сущность типа EHR_RUS_PRK368. 
		/// Свойство называется EhrRusPrk368.
		/// В нотации UML данный тип связи обозначается как Association
		/// </summary>
	    public EHR.Entities.EHR_RUS_PRK368 EhrRusPrk368   { 
			get { 
				// The cast passes null through and throws InvalidCastException for any type other
				// than EHR_RUS_PRK368.
				return (EHR.Entities.EHR_RUS_PRK368)Fields[pEhrRusPrk368].Value; 
			} 
			set {
				// The upcast never fails, and null is stored unchanged.
				Fields[pEhrRusPrk368].Value = (BaseObject)value;
            } 
		}

		/// <summary>
		/// Тяжесть ожоговой травмы
		/// Поставляемая сущность. Родительской является поставляемая сущность типа EHR_RUS_C43004. 
		/// Свойство называется EhrRusC43004. 
		/// Свойство имеет значение только при модели интеграционного взаимодействия ИЭМК, в иных моделях свойство не устанавливается.
		/// Обязательна в связке
		/// В нотации UML данный тип связи обозначается как Association
		/// </summary>
	    public EHR.Entities.EHR_RUS_C43004 EhrRusC43004   { 
			get { 
				// The cast passes null through and throws for any type other than EHR_RUS_C43004.
				// The summary marks this as required in the link, but the getter itself can still
				// return null.
				return (EHR.Entities.EHR_RUS_C43004)Fields[pEhrRusC43004].Value; 
			} 
			set {
				// The upcast never fails, and null is accepted; the requirement is not checked by
				// this setter.
				Fields[pEhrRusC43004].Value = (BaseObject)value;
            } 
		}


		/// <summary>
		/// Кодирование диагноза эпикриза
		/// Родительской является сущность типа CDA_AMBS_DGN_V4. 
		/// Свойство называется AmbsEpicrisisDiagnosisV4, обратное свойство в родительской сущности DiagnosisMkbLinkV4s. 
		/// Свойство обязательно для заполнения, так как определяет внешний ключ сущности. 
		/// Тип связи - агрегация.
		/// Обязательна в связке
		/// В нотации UML данный тип связи обозначается как Aggregation
		/// </summary>
	    public CDA_AMBS_DGN_V4 AmbsEpicrisisDiagnosisV4   { 
			get { 
				// The parent is CDA_AMBS_DGN_V4, whose DiagnosisMkbLinkV4s list the summary names
				// as the inverse of this property. The key pAmbsEpicrisisDiagnosisV4 differs from
				// the parent's type name, so it cannot be derived from it.
				return (CDA_AMBS_DGN_V4)Fields[pAmbsEpicrisisDiagnosisV4].Value; 
			} 
			set {
				// Stores the foreign-key parent as given, including null. This setter does not
				// enforce the requirement described in the summary.
				Fields[pAmbsEpicrisisDiagnosisV4].Value = (BaseObject)value;
            } 
		}

		/// <summary>
		/// Список элементов дочерних для сущности CDA_MKB_COMPLICATION_LINK_V4
		/// Ссылка на Child List CdaMkbComplicationLinkV4s
		/// </summary>
	    public ChildList CdaMkbComplicationLinkV4s   { get { return (ChildList)Fields[cCdaMkbComplicationLinkV4s]; } }
	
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
		public static CDA_AMBS_DGN_MKB_LINK_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the inherited static GetInstance. A call with no
			// arguments or a bool argument binds here with isNew defaulting to true.
			return (CDA_AMBS_DGN_MKB_LINK_V4)(apartment == null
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
		public static CDA_AMBS_DGN_MKB_LINK_V4 GetInstance(object primaryKey, Apartment apartment = null) 
		{
			// Uses the same apartment fallback. A primary key typed as bool would bind to the
			// isNew overload instead, so pass keys as object. The cast throws if the returned
			// object is of another type.
			return (CDA_AMBS_DGN_MKB_LINK_V4)(apartment == null
					? GetInstance(_Entity, primaryKey)
					: apartment.GetInstance(_Entity, primaryKey));
		} 
		
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBS_DGN_MKB_LINK_V4.CdaAmbsDgnMkbLinkV4ID
		/// (см. описание свойства CdaAmbsDgnMkbLinkV4ID)
		/// </summary>
		public static readonly StepString siaCdaAmbsDgnMkbLinkV4ID = new StepString("CdaAmbsDgnMkbLinkV4ID");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBS_DGN_MKB_LINK_V4.Mkb308
		/// (см. описание свойства Mkb308)
		/// </summary>
		public static readonly StepString sipMkb308 = new StepString("Mkb308");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBS_DGN_MKB_LINK_V4.ReasonMkb308
		/// (см. описание свойства ReasonMkb308)
		/// </summary>
		public static readonly StepString sipReasonMkb308 = new StepString("ReasonMkb308");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBS_DGN_MKB_LINK_V4.EhrRusSseh4ajhjn
		/// (см. описание свойства EhrRusSseh4ajhjn)
		/// </summary>
		public static readonly StepString sipEhrRusSseh4ajhjn = new StepString("EhrRusSseh4ajhjn");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBS_DGN_MKB_LINK_V4.EhrRusPrk237
		/// (см. описание свойства EhrRusPrk237)
		/// </summary>
		public static readonly StepString sipEhrRusPrk237 = new StepString("EhrRusPrk237");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBS_DGN_MKB_LINK_V4.EhrRusPrk368
		/// (см. описание свойства EhrRusPrk368)
		/// </summary>
		public static readonly StepString sipEhrRusPrk368 = new StepString("EhrRusPrk368");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBS_DGN_MKB_LINK_V4.EhrRusC43004
		/// (см. описание свойства EhrRusC43004)
		/// </summary>
		public static readonly StepString sipEhrRusC43004 = new StepString("EhrRusC43004");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBS_DGN_MKB_LINK_V4.AmbsEpicrisisDiagnosisV4
		/// (см. описание свойства AmbsEpicrisisDiagnosisV4)
		/// </summary>
		public static readonly StepString sipAmbsEpicrisisDiagnosisV4 = new StepString("AmbsEpicrisisDiagnosisV4");
		/// <summary>
		/// Ссылка на поле объекта CDA_AMBS_DGN_MKB_LINK_V4.CdaMkbComplicationLinkV4s
		/// (см. описание свойства CdaMkbComplicationLinkV4s)
		/// </summary>
		public static readonly StepString sicCdaMkbComplicationLinkV4s = new StepString("CdaMkbComplicationLinkV4s");

		#endregion
	}
}
