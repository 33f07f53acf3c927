/*
 * Describes a request record linked to one UNDERAGE_EXAMINATION. It carries a Guid key, a creation
 * time, an error text and three choice fields: State, RequestType and MainActionType. As in the
 * diagnosis entities, const names key into Fields, StepStrings serve as path steps, and
 * GetInstance and KernelGetObject make the framework return this concrete type. Initialize is the
 * only behavior of its own: after the base initialization it sets State to code 0 and stamps
 * CreateDateTime from LocalConfiguration. Nothing in this class changes State or fills
 * ErrorDescription after that.
 */
using System;
using System.Data;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Summary description for ORP_CHILD_REQUEST.
    /// </summary>
    [Serializable]
    public class ORP_CHILD_REQUEST : AKUZDataObject
    {
        #region Static

        #region Class Description

        /// <summary>
        /// Caption for the request entity, kept alongside the _Entity name that the constructors
        /// and GetInstance use.
        /// </summary>
        public const string ObjectDescription = "Запрос в систему мониторинга проведения диспансеризации детей-сирот";

        #endregion

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.ORP_CHILD_REQUEST";

        #region Attributes
        /// <summary>
        /// Each attribute pairs a Fields key with a StepString for path expressions. Both are built
        /// from the same text and must stay identical.
        /// </summary>
        public const string aOrpChildRequestID = "OrpChildRequestID";
        public static readonly StepString siaOrpChildRequestID = new StepString(aOrpChildRequestID);

        public const string aCreateDateTime = "CreateDateTime";
        public static readonly StepString siaCreateDateTime = new StepString(aCreateDateTime);

        public const string aErrorDescription = "ErrorDescription";
        public static readonly StepString siaErrorDescription = new StepString(aErrorDescription);

        #endregion

        #region Enums

        #region State
        /// <summary>
        /// Initialize sets the State field to _State._0.
        /// </summary>
        public const string chState = "State";
        public static readonly StepString sichState = new StepString(chState);
        public static class _State
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        #endregion

        #region RequestType
        /// <summary>
        /// Names seven codes, 0 through 6, as plain ints. The ChoiceField itself stores whichever
        /// integer is assigned to it.
        /// </summary>
        public const string chRequestType = "RequestType";
        public static readonly StepString sichRequestType = new StepString(chRequestType);
        public static class _RequestType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
        }
        #endregion

        #region MainActionType
        /// <summary>
        /// Names two codes, 0 and 1, with no further check attached.
        /// </summary>
        public const string chMainActionType = "MainActionType";
        public static readonly StepString sichMainActionType = new StepString(chMainActionType);
        public static class _MainActionType
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        #endregion

        #endregion

        #region Parents
        /// <summary>
        /// Links the request to its examination. The getter casts the stored Value, so an unset
        /// link reads as null.
        /// </summary>
        public const string pUnderageExamination = "UnderageExamination";
        public static readonly StepString sipUnderageExamination = new StepString(pUnderageExamination);

        #endregion

        #endregion Static

        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        public ORP_CHILD_REQUEST() : base(_Entity) { }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="DataName">Имя Сущности данных</param>
        protected ORP_CHILD_REQUEST(string DataName) : base(DataName) { }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="od">Описание класса объекта данных</param>
        /// <param name="apartment">Квартира объекта данных</param>
        /// <param name="pkValue">Значение первичного ключа данных объекта данных</param>
        protected ORP_CHILD_REQUEST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected ORP_CHILD_REQUEST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

        #endregion

        #region Methodes

        #region Internal

        /// <summary>
        /// "Фабрика" для создания экземпляра через рефлексию
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this concrete type, so framework-built objects expose the typed properties
            // below.
            return new ORP_CHILD_REQUEST(od, apartment, pkValue);
        }

        /// <summary>
        /// Метод для создания нового объекта
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes on the current DataName, so the new object keeps this one's entity name.
            return new ORP_CHILD_REQUEST(DataName);
        }
        #endregion

        #region Properties
        public GuidField OrpChildRequestID
        {
            // Returns the key field object, not the Guid value. The cast throws if a different
            // field type is registered under this name.
            get { return (GuidField) this.Fields[aOrpChildRequestID]; }
        }
        public DateTimeField CreateDateTime
        {
            // Initialize fills this field for new records.
            get { return (DateTimeField) this.Fields[aCreateDateTime]; }
        }
        public StringField ErrorDescription
        {
            get { return (StringField) this.Fields[aErrorDescription]; }
        }
        /// <summary>
        /// Starts at 0, set by Initialize; other transitions are made outside this class.
        /// </summary>
        public ChoiceField State
        {
            get { return (ChoiceField) this.Fields[chState]; }
        }
        public ChoiceField RequestType
        {
            get { return (ChoiceField) this.Fields[chRequestType]; }
        }
        public ChoiceField MainActionType
        {
            get { return (ChoiceField) this.Fields[chMainActionType]; }
        }
        public UNDERAGE_EXAMINATION UnderageExamination
        {
            // A null reference casts to null, so a request with no examination linked reads as
            // null rather than throwing.
            get { return (UNDERAGE_EXAMINATION) Fields[pUnderageExamination].Value; }
            set { Fields[pUnderageExamination].Value = value; }
        }
        #endregion
        #region GetInstance

        /// <summary>
        /// Создается новый экземпляр объекта данных
        /// </summary>
        public static ORP_CHILD_REQUEST GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the inherited name-based factory is used; otherwise the
            // apartment's GetInstance is used. Both receive _Entity and isNew unchanged.
            return apartment == null ? (ORP_CHILD_REQUEST)GetInstance(_Entity, isNew) : (ORP_CHILD_REQUEST)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Осуществляется пробразывание объекта из строки таблицы/записи/и тд.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Квартира объекта данных</param>
        public static ORP_CHILD_REQUEST GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks the request up by primaryKey. The cast throws if the object returned is not an
            // ORP_CHILD_REQUEST.
            return apartment == null ? (ORP_CHILD_REQUEST)GetInstance(_Entity, primaryKey) : (ORP_CHILD_REQUEST)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        protected override void Initialize()
        {
            // The base runs first here, so the two assignments below override anything it sets on
            // State or CreateDateTime.
            base.Initialize();

            // 0 is the value named _State._0.
            State.Value = 0;
            // The timestamp is taken from LocalConfiguration.GetDateTime at the moment Initialize
            // runs, not from DateTime.Now.
            CreateDateTime.Value = LocalConfiguration.GetDateTime();
        }

        #endregion

    }
}
