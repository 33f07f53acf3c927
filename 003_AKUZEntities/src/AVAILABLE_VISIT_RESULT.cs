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
    /// Представление объекта данных "Доступные результаты посещения".
    /// </summary>
    [Serializable]
    public class AVAILABLE_VISIT_RESULT : AKUZDataObject
    {
        #region Constants or static fields:

        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Поле объекта данных "Доступные результаты посещения".
        /// Идентификатор записи доступного результата посещения.
        /// </summary>
        public const string aAvailableVisitResultsID = "AvailableVisitResultsID";

        /// <summary>
        /// Поле объекта данных "Цель визита".
        /// </summary>
        public const string pVisitPurpose = "VisitPurpose";

        /// <summary>
        /// Поле объекта данных "Доступные результаты визита".
        /// </summary>
        public const string pV009Result = "V009Result";

        /// <summary>
        /// Наименование объекта данных "Доступные результаты посещения".
        /// </summary>
        public const string ObjectDescription = "Доступные результаты посещения";

        /// <summary>
        /// Символьное представление типа сущности.
        /// </summary>
        public const string _Entity = "AKUZ.AVAILABLE_VISIT_RESULT";

        // ReSharper restore InconsistentNaming

        #endregion
        #region Constructors:
        
        #region Base Constructors:

        /// <summary>
        /// Конструктор.
        /// </summary>
        public AVAILABLE_VISIT_RESULT() : base("AKUZ.AVAILABLE_VISIT_RESULT")
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="DataName">Имя объекта данных</param>
        protected AVAILABLE_VISIT_RESULT(String DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="od">Описатель объекта данных.</param>
        ///<param name="apartment">Квартира, в которой будет создан объект данных.</param>
        ///<param name="pkValue">Значение первичного ключа.</param>
        protected AVAILABLE_VISIT_RESULT(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="info">Объект SerializationInfo.</param>
        ///<param name="context">Объект StreamingContext.</param>
        protected AVAILABLE_VISIT_RESULT(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Factory hook. It makes the base class return this concrete type, which the casts in
            // GetInstance rely on.
            return new AVAILABLE_VISIT_RESULT(od, apartment, pkValue);
        }

        #endregion

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName, so derived classes built under another name keep it.
            return new AVAILABLE_VISIT_RESULT(DataName);
        }

        #endregion
        #region Properties:
        #region Fields:

        /// <summary>
        /// Поле данных "Идентификатор записи доступного результата посещения".
        /// </summary>
        public GuidField AvailableVisitResultsID
        {
            get
            {
                // The key "AvailableVisitResultsID" is plural while the class and entity names are
                // singular. Use the constant rather than retyping the name.
                return (GuidField) Fields[aAvailableVisitResultsID];
            }
        }

        #endregion
        #region Entities:

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных цель визита".
        /// </summary>
        public VISIT_PURPOSE VisitPurpose
        {
            get
            {
                // The visit purpose this allowed result belongs to. Null when unlinked, because a
                // null Value casts to null.
                return (VISIT_PURPOSE) Fields[pVisitPurpose].Value;
            }
            set
            {
                // Only a VISIT_PURPOSE, or null, can be read back by the getter.
                Fields[pVisitPurpose].Value = value;
            }
        }

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных доступные результаты визита".
        /// </summary>
        public V009_RESULT V009Result
        {
            get
            {
                // Casts to V009_RESULT. A stored object of another type makes this throw
                // InvalidCastException.
                return (V009_RESULT) Fields[pV009Result].Value;
            }
            set
            {
                // Writes through the field keyed by pV009Result, the same key that sipV009Result
                // uses in expressions.
                Fields[pV009Result].Value = value;
            }
        }

        #endregion
        #endregion
        #region Static:

        /// <summary>
        /// Получить новый или созданный в указанном хранилище экземпляр объекта данных "Доступные результаты посещения".
        /// </summary>
        /// <param name="isNew">Признак, создавать ли новый экземпляр объекта,
        /// если таковой не найден.</param>
        /// <param name="apartment">Квартира, в которой используется либо создается
        /// экземпляр объекта данных "Доступные результаты посещения".</param>
        public static AVAILABLE_VISIT_RESULT GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the base class's static lookup by _Entity. Otherwise the given
            // apartment resolves or creates the instance.
            if (apartment == null)
                return (AVAILABLE_VISIT_RESULT) GetInstance(_Entity, isNew);
            // Pass the apartment by name with the default isNew. A positional Apartment alone
            // binds to the primaryKey overload.
            return (AVAILABLE_VISIT_RESULT) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить созданный в указанном хранилище экземпляр объекта данных "Доступные результаты посещения".
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа экземпляра объекта данных.</param>
        /// <param name="apartment">Квартира, в которой используется экземпляр объекта данных
        /// "Доступные результаты посещения".</param>
        public static AVAILABLE_VISIT_RESULT GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // GetInstance(null) binds here, since null has no conversion to Boolean.
            if (apartment == null)
                return (AVAILABLE_VISIT_RESULT) GetInstance(_Entity, primaryKey);
            // The cast throws if the apartment returns an object of another type for _Entity.
            return (AVAILABLE_VISIT_RESULT) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        #region Static Expressions:

        /// <summary>
        /// Поле объекта данных "Доступные результаты посещения".
        /// Идентификатор записи доступного результата посещения.
        /// </summary>
        public static readonly StepString siaAvailableVisitResultsID = new StepString(aAvailableVisitResultsID);
        
        /// <summary>
        /// Поле объекта данных "Доступные результаты посещения".
        /// Связанное поле объекта данных "Цель визита".
        /// </summary>
        public static readonly StepString sipVisitPurpose = new StepString(pVisitPurpose);

        /// <summary>
        /// Поле объекта данных "Доступные результаты посещения".
        /// Связанное поле объекта данных "Доступные результаты визита".
        /// </summary>
        public static readonly StepString sipV009Result = new StepString(pV009Result);
        
        #endregion
    }
}
