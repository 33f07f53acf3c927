using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Талон на запись
    /// </summary>
    [Serializable]
    public class PLAN_OF_EVENT_TALON : AKUZDataObject
    {
        // Поле ссылки на объект из класса ObstetricLinkTalon
        public const string aObstetricLinkTalonID = "ObstetricLinkTalonID";
        // Поле с датой начала события
        public const string aDateStart = "DateStart";
        // Поле с датой окончания события
        public const string aDateEnd = "DateEnd";
        // Примечания врача
        public const string aRecommendations = "Recommendations";
        // Ссылка на запись
        public const string pPlanOfEventLink = "PlanOfEventLink";
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Талон на запись";
        /// <summary>
        /// Имя класса
        /// </summary>
        public const string _Entity = "AKUZ.PLAN_OF_EVENT_TALON";

        #region Description

        /// <summary>
        /// Each StepString wraps the field-name constant above it. The validation below keys its
        /// error by siaDateEnd, so a renamed field needs both the constant and this wrapper changed
        /// together.
        /// </summary>
        public static readonly StepString siaObstetricLinkTalonID = new StepString(aObstetricLinkTalonID);

        public static readonly StepString siaDateStart = new StepString(aDateStart);

        public static readonly StepString siaDateEnd = new StepString(aDateEnd);

        public static readonly StepString siaRecommendations = new StepString(aRecommendations);

        public static readonly StepString sipPlanOfEventLink = new StepString(pPlanOfEventLink);

        #endregion

        /// <summary>
        /// Конструктор без параметров
        /// </summary>
        public PLAN_OF_EVENT_TALON () :
            base(_Entity)
        {
        }

        /// <summary>
        /// Конструкторы
        /// </summary>
        /// <param name="DataName">Имя объекта</param>
        protected PLAN_OF_EVENT_TALON (String DataName) :
            base(DataName)
        {
        }

        /// <summary>
        /// Конструкторы
        /// </summary>
        /// <param name="apartment">Квартира в пуле квартир</param>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected PLAN_OF_EVENT_TALON (IObjectDescription od, Apartment apartment, Object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Serialization constructor. It hands SerializationInfo straight to the base class so a
        /// serialized ticket can be rebuilt. This class adds no state of its own to restore.
        /// </summary>
        protected PLAN_OF_EVENT_TALON (System.Runtime.Serialization.SerializationInfo info,
                                       System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        {
        }

        /// <summary>
        /// The GetInstance methods cast the pooled object to PLAN_OF_EVENT_TALON. This override
        /// must therefore create this exact class, or those casts throw InvalidCastException.
        /// </summary>
        protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new PLAN_OF_EVENT_TALON(od, apartment, pkValue);
        }

        /// <summary>
        /// Passes the current DataName rather than _Entity. An object built under a different name
        /// through the protected constructor keeps that name in the new instance.
        /// </summary>
        protected override BaseObject KernelGetObject ()
        {
            return new PLAN_OF_EVENT_TALON(DataName);
        }

        /// <summary>
        /// Получить значение поля ссылка на объект из класса ObstetricLinkTalon
        /// </summary>
        public GuidField ObstetricLinkTalonID
        {
            // The cast throws InvalidCastException if the field registered under this name is not
            // a GuidField.
            get { return (GuidField) Fields[aObstetricLinkTalonID]; }
        }

        /// <summary>
        /// Получить значение поля дата начала события
        /// </summary>
        public DateTimeField DateStart
        {
            get { return (DateTimeField) Fields[aDateStart]; }
        }

        /// <summary>
        /// Получить значение поля дата окончания события
        /// </summary>
        public DateTimeField DateEnd
        {
            get { return (DateTimeField) Fields[aDateEnd]; }
        }

        /// <summary>
        /// Получить значение поля примечания врача
        /// </summary>
        public StringField Recommendations
        {
            get { return (StringField) Fields[aRecommendations]; }
        }

        /// <summary>
        /// Unlike the accessors above, this one returns and assigns the referenced object through
        /// Value, not the field wrapper.
        /// </summary>
        public PLAN_OF_EVENT_LINK PlanOfEventLink
        {
            get { return (PLAN_OF_EVENT_LINK) Fields[pPlanOfEventLink].Value; }
            set { Fields[pPlanOfEventLink].Value = value; }
        }

        /// <summary>
        /// Метод получения экземпляра объекта из пула
        /// </summary>
        /// <param name="isNew">Создать экземпляр</param>
        /// <returns></returns>
        public static PLAN_OF_EVENT_TALON GetInstance (bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means the shared pool on BaseObject is used. Otherwise the object
            // comes from the given apartment. isNew defaults to true.
            if (apartment == null)
            {
                return (PLAN_OF_EVENT_TALON) BaseObject.GetInstance(_Entity, isNew);
            }
            return (PLAN_OF_EVENT_TALON) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up by primary key. What comes back for an unknown key is decided by the pool, not
        /// here.
        /// </summary>
        public static PLAN_OF_EVENT_TALON GetInstance (object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (PLAN_OF_EVENT_TALON) BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (PLAN_OF_EVENT_TALON) apartment.GetInstance(_Entity, primaryKey);
        }

        // Проверка обязательных условий
        protected override ValidateErrorsCollection InternalValidate (ValidationContext context)
        {
            // выполним проверку по базовому классу
            var errors = base.InternalValidate(context);

            // если пустой, выполним произвольные проверки
            if (errors.Count == 0)
            {
                // This check runs only when base validation found nothing. Equal start and end
                // pass. For example, a start of 10:00 and an end of 09:30 on the same day fails.
                if (DateStart.Value > DateEnd.Value)
                {
                    // The error is attached to the end date, not the start, so the message points
                    // at the field to correct.
                    errors[this, siaDateEnd] = "Дата окончания не может быть меньше даты начала!";
                }
            }
            // If base validation failed, its errors are returned as they are and the date order is
            // not checked yet.
            return errors;
        }
    }
}
