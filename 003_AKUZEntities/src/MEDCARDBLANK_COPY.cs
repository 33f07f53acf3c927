/*
 * Holds an insert sheet for a medical card title page as a metadata-driven data object. It carries
 * a movement date and time, a chamber, the MedCardBlank choice, and pointers to incoming and
 * outgoing divisions, the card registration, a bed and a payment type. The typed properties only
 * cast or assign entries of the base Fields collection, keyed by the names below. Initialize
 * assigns defaults to MedCardBlank, to both movement fields from LocalConfiguration.GetDateTime()
 * and to the payment type from the shared enum holder, and only then calls the base
 * initialization.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using PriteTra.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class MEDCARDBLANK_COPY : AKUZDataObject
    {
        #region Атрибуты

        public const string aMedcardblankCopyID = "MedcardblankCopyID";
        public const string aMovementDate = "MovementDate";
        public const string aMovementTime = "MovementTime";
        public const string aChamber = "Chamber";

        #endregion Атрибуты

        #region Перечисляемые атрибуты

        /// <summary>
        /// MedCardBlank is a choice attribute; the integer values used for it in this class are the
        /// constants in _MedCardBlank.
        /// </summary>
        public const string chMedCardBlank = "MedCardBlank";

        #endregion Перечисляемые атрибуты

        #region Указатели

        public const string pIncomingDivision = "IncomingDivision";
        public const string pMedicalcardRegistration = "MedicalcardRegistration";
        public const string pOutcomingDivision = "OutcomingDivision";
        public const string pStructureBed = "StructureBed";
        public const string pPaymentType = "PaymentType";

        #endregion Указатели

        #region Вспомогательные идентификаторы

        #region ObjectDescription

        public const string ObjectDescription = "Вкладыши титульных листов истории";

        #endregion ObjectDescription

        #region Entity

        /// <summary>
        /// Entity name passed to the base constructor and to every GetInstance call below.
        /// </summary>
        public const string _Entity = "AKUZ.MEDCARDBLANK_COPY";

        #endregion Entity

        #region Лямбда выражения

        /// <summary>Лямбда выражение для атрибута MedcardblankCopyID</summary>
        public static readonly StepString siaMedcardblankCopyID = new StepString(aMedcardblankCopyID);
        /// <summary>Лямбда выражение для атрибута MovementDate</summary>
        public static readonly StepString siaMovementDate = new StepString(aMovementDate);
        /// <summary>Лямбда выражение для атрибута MovementTime</summary>
        public static readonly StepString siaMovementTime = new StepString(aMovementTime);
        /// <summary>Лямбда выражение для атрибута Chamber</summary>
        public static readonly StepString siaChamber = new StepString(aChamber);
        /// <summary>Лямбда выражение для перечисляемого атрибута MedCardBlank</summary>
        public static readonly StepString sichMedCardBlank = new StepString(chMedCardBlank);
        /// <summary>Лямбда выражение для указателя IncomingDivision</summary>
        public static readonly StepString sipIncomingDivision = new StepString(pIncomingDivision);
        /// <summary>Лямбда выражение для указателя MedicalcardRegistration</summary>
        public static readonly StepString sipMedicalcardRegistration = new StepString(pMedicalcardRegistration);
        /// <summary>Лямбда выражение для указателя OutcomingDivision</summary>
        public static readonly StepString sipOutcomingDivision = new StepString(pOutcomingDivision);
        /// <summary>Лямбда выражение для указателя StructureBed</summary>
        public static readonly StepString sipStructureBed = new StepString(pStructureBed);
        /// <summary>Лямбда выражение для указателя PaymentType</summary>
        public static readonly StepString sipPaymentType = new StepString(pPaymentType);

        #endregion Лямбда выражения

        #endregion Вспомогательные идентификаторы

        #region Конструкторы

        /// <summary>
        /// Public-конструктор из AkuzDataObject
        /// </summary>
        public MEDCARDBLANK_COPY() :
            base(_Entity)
        {
        }

        /// <summary>
        /// Protected-конструктор MEDCARDBLANK_COPY
        /// </summary>
        protected MEDCARDBLANK_COPY(string DataName) :
            base(DataName)
        {
        }

        /// <summary>
        /// Protected-конструктор MEDCARDBLANK_COPY
        /// </summary>
        protected MEDCARDBLANK_COPY(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        #endregion Конструкторы

        #region Конструктор сериализации
        /// <summary>
        /// Deserialization constructor for the Serializable pattern; all state is restored by the
        /// base class.
        /// </summary>
        protected MEDCARDBLANK_COPY(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Конструктор сериализации

        #region KernelGetObject

        /// <summary>
        /// Функция возвращает объект с методами, соответствующими формуляру
        /// Перегрузка из BaseObject
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Factory override, so objects the base class creates for this entity are
            // MEDCARDBLANK_COPY instances.
            return new MEDCARDBLANK_COPY(od, apartment, pkValue);
        }

        /// <summary>
        /// Функция возвращает объект с методами, соответствующими формуляру
        /// Перегрузка из BaseObject
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new MEDCARDBLANK_COPY(DataName);
        }
        #endregion KernelGetObject

        #region Поля

        public GuidField MedcardblankCopyID
        {
            get { return (GuidField)Fields[MEDCARDBLANK_COPY.aMedcardblankCopyID]; }
        }

        /// <summary>
        /// MovementDate and MovementTime are separate DateTimeFields, and Initialize fills each one
        /// with its own GetDateTime call.
        /// </summary>
        public DateTimeField MovementDate
        {
            get { return (DateTimeField)Fields[MEDCARDBLANK_COPY.aMovementDate]; }
        }

        public DateTimeField MovementTime
        {
            get { return (DateTimeField)Fields[MEDCARDBLANK_COPY.aMovementTime]; }
        }

        public StringField Chamber
        {
            get { return (StringField)Fields[MEDCARDBLANK_COPY.aChamber]; }
        }

        #endregion Поля

        #region Перечисляемые атрибуты

        /// <summary>
        /// The choice is read and written through this ChoiceField, and Initialize stores a plain
        /// int in it.
        /// </summary>
        public ChoiceField MedCardBlank
        {
            get { return (ChoiceField)Fields[MEDCARDBLANK_COPY.chMedCardBlank]; }
        }

        #endregion Перечисляемые атрибуты

        #region Константы перечисляемых атрибутов

        /// <summary>Константы перечисляемого атрибута MedCardBlank</summary>
        public static class _MedCardBlank
        {
            /// <summary>
            /// Constant values for MedCardBlank; Initialize uses _3 as the default.
            /// </summary>
            public const Int32 _1 = 1;
            public const Int32 _2 = 2;
            public const Int32 _3 = 3;
        }

        #endregion Константы перечисляемых атрибутов

        #region Указатели

        public DIVISION IncomingDivision
        {
            set { Fields[pIncomingDivision].Value = value; }
            get { return (DIVISION)Fields[pIncomingDivision].Value; }
        }

        public MEDICALCARD_REGISTRATION MedicalcardRegistration
        {
            set { Fields[pMedicalcardRegistration].Value = value; }
            get { return (MEDICALCARD_REGISTRATION)Fields[pMedicalcardRegistration].Value; }
        }

        public DIVISION OutcomingDivision
        {
            set { Fields[pOutcomingDivision].Value = value; }
            get { return (DIVISION)Fields[pOutcomingDivision].Value; }
        }

        public STRUCTURE_BED StructureBed
        {
            set { Fields[pStructureBed].Value = value; }
            get { return (STRUCTURE_BED)Fields[pStructureBed].Value; }
        }

        /// <summary>
        /// PaymentType points to an ENUMS entry; Initialize takes its default from
        /// BaseEnumHolder.CurrentHolder.
        /// </summary>
        public ENUMS PaymentType
        {
            set { Fields[pPaymentType].Value = value; }
            get { return (ENUMS)Fields[pPaymentType].Value; }
        }
        #endregion Указатели

        #region Функции создания объекта

        /// <summary>
        /// Создание экземпляра BaseObject с именем сущности, соответствующим текущему классу. Идентификатор сущности препятствует разрушению собранной библиотеки при переименовании сущности в метаданных
        /// </summary>
        /// <param name="isNew">Создавать объект как новый или как загружаемый из БД</param>
        /// <param name="apartment">Контекст объекта</param>
        public static MEDCARDBLANK_COPY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the global factory is used; otherwise the given apartment creates
            // the object. The cast relies on KernelGetObject returning this class.
            return apartment == null ? (MEDCARDBLANK_COPY) BaseObject.GetInstance(_Entity, isNew) : (MEDCARDBLANK_COPY) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание экземпляра BaseObject с именем сущности, соответствующим текущему классу. Идентификатор сущности препятствует разрушению собранной библиотеки при переименовании сущности в метаданных
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Контекст объекта</param>
        public static MEDCARDBLANK_COPY GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same dispatch as above, but the record is looked up by its primary key.
            return apartment == null ? (MEDCARDBLANK_COPY) BaseObject.GetInstance(_Entity, primaryKey) : (MEDCARDBLANK_COPY) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Функции создания объекта

        #region initialize

        protected override void Initialize()
        {
            // The defaults are assigned before base.Initialize, which runs last in this method.
            // The constant is cast so that the choice field receives an int.
            MedCardBlank.Value = (int) _MedCardBlank._3;
            // Date and time come from two separate GetDateTime calls, and each field keeps the
            // full value returned, so the two values can differ by the time that passes between
            // the calls.
            MovementDate.Value = LocalConfiguration.GetDateTime();
            MovementTime.Value = LocalConfiguration.GetDateTime();
            // The default entry is fetched by the pointer name and key 1, and the lookup is done
            // in this object's Apartment.
            PaymentType = BaseEnumHolder.CurrentHolder[pPaymentType, 1, Apartment];
            base.Initialize();
        }

        #endregion initialize
    }
}
