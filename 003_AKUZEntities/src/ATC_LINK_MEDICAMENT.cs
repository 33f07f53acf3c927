namespace AKUZ.Entities
{
using System;
using PriteTra.Expression;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VMP.Entities;
using PriteTra.Common;
using System.Runtime.Serialization;
    /// <summary>
    /// Представление объекта данных "Связь медикамента и АТХ классификации".
    /// </summary>
    [Serializable]
    public class ATC_LINK_MEDICAMENT : AKUZDataObject
    {
        #region Constants or static fields:

        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Поле объекта данных "Идентификатор записи".
        /// </summary>
        public const string aAtcLinkMedicamentID = "AtcLinkMedicamentID";

        /// <summary>
        /// Поле объекта данных "Медикамент".
        /// </summary>
        public const string pMedicament = "Medicament";

        /// <summary>
        /// Поле объекта данных "АТХ классификация".
        /// </summary>
        public const string pAtc = "Atc";

        /// <summary>
        /// Наименование объекта данных "Связь медикамента и АТХ классификации".
        /// </summary>
        public const string ObjectDescription = "Связь медикамента и АТХ классификации";

        /// <summary>
        /// Символьное представление типа сущности.
        /// </summary>
        public const string _Entity = "AKUZ.ATC_LINK_MEDICAMENT";

        // ReSharper restore InconsistentNaming

        #endregion
        #region Constructors:
        
        #region Base Constructors:

        /// <summary>
        /// Конструктор.
        /// </summary>
        public ATC_LINK_MEDICAMENT() : base("AKUZ.ATC_LINK_MEDICAMENT")
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="DataName">Имя объекта данных</param>
        protected ATC_LINK_MEDICAMENT(String DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="od">Описатель объекта данных.</param>
        ///<param name="apartment">Квартира, в которой будет создан объект данных.</param>
        ///<param name="pkValue">Значение первичного ключа.</param>
        protected ATC_LINK_MEDICAMENT(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="info">Объект SerializationInfo.</param>
        ///<param name="context">Объект StreamingContext.</param>
        protected ATC_LINK_MEDICAMENT(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Factory hook. It makes the base class build this concrete type from a description
            // and key.
            return new ATC_LINK_MEDICAMENT(od, apartment, pkValue);
        }

        #endregion

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Uses the current DataName, so a subclass created under another name keeps that name.
            return new ATC_LINK_MEDICAMENT(DataName);
        }

        #endregion
        #region Properties:
        #region Fields:

        /// <summary>
        /// Поле данных "Идентификатор записи".
        /// </summary>
        public GuidField AtcLinkMedicamentID
        {
            get
            {
                // The identifier has no setter, so it is handled through the returned GuidField.
                // The cast throws if the description declares another type.
                return (GuidField) Fields[aAtcLinkMedicamentID];
            }
        }

        #endregion
        #region Entities:

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных медикамент".
        /// </summary>
        public MEDICAMENT Medicament
        {
            get
            {
                // A null Value casts to null, so an unlinked medicament reads as null rather than
                // throwing.
                return (MEDICAMENT) Fields[pMedicament].Value;
            }
            set
            {
                // Only a MEDICAMENT, or null, can be read back through the getter's cast.
                Fields[pMedicament].Value = value;
            }
        }

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных атх классификация".
        /// </summary>
        public EHR_RUS_M00002 Atc
        {
            get
            {
                // The ATC class is typed as EHR_RUS_M00002. An object of any other type in this
                // field makes the cast throw.
                return (EHR_RUS_M00002) Fields[pAtc].Value;
            }
            set
            {
                // Writes through the field keyed by pAtc, the same key that sipAtc uses in
                // expressions.
                Fields[pAtc].Value = value;
            }
        }

        #endregion
        #endregion
        #region Static:

        /// <summary>
        /// Получить новый или созданный в указанном хранилище экземпляр объекта данных "Связь медикамента и АТХ классификации".
        /// </summary>
        /// <param name="isNew">Признак, создавать ли новый экземпляр объекта,
        /// если таковой не найден.</param>
        /// <param name="apartment">Квартира, в которой используется либо создается
        /// экземпляр объекта данных "Связь медикамента и АТХ классификации".</param>
        public static ATC_LINK_MEDICAMENT GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // With no apartment, the base class's static lookup by _Entity is used. Otherwise the
            // given apartment handles the request.
            if (apartment == null)
                return (ATC_LINK_MEDICAMENT) GetInstance(_Entity, isNew);
            // Name the apartment argument when keeping the default isNew. A lone positional
            // Apartment binds to the primaryKey overload.
            return (ATC_LINK_MEDICAMENT) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить созданный в указанном хранилище экземпляр объекта данных "Связь медикамента и АТХ классификации".
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа экземпляра объекта данных.</param>
        /// <param name="apartment">Квартира, в которой используется экземпляр объекта данных
        /// "Связь медикамента и АТХ классификации".</param>
        public static ATC_LINK_MEDICAMENT GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // Calls with null or any other non-Boolean argument bind here, because null cannot
            // convert to Boolean.
            if (apartment == null)
                return (ATC_LINK_MEDICAMENT) GetInstance(_Entity, primaryKey);
            // The cast throws if the apartment returns a different type for _Entity.
            return (ATC_LINK_MEDICAMENT) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        #region Static Expressions:

        /// <summary>
        /// Поле объекта данных "Связь медикамента и АТХ классификации".
        /// Идентификатор записи.
        /// </summary>
        public static readonly StepString siaAtcLinkMedicamentID = new StepString(aAtcLinkMedicamentID);

        /// <summary>
        /// Поле объекта данных "Связь медикамента и АТХ классификации".
        /// Связанное поле объекта данных "Медикамент".
        /// </summary>
        public static readonly StepString sipMedicament = new StepString(pMedicament);

        /// <summary>
        /// Поле объекта данных "Связь медикамента и АТХ классификации".
        /// Связанное поле объекта данных "АТХ классификация".
        /// </summary>
        public static readonly StepString sipAtc = new StepString(pAtc);
        
        #endregion
    }
}
