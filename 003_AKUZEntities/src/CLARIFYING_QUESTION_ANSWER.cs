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
    /// Представление объекта данных "Ответы на уточняющие вопросы".
    /// </summary>
    [Serializable]
    public class CLARIFYING_QUESTION_ANSWER : AKUZDataObject
    {
        #region Constants or static fields:

        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Поле объекта данных "Идентификатор ответа на уточняющий вопрос".
        /// </summary>
        public const string aClarifyingQuestionAnswerID = "ClarifyingQuestionAnswerID";

        /// <summary>
        /// Поле объекта данных "Код ответа на уточняющий вопрос".
        /// </summary>
        public const string aCode = "Code";

        /// <summary>
        /// Поле объекта данных "Наименование ответа на уточняющий вопрос".
        /// </summary>
        public const string aName = "Name";

        /// <summary>
        /// Поле объекта данных "Дата начала действия записи".
        /// </summary>
        public const string aBeginDate = "BeginDate";

        /// <summary>
        /// Поле объекта данных "Дата окончания действия записи".
        /// </summary>
        public const string aEndDate = "EndDate";

        /// <summary>
        /// Поле объекта данных "Ответы на уточняющие вопросы".
        /// Связанное поле объекта данных "Словарь уточняющих вопросов".
        /// </summary>
        public const string pClarifyingQuestionDictionary = "ClarifyingQuestionDictionary";

        /// <summary>
        /// Наименование объекта данных "Ответы на уточняющие вопросы".
        /// </summary>
        public const string ObjectDescription = "Ответы на уточняющие вопросы";

        /// <summary>
        /// Символьное представление типа сущности.
        /// </summary>
        public const string _Entity = "AKUZ.CLARIFYING_QUESTION_ANSWER";

        // ReSharper restore InconsistentNaming

        #endregion
        #region Constructors:
        
        #region Base Constructors:

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CLARIFYING_QUESTION_ANSWER() : base("AKUZ.CLARIFYING_QUESTION_ANSWER")
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="DataName">Имя объекта данных</param>
        protected CLARIFYING_QUESTION_ANSWER(String DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="od">Описатель объекта данных.</param>
        ///<param name="apartment">Квартира, в которой будет создан объект данных.</param>
        ///<param name="pkValue">Значение первичного ключа.</param>
        protected CLARIFYING_QUESTION_ANSWER(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="info">Объект SerializationInfo.</param>
        ///<param name="context">Объект StreamingContext.</param>
        protected CLARIFYING_QUESTION_ANSWER(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Factory hook. It makes the base class return this concrete type for a given
            // description, apartment and key.
            return new CLARIFYING_QUESTION_ANSWER(od, apartment, pkValue);
        }

        #endregion

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Uses the current DataName, so a derived class keeps its own name in new copies.
            return new CLARIFYING_QUESTION_ANSWER(DataName);
        }

        #endregion
        #region Properties:
        #region Fields:

        /// <summary>
        /// Поле данных "Идентификатор ответа на уточняющий вопрос".
        /// </summary>
        public GuidField ClarifyingQuestionAnswerID
        {
            get
            {
                // Read-only accessor: the identifier is handled through the returned GuidField.
                // The cast throws if the description declares another type.
                return (GuidField) Fields[aClarifyingQuestionAnswerID];
            }
        }

        /// <summary>
        /// Поле данных "Код ответа на уточняющий вопрос".
        /// </summary>
        public StringField Code
        {
            get
            {
                // The answer code is text. With no setter, it is edited through the returned
                // StringField.
                return (StringField) Fields[aCode];
            }
        }

        /// <summary>
        /// Поле данных "Наименование ответа на уточняющий вопрос".
        /// </summary>
        public StringField Name
        {
            get
            {
                // The display name is kept separately from Code, so editing one leaves the other
                // unchanged.
                return (StringField) Fields[aName];
            }
        }

        /// <summary>
        /// Поле данных "Дата начала действия записи".
        /// </summary>
        public DateTimeField BeginDate
        {
            get
            {
                // Start of the record's validity period, kept as a DateTimeField. Nothing in this
                // class compares it with EndDate.
                return (DateTimeField) Fields[aBeginDate];
            }
        }

        /// <summary>
        /// Поле данных "Дата окончания действия записи".
        /// </summary>
        public DateTimeField EndDate
        {
            get
            {
                // End of the validity period. No ordering against BeginDate is enforced here, so
                // callers that filter by date must handle an end that comes before the start.
                return (DateTimeField) Fields[aEndDate];
            }
        }

        #endregion
        #region Entities:

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных словарь уточняющих вопросов".
        /// </summary>
        public CLARIFYING_QUESTION_DICTIONARY ClarifyingQuestionDictionary
        {
            get
            {
                // The question this answer belongs to. Null when unlinked, because a null Value
                // casts to null.
                return (CLARIFYING_QUESTION_DICTIONARY) Fields[pClarifyingQuestionDictionary].Value;
            }
            set
            {
                // Only a CLARIFYING_QUESTION_DICTIONARY, or null, can be read back through the
                // getter's cast.
                Fields[pClarifyingQuestionDictionary].Value = value;
            }
        }

        #endregion
        #endregion
        #region Static:

        /// <summary>
        /// Получить новый или созданный в указанном хранилище экземпляр объекта данных "Ответы на уточняющие вопросы".
        /// </summary>
        /// <param name="isNew">Признак, создавать ли новый экземпляр объекта,
        /// если таковой не найден.</param>
        /// <param name="apartment">Квартира, в которой используется либо создается
        /// экземпляр объекта данных "Ответы на уточняющие вопросы".</param>
        public static CLARIFYING_QUESTION_ANSWER GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the base class's static lookup by _Entity. Otherwise the given
            // apartment resolves or creates the instance.
            if (apartment == null)
                return (CLARIFYING_QUESTION_ANSWER) GetInstance(_Entity, isNew);
            // Keep isNew at its default and pass the apartment by name. A positional Apartment
            // alone binds to the primaryKey overload.
            return (CLARIFYING_QUESTION_ANSWER) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить созданный в указанном хранилище экземпляр объекта данных "Ответы на уточняющие вопросы".
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа экземпляра объекта данных.</param>
        /// <param name="apartment">Квартира, в которой используется экземпляр объекта данных
        /// "Ответы на уточняющие вопросы".</param>
        public static CLARIFYING_QUESTION_ANSWER GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // GetInstance(null) binds here because null cannot convert to Boolean.
            if (apartment == null)
                return (CLARIFYING_QUESTION_ANSWER) GetInstance(_Entity, primaryKey);
            // The cast throws InvalidCastException if the apartment returns an object of another
            // type.
            return (CLARIFYING_QUESTION_ANSWER) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        #region Static Expressions:

        /// <summary>
        /// Поле объекта данных "Ответы на уточняющие вопросы".
        /// Идентификатор ответа на уточняющий вопрос.
        /// </summary>
        public static readonly StepString siaClarifyingQuestionAnswerID = new StepString(aClarifyingQuestionAnswerID);

        /// <summary>
        /// Поле объекта данных "Ответы на уточняющие вопросы".
        /// Код ответа на уточняющий вопрос.
        /// </summary>
        public static readonly StepString siaCode = new StepString(aCode);

        /// <summary>
        /// Поле объекта данных "Ответы на уточняющие вопросы".
        /// Наименование ответа на уточняющий вопрос.
        /// </summary>
        public static readonly StepString siaName = new StepString(aName);

        /// <summary>
        /// Поле объекта данных "Ответы на уточняющие вопросы".
        /// Дата начала действия записи.
        /// </summary>
        public static readonly StepString siaBeginDate = new StepString(aBeginDate);

        /// <summary>
        /// Поле объекта данных "Ответы на уточняющие вопросы".
        /// Дата окончания действия записи.
        /// </summary>
        public static readonly StepString siaEndDate = new StepString(aEndDate);
        
        /// <summary>
        /// Поле объекта данных "Ответы на уточняющие вопросы".
        /// Связанное поле объекта данных "Словарь уточняющих вопросов".
        /// </summary>
        public static readonly StepString sipClarifyingQuestionDictionary = new StepString(pClarifyingQuestionDictionary);
        
        #endregion
    }
}
