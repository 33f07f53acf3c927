using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс-сущность - Протокол установления смерти человека.
    /// </summary>
    [Serializable]
    public class DEATH_SET_STATUS : AMBULANCE_CARD_RECORD
    {
        /// <summary>
        /// Атрибут - Дата и время смерти.
        /// </summary>
        public const string aDeathDateTime = "DeathDateTime";
        
        /// <summary>
        /// Поле выбора - Причина прекращения.
        /// </summary>
        public const string chReasonTermination = "ReasonTermination";
        /// <summary>
        /// Поле выбора - Причина невозможности проведения.
        /// </summary>
        public const string chReasonNot = "ReasonNot";
        /// <summary>
        /// Наименование объекта для ручного создания
        /// </summary>
        public const string ObjectDescription = "Протокол установления смерти человека";
        /// <summary>
        /// Наименование объекта для динамического создания
        /// </summary>
        public const string _Entity = "AKUZ.DEATH_SET_STATUS";
        
        /// <summary>
        /// Конструктор сущности
        /// </summary>
        public DEATH_SET_STATUS() : base(_Entity) { }

        /// <summary>
        /// Конструктор сущности
        /// </summary>
        protected DEATH_SET_STATUS(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор сущности, вызывается при создании через описание
        /// </summary>
        protected DEATH_SET_STATUS(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) { }
        /// <summary>
        /// Конструктор сущности, вызывается при гидратации
        /// </summary>
        protected DEATH_SET_STATUS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Called when the object is built from a description. It returns this exact type so that
		/// the casts in GetInstance hold.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DEATH_SET_STATUS(od, apartment, pkValue);
        }
            
        /// <summary>
        /// Реализация базового метода, вызываемого при создании сущности
        /// </summary> 
        protected override BaseObject KernelGetObject()
        {
            return new DEATH_SET_STATUS(this.DataName);
        }
        /// <summary>
        /// Поле объекта Дата и время смерти
        /// </summary>
        public DateTimeField DeathDateTime
        {
            get
            {
                // Returns the field object, not its value. The cast throws InvalidCastException if
                // the description defines the attribute with another field type.
                return (DateTimeField)Fields[aDeathDateTime];
            }
        }
        /// <summary>
        /// Получение поля выбора Причина прекращения
        /// </summary>
        public ChoiceField ReasonTermination
        {
            get
            {
                return (ChoiceField)Fields[chReasonTermination];
            }
        }
        /// <summary>
        /// Получение поля выбора Причина невозможности проведения
        /// </summary>
        public ChoiceField ReasonNot
        {
            get
            {
                return (ChoiceField)Fields[chReasonNot];
            }
        }
        /// <summary>
        /// Создание экземпляра объекта
        /// </summary>
        /// <param name="isNew">Создать ли новый объект?</param>
        /// <param name="apartment">Контейнер для объекта</param>
        /// <returns></returns>
        public static DEATH_SET_STATUS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the static BaseObject factory is used, otherwise the given
            // container. The cast throws InvalidCastException if the entity name resolves to
            // another type.
            if (apartment == null)
            {
                return (DEATH_SET_STATUS)BaseObject.GetInstance(_Entity, isNew);
            }
            return (DEATH_SET_STATUS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание или получение экземпляра объекта
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Контейнер для объекта</param>
        /// <returns></returns>
        public static DEATH_SET_STATUS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same split as above, but gets or creates the object by primary key.
            if (apartment == null)
            {
                return (DEATH_SET_STATUS)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (DEATH_SET_STATUS)apartment.GetInstance(_Entity, primaryKey);
        }

        #region steps
        /// <summary>
        /// Step names must match the attribute constants above.
        /// </summary>
        public static readonly StepString siaDeathDateTime = new StepString("DeathDateTime");
        public static readonly StepString sichReasonTermination = new StepString("ReasonTermination");
        public static readonly StepString sichReasonNot = new StepString("ReasonNot");
        #endregion steps

        #region ChoiceIndexes
        /// <summary>
        /// Константы выбора для поля Причина невозможности проведения
        /// </summary>
        public static class _ReasonNot
        {
            /// <summary>
            /// Indexes stored in ReasonNot. The two choice fields use separate ranges: 0 to 1 here,
            /// and 0 to 2 for ReasonTermination.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
        }
        /// <summary>
        /// Константы выбора для поля Причина прекращения
        /// </summary>
        public static class _ReasonTermination
        {
            /// <summary>
            /// Indexes stored in ReasonTermination, ranging from 0 to 2.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        #endregion
        #region Topics
        #endregion Topics

        #region Hintss 
        #endregion Hints

        #region Images
        #endregion Images

        #region ValueTransitions
        #endregion
    }
}
