using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Определяет структуру объекта "Вид хирургического доступа".
    /// </summary>
    [Serializable]
	public class CDA_TYPE_SURGICAL : AKUZDataObject
	{

		#region Статические свойства

		#region Математические абстракции
		/// <summary>
		/// Определеяет мат. абстракцию свойства "CdaTypeSurgicalID".
		/// </summary>
		public static readonly StepString siaCdaTypeSurgicalID = new StepString("CdaTypeSurgicalID");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "CdaSurgeryPregnancy".
		/// </summary>
		public static readonly StepString sipCdaSurgeryPregnancy = new StepString("CdaSurgeryPregnancy");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "EhrRus4tqftlrsel".
		/// </summary>
		public static readonly StepString sipEhrRus4tqftlrsel = new StepString("EhrRus4tqftlrsel");
		#endregion

		#region Имена полей
		/// <summary>
		/// Определяет имя свойства "CdaTypeSurgicalID".
		/// </summary>
		public const string aCdaTypeSurgicalID = "CdaTypeSurgicalID";
		/// <summary>
		/// Определяет имя свойства "CdaSurgeryPregnancy".
		/// </summary>
		public const string pCdaSurgeryPregnancy = "CdaSurgeryPregnancy";
		/// <summary>
		/// Определяет имя свойства "EhrRus4tqftlrsel".
		/// </summary>
		public const string pEhrRus4tqftlrsel = "EhrRus4tqftlrsel";
		#endregion

		#region Другие константы
		/// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Вид хирургического доступа";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_TYPE_SURGICAL";
		#endregion
		#endregion

		#region Конструкторы
        /// <summary>
        /// Uses _Entity as the data name. The class overrides no validation, so only inherited
        /// checks apply to it.
        /// </summary>
        public CDA_TYPE_SURGICAL() : base(_Entity)
        {}
        /// <summary>
        /// Lets a derived type pass its own data name instead of _Entity.
        /// </summary>
        protected CDA_TYPE_SURGICAL(string DataName) : base(DataName) 
		{ }
		/// <summary>
		/// Used by KernelGetObject to build an instance for a given description, apartment and key.
		/// </summary>
		protected CDA_TYPE_SURGICAL(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }

        /// <summary>
        /// Deserialization constructor for the [Serializable] type; all state is restored by the
        /// base.
        /// </summary>
        protected CDA_TYPE_SURGICAL(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion Конструкторы

        #region Перегруженные методы
        /// <summary>
        /// Factory override, so objects created for this description are of this class and not the
        /// base type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
	        return new CDA_TYPE_SURGICAL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
			// Passes this object's DataName, not _Entity, so a derived description name is kept.
			return new CDA_TYPE_SURGICAL(DataName);
        }
        #endregion Перегруженные методы

		#region Свойства

		#region Поля

		#region Поля данных
		/// <summary>
		/// Возвращает объект свойства Идентификатор типа хирургического доступа
		/// </summary>
		public GuidField CdaTypeSurgicalID { get {return (GuidField)Fields[CDA_TYPE_SURGICAL.aCdaTypeSurgicalID];} }
		#endregion

		#region Поля объектов
		/// <summary>
		/// Хирургическая операция при беременности. (Ссылка на таблицу CDA_SURGERY_PREGNANCY).
		/// Возвращает объект свойства //Хирургическая операция при беременности. (Ссылка на таблицу CDA_SURGERY_PREGNANCY). значение свойства или устанавливает его.
		/// </summary>
		public CDA_SURGERY_PREGNANCY CdaSurgeryPregnancy
		{
			// Yields null when no operation is linked and throws if the field holds another type.
			get { return (CDA_SURGERY_PREGNANCY)Fields[CDA_TYPE_SURGICAL.pCdaSurgeryPregnancy].Value; }
			set { Fields[CDA_TYPE_SURGICAL.pCdaSurgeryPregnancy].Value = value; }
		}
		/// <summary>
		/// Вид хирургического доступа (по справочнику ЕЭПЗ).
		/// Возвращает объект свойства //Вид хирургического доступа (по справочнику ЕЭПЗ). значение свойства или устанавливает его.
		/// </summary>
		public EHR.Entities.EHR_RUS_4TQFTLRSEL EhrRus4tqftlrsel
		{
			// Same cast rule: null when unset, an exception if the field holds a different type.
			get { return (EHR.Entities.EHR_RUS_4TQFTLRSEL)Fields[CDA_TYPE_SURGICAL.pEhrRus4tqftlrsel].Value; }
			set { Fields[CDA_TYPE_SURGICAL.pEhrRus4tqftlrsel].Value = value; }
		}
		#endregion
		#endregion
		#endregion

        #region Статические методы



        /// <summary>
		/// Возвращает объект сущности по заданному первичному ключу из указанного контекста
		/// </summary>
		public static CDA_TYPE_SURGICAL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the default context is used. A bool argument, or none, binds
			// here rather than to the primary-key overload.
			if (apartment == null)
				return (CDA_TYPE_SURGICAL) GetInstance(_Entity, isNew);
			else
				return (CDA_TYPE_SURGICAL) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект сущности по заданному первичному ключу из указанного контекста
		/// </summary>
		public static CDA_TYPE_SURGICAL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Non-bool keys bind to this overload; the apartment rule matches the one above.
			if (apartment == null)
				return (CDA_TYPE_SURGICAL) GetInstance(_Entity, primaryKey);
			else
				return (CDA_TYPE_SURGICAL) apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion Статические методы
        #region Методы
		#endregion
		#region Xml-сериализация

		#endregion Xml-сериализация
	}
}
