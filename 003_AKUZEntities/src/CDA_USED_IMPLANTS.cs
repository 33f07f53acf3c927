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
    /// Определяет структуру объекта "Использование устройств и имплантов".
    /// </summary>
    [Serializable]
	public class CDA_USED_IMPLANTS : AKUZDataObject
	{

		#region Статические свойства

		#region Математические абстракции
		/// <summary>
		/// Определеяет мат. абстракцию свойства "CdaUsedImplantsID".
		/// </summary>
		public static readonly StepString siaCdaUsedImplantsID = new StepString("CdaUsedImplantsID");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "CdaSurgicalInterventions".
		/// </summary>
		public static readonly StepString sipCdaSurgicalInterventions = new StepString("CdaSurgicalInterventions");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "EhrRus9pdrcq63tv".
		/// </summary>
		public static readonly StepString sipEhrRus9pdrcq63tv = new StepString("EhrRus9pdrcq63tv");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "CdaSurgeryPregnancy".
		/// </summary>
		public static readonly StepString sipCdaSurgeryPregnancy = new StepString("CdaSurgeryPregnancy");
		#endregion

		#region Имена полей
		/// <summary>
		/// Определяет имя свойства "CdaUsedImplantsID".
		/// </summary>
		public const string aCdaUsedImplantsID = "CdaUsedImplantsID";
		/// <summary>
		/// Определяет имя свойства "CdaSurgicalInterventions".
		/// </summary>
		public const string pCdaSurgicalInterventions = "CdaSurgicalInterventions";
		/// <summary>
		/// Определяет имя свойства "EhrRus9pdrcq63tv".
		/// </summary>
		public const string pEhrRus9pdrcq63tv = "EhrRus9pdrcq63tv";
		/// <summary>
		/// Определяет имя свойства "CdaSurgeryPregnancy".
		/// </summary>
		public const string pCdaSurgeryPregnancy = "CdaSurgeryPregnancy";
		#endregion

		#region Другие константы
		/// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Использование устройств и имплантов";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_USED_IMPLANTS";
		#endregion
		#endregion

		#region Конструкторы
        /// <summary>
        /// Uses _Entity as the data name. The class overrides no validation, so whether one or both
        /// parent references are set is left to the inherited checks.
        /// </summary>
        public CDA_USED_IMPLANTS() : base(_Entity)
        {}
        /// <summary>
        /// Lets a derived type pass its own data name instead of _Entity.
        /// </summary>
        protected CDA_USED_IMPLANTS(string DataName) : base(DataName) 
		{ }
		/// <summary>
		/// Used by KernelGetObject to build an instance for a given description, apartment and key.
		/// </summary>
		protected CDA_USED_IMPLANTS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }

        /// <summary>
        /// Deserialization constructor for the [Serializable] type; all state is restored by the
        /// base.
        /// </summary>
        protected CDA_USED_IMPLANTS(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion Конструкторы

        #region Перегруженные методы
        /// <summary>
        /// Factory override, so objects created for this description are of this class and not the
        /// base type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
	        return new CDA_USED_IMPLANTS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
			// Passes this object's DataName, not _Entity, so a derived description name is kept.
			return new CDA_USED_IMPLANTS(DataName);
        }
        #endregion Перегруженные методы

		#region Свойства

		#region Поля

		#region Поля данных
		/// <summary>
		/// Возвращает объект свойства Идентификатор об использовании устройств и имплантов
		/// </summary>
		public GuidField CdaUsedImplantsID { get {return (GuidField)Fields[CDA_USED_IMPLANTS.aCdaUsedImplantsID];} }
		#endregion

		#region Поля объектов
		/// <summary>
		/// Информация о хирургическом вмешательсве (И) (Ссылка на таблицу CDA_SURGICAL_INTERVENTIONS).
		/// Возвращает объект свойства //Информация о хирургическом вмешательсве (И) (Ссылка на таблицу CDA_SURGICAL_INTERVENTIONS). значение свойства или устанавливает его.
		/// </summary>
		public CDA_SURGICAL_INTERVENTIONS CdaSurgicalInterventions
		{
			// The record can point to a surgical intervention, a pregnancy operation, or both.
			// This cast yields null when no intervention is linked and throws if the field holds
			// another type.
			get { return (CDA_SURGICAL_INTERVENTIONS)Fields[CDA_USED_IMPLANTS.pCdaSurgicalInterventions].Value; }
			set { Fields[CDA_USED_IMPLANTS.pCdaSurgicalInterventions].Value = value; }
		}
		/// <summary>
		/// Устройства и импланты по справочнику ЕЭПЗ.
		/// Возвращает объект свойства //Устройства и импланты по справочнику ЕЭПЗ. значение свойства или устанавливает его.
		/// </summary>
		public EHR.Entities.EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tv
		{
			// Null when no device is set; throws if the field holds a different type.
			get { return (EHR.Entities.EHR_RUS_9PDRCQ63TV)Fields[CDA_USED_IMPLANTS.pEhrRus9pdrcq63tv].Value; }
			set { Fields[CDA_USED_IMPLANTS.pEhrRus9pdrcq63tv].Value = value; }
		}
		/// <summary>
		/// Хирургическая операция при беременности. (Ссылка на таблицу CDA_SURGERY_PREGNANCY).
		/// Возвращает объект свойства //Хирургическая операция при беременности. (Ссылка на таблицу CDA_SURGERY_PREGNANCY). значение свойства или устанавливает его.
		/// </summary>
		public CDA_SURGERY_PREGNANCY CdaSurgeryPregnancy
		{
			// Independent of CdaSurgicalInterventions. Setting one parent does not clear or check
			// the other.
			get { return (CDA_SURGERY_PREGNANCY)Fields[CDA_USED_IMPLANTS.pCdaSurgeryPregnancy].Value; }
			set { Fields[CDA_USED_IMPLANTS.pCdaSurgeryPregnancy].Value = value; }
		}
		#endregion
		#endregion
		#endregion

        #region Статические методы



        /// <summary>
		/// Возвращает объект сущности по заданному первичному ключу из указанного контекста
		/// </summary>
		public static CDA_USED_IMPLANTS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the default context is used. A bool argument, or no argument at
			// all, binds to this overload rather than to the primary-key one.
			if (apartment == null)
				return (CDA_USED_IMPLANTS) GetInstance(_Entity, isNew);
			else
				return (CDA_USED_IMPLANTS) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект сущности по заданному первичному ключу из указанного контекста
		/// </summary>
		public static CDA_USED_IMPLANTS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any non-bool key binds to this overload; the apartment rule matches the one above.
			if (apartment == null)
				return (CDA_USED_IMPLANTS) GetInstance(_Entity, primaryKey);
			else
				return (CDA_USED_IMPLANTS) apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion Статические методы
        #region Методы
		#endregion
		#region Xml-сериализация

		#endregion Xml-сериализация
	}
}
