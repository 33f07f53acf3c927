namespace AKUZ.Entities
{
using System;
using PriteTra.Expression;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VMP.Entities;
using PriteTra.Common;
using System.Runtime.Serialization;
    /// <summary>
    /// Представление объекта данных "Каналы госпитализации".
    /// </summary>
    [Serializable]
    public class CHANNELS_HOSPITALISATION : DICTIONARY_BASE
    {
        #region Constants or static fields:

        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Поле объекта данных "Тип госпитализации".
        /// </summary>
        public const string chHospitalisationType = "HospitalisationType";

        /// <summary>
        /// Наименование объекта данных "Каналы госпитализации".
        /// </summary>
        public const string ObjectDescription = "Каналы госпитализации";

        /// <summary>
        /// Символьное представление типа сущности.
        /// </summary>
        public const string _Entity = "AKUZ.CHANNELS_HOSPITALISATION";

        // ReSharper restore InconsistentNaming

        #endregion
        #region Constructors:
        
        #region Base Constructors:

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CHANNELS_HOSPITALISATION() : base("AKUZ.CHANNELS_HOSPITALISATION")
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="DataName">Имя объекта данных</param>
        protected CHANNELS_HOSPITALISATION(String DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="od">Описатель объекта данных.</param>
        ///<param name="apartment">Квартира, в которой будет создан объект данных.</param>
        ///<param name="pkValue">Значение первичного ключа.</param>
        protected CHANNELS_HOSPITALISATION(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="info">Объект SerializationInfo.</param>
        ///<param name="context">Объект StreamingContext.</param>
        protected CHANNELS_HOSPITALISATION(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Factory hook. It makes the base class create this concrete type. This class derives
            // from DICTIONARY_BASE, not AKUZDataObject.
            return new CHANNELS_HOSPITALISATION(od, apartment, pkValue);
        }

        #endregion

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Reuses this instance's DataName, so a subclass keeps its own data name in new
            // copies.
            return new CHANNELS_HOSPITALISATION(DataName);
        }

        #endregion
        #region Properties:
        #region Fields:

        /// <summary>
        /// Поле данных "Тип госпитализации".
        /// </summary>
        public ChoiceField HospitalisationType
        {
            get
            {
                // ChoiceField with no setter. The selected code is changed through the returned
                // field, and the cast throws if the description declares another type.
                return (ChoiceField) Fields[chHospitalisationType];
            }
        }

        /// <summary>
        /// Скаляр "Тип госпитализации".
        /// </summary>
        public static class _HospitalisationType
        {
            /// <summary>
            /// Numeric codes for HospitalisationType. Compare the field's value against these
            /// constants rather than bare literals, so a renumbering needs only one change.
            /// </summary>
            public const Int32 _0 = 0;
            /// <summary>
            /// Must stay distinct from the other two codes, or two types become indistinguishable
            /// in stored data.
            /// </summary>
            public const Int32 _1 = 1;
            /// <summary>
            /// Highest code defined here. A stored value outside 0 to 2 has no matching constant.
            /// </summary>
            public const Int32 _2 = 2;
        }
        #endregion
        #endregion
        #region Static:

        /// <summary>
        /// Получить новый или созданный в указанном хранилище экземпляр объекта данных "Каналы госпитализации".
        /// </summary>
        /// <param name="isNew">Признак, создавать ли новый экземпляр объекта,
        /// если таковой не найден.</param>
        /// <param name="apartment">Квартира, в которой используется либо создается
        /// экземпляр объекта данных "Каналы госпитализации".</param>
        public static CHANNELS_HOSPITALISATION GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // With no apartment, the base class's static lookup by _Entity is used. Otherwise the
            // given apartment handles it.
            if (apartment == null)
                return (CHANNELS_HOSPITALISATION) GetInstance(_Entity, isNew);
            // Name the apartment argument when keeping the default isNew. A lone positional
            // Apartment binds to the primaryKey overload.
            return (CHANNELS_HOSPITALISATION) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить созданный в указанном хранилище экземпляр объекта данных "Каналы госпитализации".
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа экземпляра объекта данных.</param>
        /// <param name="apartment">Квартира, в которой используется экземпляр объекта данных
        /// "Каналы госпитализации".</param>
        public static CHANNELS_HOSPITALISATION GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // Null and any other non-Boolean argument bind to this overload.
            if (apartment == null)
                return (CHANNELS_HOSPITALISATION) GetInstance(_Entity, primaryKey);
            // The cast throws if the apartment returns a different type for _Entity.
            return (CHANNELS_HOSPITALISATION) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        #region Static Expressions:

        /// <summary>
        /// Поле объекта данных "Тип госпитализации".
        /// </summary>
        public static readonly StepString sichHospitalisationType = new StepString(chHospitalisationType);
        
        #endregion
    }
}
