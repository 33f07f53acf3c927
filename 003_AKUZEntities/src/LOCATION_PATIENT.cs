/*
 * Records one stay of a patient as a metadata-driven data object, bounded by DateIn and DateOut
 * and linked to incoming and outgoing movement cards and to the MOVEMENT whose collections it
 * scans. Values live in the base Fields collection under the string names below.
 * CalculateAttribute produces two values on request. DayPreOperation is the number of whole days
 * from DateIn to the earliest surgical operation posted within the stay. MovementResult is the
 * first MOVEMENT_RESULT of the patient whose dates and division match this stay. While DateOut is
 * not set, they come out as 0 and null.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using EHR.Entities;


namespace AKUZ.Entities
{
    [Serializable]
    public class LOCATION_PATIENT : AKUZDataObject
    {
        #region Атрибуты

        public const string aLocationPatientID = "LocationPatientID";
        public const string aDateIn = "DateIn";
        public const string aDateOut = "DateOut";

        #endregion Атрибуты

        #region Указатели

        public const string pIncomingCard = "IncomingCard";
        public const string pOutcomingCard = "OutcomingCard";
        public const string pPatient = "Patient";

        #endregion Указатели

        #region Дочерние объекты

        /// <summary>
        /// LocationInteriors is a ChildList exposed read-only; items are added or removed through
        /// the list itself.
        /// </summary>
        public const string cLocationInteriors = "LocationInteriors";

        #endregion Дочерние объекты

        #region Вычисляемые атрибуты

        /// <summary>
        /// DayPreOperation is never stored; CalculateAttribute derives it from the patient's
        /// hospital records.
        /// </summary>
        public const string aDayPreOperation = "DayPreOperation";

        #endregion Вычисляемые атрибуты

        #region Вспомогательные идентификаторы

        #region ObjectDescription

        public const string ObjectDescription = "Нахождение пациента";

        #endregion ObjectDescription

        #region Entity

        public const string _Entity = "AKUZ.LOCATION_PATIENT";

        #endregion Entity

        #region Лямбда выражения

        /// <summary>Лямбда выражение для атрибута LocationPatientID</summary>
        public static readonly StepString siaLocationPatientID = new StepString(aLocationPatientID);
        /// <summary>Лямбда выражение для атрибута DateIn</summary>
        public static readonly StepString siaDateIn = new StepString(aDateIn);
        /// <summary>Лямбда выражение для атрибута DateOut</summary>
        public static readonly StepString siaDateOut = new StepString(aDateOut);
        /// <summary>Лямбда выражение для указателя IncomingCard</summary>
        public static readonly StepString sipIncomingCard = new StepString(pIncomingCard);
        /// <summary>Лямбда выражение для указателя OutcomingCard</summary>
        public static readonly StepString sipOutcomingCard = new StepString(pOutcomingCard);
        /// <summary>Лямбда выражение для указателя Patient</summary>
        public static readonly StepString sipPatient = new StepString(pPatient);
        /// <summary>Лямбда выражение для дочернего объекта LocationInteriors</summary>
        public static readonly StepString sicLocationInteriors = new StepString(cLocationInteriors);
        /// <summary>Лямбда выражение для вычисляемого атрибута DayPreOperation</summary>
        public static readonly StepString siaDayPreOperation = new StepString(aDayPreOperation);
        /// <summary>
        /// MovementResult is declared here rather than among the pointers and has no typed
        /// property. Its value comes only from CalculateAttribute.
        /// </summary>
        public const string pMovementResult = "MovementResult";
        public static readonly StepString sipMovementResult = new StepString(pMovementResult);

        #endregion Лямбда выражения

        #endregion Вспомогательные идентификаторы

        #region Конструкторы

        /// <summary>
        /// Public-конструктор из AkuzDataObject
        /// </summary>
        public LOCATION_PATIENT() :
            base(_Entity)
        {
        }

        /// <summary>
        /// Protected-конструктор LOCATION_PATIENT
        /// </summary>
        protected LOCATION_PATIENT(string DataName) :
            base(DataName)
        {
        }

        /// <summary>
        /// Protected-конструктор LOCATION_PATIENT
        /// </summary>
        protected LOCATION_PATIENT(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        #endregion Конструкторы

        #region Конструктор сериализации
        protected LOCATION_PATIENT(SerializationInfo info, StreamingContext context)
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
            return new LOCATION_PATIENT(od, apartment, pkValue);
        }

        /// <summary>
        /// Функция возвращает объект с методами, соответствующими формуляру
        /// Перегрузка из BaseObject
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new LOCATION_PATIENT(DataName);
        }
        #endregion KernelGetObject

        #region Поля

        public GuidField LocationPatientID
        {
            get { return (GuidField)Fields[LOCATION_PATIENT.aLocationPatientID]; }
        }

        public DateTimeField DateIn
        {
            get { return (DateTimeField)Fields[LOCATION_PATIENT.aDateIn]; }
        }

        public DateTimeField DateOut
        {
            get { return (DateTimeField)Fields[LOCATION_PATIENT.aDateOut]; }
        }

        #endregion Поля

        #region Указатели

        public MOVEMENTS_CARD IncomingCard
        {
            set { Fields[pIncomingCard].Value = value; }
            get { return (MOVEMENTS_CARD)Fields[pIncomingCard].Value; }
        }

        public MOVEMENTS_CARD OutcomingCard
        {
            set { Fields[pOutcomingCard].Value = value; }
            get { return (MOVEMENTS_CARD)Fields[pOutcomingCard].Value; }
        }

        /// <summary>
        /// Patient points to a MOVEMENT; both calculated attributes read its HospitalRecords and
        /// MovementResults collections.
        /// </summary>
        public MOVEMENT Patient
        {
            set { Fields[pPatient].Value = value; }
            get { return (MOVEMENT)Fields[pPatient].Value; }
        }
        #endregion Указатели

        #region Дочерние объекты

        /// <summary>Дочерний объект LocationInteriors</summary>
        public ChildList LocationInteriors
        {
            get { return (ChildList)Fields[cLocationInteriors]; }
        }

        #endregion Дочерние объекты

        #region Функции создания объекта

        /// <summary>
        /// Создание экземпляра BaseObject с именем сущности, соответствующим текущему классу. Идентификатор сущности препятствует разрушению собранной библиотеки при переименовании сущности в метаданных
        /// </summary>
        /// <param name="isNew">Создавать объект как новый или как загружаемый из БД</param>
        /// <param name="apartment">Контекст объекта</param>
        public static LOCATION_PATIENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the global factory is used; otherwise the given apartment creates
            // the object. The cast relies on KernelGetObject returning this class.
            return apartment == null ? (LOCATION_PATIENT) BaseObject.GetInstance(_Entity, isNew) : (LOCATION_PATIENT) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание экземпляра BaseObject с именем сущности, соответствующим текущему классу. Идентификатор сущности препятствует разрушению собранной библиотеки при переименовании сущности в метаданных
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Контекст объекта</param>
        public static LOCATION_PATIENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (LOCATION_PATIENT) BaseObject.GetInstance(_Entity, primaryKey) : (LOCATION_PATIENT) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Функции создания объекта

        #region Исчисляемые атрибуты

        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if ((of.Description as IAttribute).Name == aDayPreOperation)
            {
                // Both values start at DateTime.MaxValue. first_op_date is lowered to each earlier
                // matching operation, while last_op_date is never changed, so it serves as the
                // marker for "no operation found".
                var first_op_date = DateTime.MaxValue;
                var last_op_date = DateTime.MaxValue;
                if (this.Patient.HospitalRecords.Count > 0)
                {
                    foreach (HOSPITAL_RECORD hos_rec in this.Patient.HospitalRecords)
                    {
                        // An operation counts only if the stay is closed and its posting date lies
                        // between DateIn and DateOut inclusive. The last condition keeps the
                        // earliest date. With DateOut null, no record qualifies and the result is
                        // 0.
                        if (hos_rec is SURGICAL_OPERATION && !this.DateOut.IsNull
                            && hos_rec.PostingDate.Value >= this.DateIn.Value
                            && hos_rec.PostingDate.Value <= this.DateOut.Value
                            && first_op_date > hos_rec.PostingDate.Value)
                        {
                            first_op_date = hos_rec.PostingDate.Value;
                        }
                    }
                }

                // TimeSpan.Days keeps whole days only. An operation posted 2 days 19 hours after
                // DateIn gives 2, and one posted less than a day after admission gives 0, the same
                // as no operation at all.
                if (last_op_date != first_op_date)
                    of.Value = (first_op_date - this.DateIn.Value).Days;
                else
                    of.Value = 0;
            }
            else if ((of.Description as IAttribute).Name == pMovementResult)
            {
                // Null remains when DateOut is null or when no result matches.
                of.Value = null;
                foreach (MOVEMENT_RESULT mr in Patient.MovementResults)
                {
                    // Only calendar dates are compared, not times, and the result's division must
                    // equal the division of the incoming card. The first match in collection order
                    // wins, and the loop stops there.
                    if (!DateOut.IsNull && mr.DatIn.Date == DateIn.Date && mr.DatOut.Date == DateOut.Date
                        && mr.Division.EqualsTo(IncomingCard.MovementsDivision.Division))
                    {
                        of.Value = mr;
                        break;
                    }
                }
            }
            else
                base.CalculateAttribute(of, step);
        }


        #endregion Исчисляемые атрибуты
    }
}
