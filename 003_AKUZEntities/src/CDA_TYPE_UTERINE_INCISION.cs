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
    /// Определяет структуру объекта "Тип разреза матки".
    /// </summary>
    [Serializable]
	public class CDA_TYPE_UTERINE_INCISION : AKUZDataObject
	{

		#region Статические свойства

		#region Математические абстракции
		/// <summary>
		/// Определеяет мат. абстракцию свойства "CdaTypeUterineIncisionID".
		/// </summary>
		public static readonly StepString siaCdaTypeUterineIncisionID = new StepString("CdaTypeUterineIncisionID");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "CdaSurgeryPregnancy".
		/// </summary>
		public static readonly StepString sipCdaSurgeryPregnancy = new StepString("CdaSurgeryPregnancy");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "EhrRus35BL2I0MU3".
		/// </summary>
		public static readonly StepString sipEhrRus35BL2I0MU3 = new StepString("EhrRus35BL2I0MU3");
		#endregion

		#region Имена полей
		/// <summary>
		/// Определяет имя свойства "CdaTypeUterineIncisionID".
		/// </summary>
		public const string aCdaTypeUterineIncisionID = "CdaTypeUterineIncisionID";
		/// <summary>
		/// Определяет имя свойства "CdaSurgeryPregnancy".
		/// </summary>
		public const string pCdaSurgeryPregnancy = "CdaSurgeryPregnancy";
		/// <summary>
		/// Определяет имя свойства "EhrRus35BL2I0MU3".
		/// </summary>
		public const string pEhrRus35BL2I0MU3 = "EhrRus35BL2I0MU3";
		#endregion

		#region Другие константы
		/// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Тип разреза матки";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_TYPE_UTERINE_INCISION";
		#endregion
		#endregion

		#region Конструкторы
        /// <summary>
        /// Uses _Entity as the data name. No validation is overridden, so only inherited checks run
        /// for an incision record.
        /// </summary>
        public CDA_TYPE_UTERINE_INCISION() : base(_Entity)
        {}
        /// <summary>
        /// Lets a derived type pass its own data name instead of _Entity.
        /// </summary>
        protected CDA_TYPE_UTERINE_INCISION(string DataName) : base(DataName) 
		{ }
		/// <summary>
		/// Used by KernelGetObject to build an instance for a given description, apartment and key.
		/// </summary>
		protected CDA_TYPE_UTERINE_INCISION(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }

        /// <summary>
        /// Deserialization constructor required by the [Serializable] type; the base restores all
        /// state.
        /// </summary>
        protected CDA_TYPE_UTERINE_INCISION(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion Конструкторы

        #region Перегруженные методы
        /// <summary>
        /// Factory override, so the framework gets an instance of this class for this description.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
	        return new CDA_TYPE_UTERINE_INCISION(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
			// Passes this object's DataName, not _Entity, so a derived description name survives
			// the copy.
			return new CDA_TYPE_UTERINE_INCISION(DataName);
        }
        #endregion Перегруженные методы

		#region Свойства

		#region Поля

		#region Поля данных
		/// <summary>
		/// Возвращает объект свойства Идентификатор типа разреза матки
		/// </summary>
		public GuidField CdaTypeUterineIncisionID { get {return (GuidField)Fields[CDA_TYPE_UTERINE_INCISION.aCdaTypeUterineIncisionID];} }
		#endregion

		#region Поля объектов
		/// <summary>
		/// Хирургическая операция при беременности. (Ссылка на таблицу CDA_SURGERY_PREGNANCY).
		/// Возвращает объект свойства //Хирургическая операция при беременности. (Ссылка на таблицу CDA_SURGERY_PREGNANCY). значение свойства или устанавливает его.
		/// </summary>
		public CDA_SURGERY_PREGNANCY CdaSurgeryPregnancy
		{
			// The cast yields null when no operation is linked and throws if the field holds
			// another type.
			get { return (CDA_SURGERY_PREGNANCY)Fields[CDA_TYPE_UTERINE_INCISION.pCdaSurgeryPregnancy].Value; }
			set { Fields[CDA_TYPE_UTERINE_INCISION.pCdaSurgeryPregnancy].Value = value; }
		}
		/// <summary>
		/// Тип разреза матки по справочнику ЕЭПЗ.
		/// Возвращает объект свойства //Тип разреза матки по справочнику ЕЭПЗ. значение свойства или устанавливает его.
		/// </summary>
		public EHR.Entities.EHR_RUS_35BL2I0MU3 EhrRus35BL2I0MU3
		{
			// Same cast rule for the incision reference: null when unset, an exception on a type
			// mismatch.
			get { return (EHR.Entities.EHR_RUS_35BL2I0MU3)Fields[CDA_TYPE_UTERINE_INCISION.pEhrRus35BL2I0MU3].Value; }
			set { Fields[CDA_TYPE_UTERINE_INCISION.pEhrRus35BL2I0MU3].Value = value; }
		}
		#endregion
		#endregion
		#endregion

        #region Статические методы



        /// <summary>
		/// Возвращает объект сущности по заданному первичному ключу из указанного контекста
		/// </summary>
		public static CDA_TYPE_UTERINE_INCISION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Falls back to the default context when no apartment is given. A bool argument, or
			// none, binds to this overload, not the primary-key one.
			if (apartment == null)
				return (CDA_TYPE_UTERINE_INCISION) GetInstance(_Entity, isNew);
			else
				return (CDA_TYPE_UTERINE_INCISION) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект сущности по заданному первичному ключу из указанного контекста
		/// </summary>
		public static CDA_TYPE_UTERINE_INCISION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Non-bool keys bind here; the apartment fallback is the same as above.
			if (apartment == null)
				return (CDA_TYPE_UTERINE_INCISION) GetInstance(_Entity, primaryKey);
			else
				return (CDA_TYPE_UTERINE_INCISION) apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion Статические методы
        #region Методы
		#endregion
		#region Xml-сериализация

		#endregion Xml-сериализация
	}
}
