/*
 * Holds one division's operation plan for a single date: an identifier, the plan date, a link to a
 * DIVISION and a child list of day operations. All of these are read through the inherited Fields
 * collection by the name constants. The static GetInstance overloads create or look up instances
 * through BaseObject or a supplied Apartment, and the KernelGetObject overrides let base code
 * produce this class. No validation or initialization is added here.
 */
using System;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// План операций на день в отделении
    /// </summary>
    [Serializable]
    public class DIVISION_DAY_OPERATION_PLAN : AKUZDataObject
    {
        #region Константы

        /// <summary>
        /// Keys passed to Fields by the properties. Each must equal the field's name on the object,
        /// or the lookup or typed cast fails.
        /// </summary>
        public const string aDivisionDayOperationPlanID = "DivisionDayOperationPlanID";
        public const string aOperationPlanDate = "OperationPlanDate";
        public const string pDivision = "Division";
        public const string cDayOperationPlans = "DayOperationPlans";
        public const string ObjectDescription = "План операций на день в отделении";
        /// <summary>
        /// Hides the base's _Entity. The public constructor and both GetInstance overloads pass
        /// this name on.
        /// </summary>
        public new const string _Entity = "AKUZ.DIVISION_DAY_OPERATION_PLAN";

        #endregion Константы

        #region Степы
        /// <summary>
        /// Step strings for the same names, for building Path objects that pass through this
        /// entity.
        /// </summary>
        public static readonly StepString siaDivisionDayOperationPlanID = new StepString(aDivisionDayOperationPlanID);
        public static readonly StepString siaOperationPlanDate = new StepString(aOperationPlanDate);
        public static readonly StepString sipDivision = new StepString(pDivision);
        public static readonly StepString sicDayOperationPlans = new StepString(cDayOperationPlans);

        #endregion Степы

        #region Конструкторы

        /// <summary>
        /// Создать новый объект
        /// </summary>
        public DIVISION_DAY_OPERATION_PLAN()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор для создания дочернего объекта
        /// </summary>
        protected DIVISION_DAY_OPERATION_PLAN(String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Forwards description, apartment and key to the base for KernelGetObject.
        /// </summary>
        protected DIVISION_DAY_OPERATION_PLAN(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor. The serialized data goes to the base, and with
        /// ISerializable the formatter calls this signature.
        /// </summary>
        protected DIVISION_DAY_OPERATION_PLAN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion Конструкторы

        /// <summary>
        /// Lets base code that builds from description, apartment and key produce a
        /// DIVISION_DAY_OPERATION_PLAN.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DIVISION_DAY_OPERATION_PLAN(od, apartment, pkValue);
        }

        /// <summary>
        /// New object of this class with the same DataName as the current one.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new DIVISION_DAY_OPERATION_PLAN(this.DataName);
        }

        #region Доступ к полям

        /// <summary>
        /// Первичный ключ таблицы
        /// </summary>
        public GuidField DivisionDayOperationPlanID
        {
            get
            {
                return (GuidField)Fields[aDivisionDayOperationPlanID];
            }
        }

        /// <summary>
        /// Дата плана операций
        /// </summary>
        public DateTimeField OperationPlanDate
        {
            get
            {
                // Returns the DateTimeField object. Callers read its Value or test IsNull, and the
                // cast throws if the field has another type.
                return (DateTimeField)Fields[aOperationPlanDate];
            }
        }

        /// <summary>
        /// Отделение
        /// </summary>
        public DIVISION Division
        {
            get
            {
                // Reads the linked DIVISION from Value. The setter below stores the given object,
                // null included.
                return (DIVISION)Fields[pDivision].Value;
            }
            set
            {
                Fields[pDivision].Value = value;
            }
        }

        /// <summary>
        /// Операции на день
        /// </summary>
        public ChildList DayOperationPlans
        {
            get
            {
                // Returns the ChildList of day operations as the field object. An empty plan is an
                // empty list.
                return (ChildList)Fields[cDayOperationPlans];
            }
        }

        #endregion Доступ к полям

        #region Доступ к метаданным

        #endregion Доступ к метаданным

        #region Статический доступ к метаданным

        #endregion Статический доступ к метаданным

        #region Статический доступ

        /// <summary>
        /// Создаёт новый экземпляр указанной сущности. Нужно обращать внимание на создаваемую сущность.
        /// </summary>
        /// <param name="isNew">Определяет, является ли экземпляр сущности новым</param>
        /// <param name="apartment">Определяет зону видимости экземпляра (если null, то видимость = приложению)</param>
        public static DIVISION_DAY_OPERATION_PLAN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Null apartment goes to the static BaseObject factory, and otherwise to the
            // apartment. The result is cast to this class.
            if (apartment == null)
            {
                return (DIVISION_DAY_OPERATION_PLAN)BaseObject.GetInstance(_Entity, isNew);
            }
            return (DIVISION_DAY_OPERATION_PLAN)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Ищет указанную сущность или сначала создаёт её, после чего ищет.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Определяет зону видимости экземпляра (если null, то видимость = приложению)</param>
        public static DIVISION_DAY_OPERATION_PLAN GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The object overload takes any non-bool key such as a Guid. A bool or an empty call
            // resolves to the isNew overload.
            if (apartment == null)
            {
                return (DIVISION_DAY_OPERATION_PLAN)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (DIVISION_DAY_OPERATION_PLAN)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Статический доступ
    }
}
