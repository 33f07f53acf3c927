/*
 * Represents the closing of one month for an LPU_MAIN record, with a year, a month enum reference
 * and a closing time. Initialize preselects the local LPU and the month before the current one.
 * GetRequiredAttributes makes month, year and closing time required during validation.
 * InternalValidate then rejects a month that has not yet ended, and a closing time outside a
 * window starting on the month's last day. The month number is taken from the Months enum object's
 * Code and turned into dates by DateTime arithmetic against LocalConfiguration.GetDateTime().
 */
using System;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using PriteTra;                 // SelectQueryParams
using PriteTra.Common;          // BaseObject, HierarchicalObject, DataSetContainer, ...
using PriteTra.Common.Collections; // ChildList
using PriteTra.Common.Fields;   // IntField, GuidField, ...
using PriteTra.Expression;      // PathInfo, SelectStatement, ...
using PriteTra.Entities;        // BaseEnumHolder

using VCLib.Entities;
using PriteTra.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Закрытие месяца
    /// </summary>
    [Serializable]
    public class CLOSING_MONTHS : AKUZDataObject
    {
        #region Константы

        public const String aClosingMonthsID = "ClosingMonthsID";
        public const String aYears = "Years";
        public const String aCloseDateTime = "CloseDateTime";
        public const String pLpu = "Lpu";
        public const String pMonths = "Months";
        public const String pClosingMonths = "ClosingMonths";
        public const String cVisitsFactMonths = "VisitsFactMonths";
        public const String ObjectDescription = "Закрытие месяца";
        public const String _Entity = "AKUZ.CLOSING_MONTHS";

        #endregion

        #region Конструкторы

        public CLOSING_MONTHS() : base(_Entity)
        {
        }

        protected CLOSING_MONTHS(String DataName) : base(DataName)
        {
        }

        protected CLOSING_MONTHS(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected CLOSING_MONTHS(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Переопределение методов доступа к данным

        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new CLOSING_MONTHS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CLOSING_MONTHS(DataName);
        }

        #endregion

        #region Поля

        public GuidField ClosingMonthsID
        {
            get { return (GuidField)Fields[aClosingMonthsID]; }
        }

        public IntField Years
        {
            get { return (IntField)Fields[aYears]; }
        }

        public DateTimeField CloseDateTime
        {
            get { return (DateTimeField)Fields[aCloseDateTime]; }
        }

        public LPU_MAIN Lpu
        {
            get { return (LPU_MAIN)Fields[pLpu].Value; }
            set { Fields[pLpu].Value = value; }
        }

        public ENUMS Months
        {
            get { return (ENUMS)Fields[pMonths].Value; }
            set { Fields[pMonths].Value = value; }
        }

        /// <summary>
        /// Points to another record of this same type.
        /// </summary>
        public CLOSING_MONTHS ClosingMonths
        {
            get { return (CLOSING_MONTHS)Fields[pClosingMonths].Value; }
            set { Fields[pClosingMonths].Value = value; }
        }

        public ChildList VisitsFactMonths
        {
            get { return (ChildList)Fields[cVisitsFactMonths]; }
        }

        #endregion

        #region Методы создания экземпляра

        public static CLOSING_MONTHS GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            return (apartment == null) ? (CLOSING_MONTHS)BaseObject.GetInstance(_Entity, isNew)
                                       : (CLOSING_MONTHS)apartment.GetInstance(_Entity, isNew);
        }

        public static CLOSING_MONTHS GetInstance(Object primaryKey, Apartment apartment = null)
        {
            return (apartment == null) ? (CLOSING_MONTHS)BaseObject.GetInstance(_Entity, primaryKey)
                                       : (CLOSING_MONTHS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Статические переменные

        public static readonly StepString siaClosingMonthsID = new StepString(aClosingMonthsID);
        public static readonly StepString siaYears = new StepString(aYears);
        public static readonly StepString siaCloseDateTime = new StepString(aCloseDateTime);
        public static readonly StepString sipLpu = new StepString(pLpu);
        public static readonly StepString sipMonths = new StepString(pMonths);
        public static readonly StepString sipClosingMonths = new StepString(pClosingMonths);
        public static readonly StepString sicVisitsFactMonths = new StepString(cVisitsFactMonths);

        #endregion

        #region Требуемые атрибуты

        /// <summary>
        /// Only for a ValidationContext are Months, Years and CloseDateTime added, as one
        /// PathsCollection, to what the base requires. Other contexts get the base set unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attribs = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                attribs.Add(new PathsCollection() { sipMonths, siaYears, siaCloseDateTime });
            }
            return attribs;
        }

        #endregion

        #region Валидаторы

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Whatever error the base put on CloseDateTime is removed first. The only closing-time
            // error this method can return is therefore the window message set below.
            errors.RemoveErrorMessage(this, aCloseDateTime);
            // Both checks need a month and a year. If either is missing, no date check runs and
            // only the base errors remain.
            if (Months != null && !Years.IsNull)
            {
                var month = BaseEnumHolder.CurrentHolder.GetSuchEnumObject(Months).Code.Value;
                // The first day of the month plus one month minus one day gives the last day at
                // midnight; for month code 4 this is day 30 of month 4. A Code outside 1..12 or a
                // Years value outside 1..9999 makes the DateTime constructor throw
                // ArgumentOutOfRangeException.
                DateTime EndOfCurrentMonth = new DateTime(Years.Value, month, 1).AddMonths(1).AddDays(-1);
                // Compared with today's date only, so a month counts as finished on its own last
                // day. When today is that day the dates are equal and no error is set.
                if (EndOfCurrentMonth > LocalConfiguration.GetDateTime().Date)
                {
                    errors[this, sipMonths] = "Месяц еще не закончен";
                }
                else
                    if (!CloseDateTime.IsNull)
                    {
                        // The allowed window runs from midnight of the month's last day to
                        // midnight ten days later, with times compared. For month 4, any closing
                        // time from day 30 of month 4 up to exactly 00:00 on day 10 of month 5
                        // passes; 00:01 on that day fails.
                        if (EndOfCurrentMonth > CloseDateTime.Value || EndOfCurrentMonth.AddDays(10) < CloseDateTime.Value)
                        {
                            errors[this, siaCloseDateTime] = "Дата закрытия должна быть между последнем числом тек.месяца и 9 числом след.месяца";
                        }
                    }
            }
            return errors;
        }

        #endregion

        #region Инициализация полей

        protected override void Initialize()
        {
            base.Initialize();

            // New records start attached to the locally configured LPU_MAIN.
            Lpu = (LPU_MAIN)LocalConfiguration.LpuMain;

            Years.Value = LocalConfiguration.GetDateTime().Year;
            // The default is the previous month. In January the subtraction gives 0, which is
            // replaced by 12 and the year is decremented, so the default becomes month 12 of the
            // year before.
            Int32 cMonth = LocalConfiguration.GetDateTime().Month - 1;
            if (cMonth < 1) 
            {
                cMonth = 12;
                Years.Value--;
            }

            // Months is looked up in the current enum holder by attribute name, month number and
            // this object's apartment. The validator later reads the month back from that object's
            // Code.
            Months = (ENUMS)BaseEnumHolder.CurrentHolder[pMonths, cMonth, Apartment];
        }

        #endregion
    }
}
