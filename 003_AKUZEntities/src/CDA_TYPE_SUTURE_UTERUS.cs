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
    /// Определяет структуру объекта "Вид шва на матке".
    /// </summary>
    [Serializable]
	public class CDA_TYPE_SUTURE_UTERUS : AKUZDataObject
	{

		#region Статические свойства

		#region Математические абстракции
		/// <summary>
		/// Определеяет мат. абстракцию свойства "CdaTypeSutureUterusID".
		/// </summary>
		public static readonly StepString siaCdaTypeSutureUterusID = new StepString("CdaTypeSutureUterusID");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "CdaSurgeryPregnancy".
		/// </summary>
		public static readonly StepString sipCdaSurgeryPregnancy = new StepString("CdaSurgeryPregnancy");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "EhrRusH2DH39E5TM".
		/// </summary>
		public static readonly StepString sipEhrRusH2DH39E5TM = new StepString("EhrRusH2DH39E5TM");
		#endregion

		#region Имена полей
		/// <summary>
		/// Определяет имя свойства "CdaTypeSutureUterusID".
		/// </summary>
		public const string aCdaTypeSutureUterusID = "CdaTypeSutureUterusID";
		/// <summary>
		/// Определяет имя свойства "CdaSurgeryPregnancy".
		/// </summary>
		public const string pCdaSurgeryPregnancy = "CdaSurgeryPregnancy";
		/// <summary>
		/// Определяет имя свойства "EhrRusH2DH39E5TM".
		/// </summary>
		public const string pEhrRusH2DH39E5TM = "EhrRusH2DH39E5TM";
		#endregion

		#region Другие константы
		/// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Вид шва на матке";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_TYPE_SUTURE_UTERUS";
		#endregion
		#endregion

		#region Конструкторы
        /// <summary>
        /// Uses _Entity as the data name. No validation is overridden here, so only inherited
        /// checks run for a suture record.
        /// </summary>
        public CDA_TYPE_SUTURE_UTERUS() : base(_Entity)
        {}
        /// <summary>
        /// Lets a derived type pass its own data name instead of _Entity.
        /// </summary>
        protected CDA_TYPE_SUTURE_UTERUS(string DataName) : base(DataName) 
		{ }
		/// <summary>
		/// Used by KernelGetObject to build an instance for a given description, apartment and key.
		/// </summary>
		protected CDA_TYPE_SUTURE_UTERUS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }

        /// <summary>
        /// Deserialization constructor required by the [Serializable] type; the base restores all
        /// state.
        /// </summary>
        protected CDA_TYPE_SUTURE_UTERUS(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion Конструкторы

        #region Перегруженные методы
        /// <summary>
        /// Factory override, so the framework gets an instance of this class for this description.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
	        return new CDA_TYPE_SUTURE_UTERUS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
			// Passes this object's DataName, not _Entity, so a derived description name survives
			// the copy.
			return new CDA_TYPE_SUTURE_UTERUS(DataName);
        }
        #endregion Перегруженные методы

		#region Свойства

		#region Поля

		#region Поля данных
		/// <summary>
		/// Возвращает объект свойства Идентификатор вида шва (подтерзание /ушивание) на матке
		/// </summary>
		public GuidField CdaTypeSutureUterusID { get {return (GuidField)Fields[CDA_TYPE_SUTURE_UTERUS.aCdaTypeSutureUterusID];} }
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
			get { return (CDA_SURGERY_PREGNANCY)Fields[CDA_TYPE_SUTURE_UTERUS.pCdaSurgeryPregnancy].Value; }
			set { Fields[CDA_TYPE_SUTURE_UTERUS.pCdaSurgeryPregnancy].Value = value; }
		}
		/// <summary>
		/// Вид шва (подтерзание /ушивание) на матке по справочнику ЕЭПЗ.
		/// Возвращает объект свойства //Вид шва (подтерзание /ушивание) на матке по справочнику ЕЭПЗ. значение свойства или устанавливает его.
		/// </summary>
		public EHR.Entities.EHR_RUS_H2DH39E5TM EhrRusH2DH39E5TM
		{
			// Same cast rule for the suture reference: null when unset, an exception on a type
			// mismatch.
			get { return (EHR.Entities.EHR_RUS_H2DH39E5TM)Fields[CDA_TYPE_SUTURE_UTERUS.pEhrRusH2DH39E5TM].Value; }
			set { Fields[CDA_TYPE_SUTURE_UTERUS.pEhrRusH2DH39E5TM].Value = value; }
		}
		#endregion
		#endregion
		#endregion

        #region Статические методы



        /// <summary>
		/// Возвращает объект сущности по заданному первичному ключу из указанного контекста
		/// </summary>
		public static CDA_TYPE_SUTURE_UTERUS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Falls back to the default context when no apartment is given. A bool argument, or
			// none, binds to this overload, not the primary-key one.
			if (apartment == null)
				return (CDA_TYPE_SUTURE_UTERUS) GetInstance(_Entity, isNew);
			else
				return (CDA_TYPE_SUTURE_UTERUS) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект сущности по заданному первичному ключу из указанного контекста
		/// </summary>
		public static CDA_TYPE_SUTURE_UTERUS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Non-bool keys bind here; the apartment fallback is the same as above.
			if (apartment == null)
				return (CDA_TYPE_SUTURE_UTERUS) GetInstance(_Entity, primaryKey);
			else
				return (CDA_TYPE_SUTURE_UTERUS) apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion Статические методы
        #region Методы
		#endregion
		#region Xml-сериализация

		#endregion Xml-сериализация
	}
}
