using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using System.ComponentModel;
namespace AKUZ.Entities
{
    /// <summary>
    ///  ласс сущности "Ќаправление на получение молочного питани¤"
    /// </summary>
    [Serializable]
    public class DIRECTION_TO_MILK_RECIPE : MILK_DIRECTION
    {
    /// <summary>
    /// ѕрикрепление
    /// </summary>
    public const string chCategory = "Category";
    /// <summary>
    /// Ётрибут Category сущности "Ќаправление на получение молочного питани¤"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sichCategory = new PriteTra.Expression.StepString("Category");
    /// <summary>
    /// Молочный центр
    /// </summary>
    public const string pDairyCenter = "DairyCenter";
    /// <summary>
    /// Идентификатор "Молочный центр"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipDairyCenter = new PriteTra.Expression.StepString("DairyCenter");
    /// <summary>
    /// Дочерний массив "Купоны на получение молочного питания"
    /// </summary>
    public const string cDirectionToMilkRecipeCoupons = "DirectionToMilkRecipeCoupons";
    /// <summary>
    /// Идентификатор "Купоны на получение молочного питания"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sicDirectionToMilkRecipeCoupons = new PriteTra.Expression.StepString("DirectionToMilkRecipeCoupons");
    /// <summary>
    /// Купон по порядковому номеру
    /// </summary>
    public const string pcCoupon = "cCoupon";
    /// <summary>
    /// Идентификатор "Купон по порядковому номеру"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipcCoupon = new PriteTra.Expression.StepString("cCoupon");

        #region ќписание сущности
        /// <summary>
        /// ќписание сущности
        /// </summary>
        public const string ObjectDescription = @"Направление на получение молочного питания";
        #endregion
        #region »м¤ сущности
        /// <summary>
        /// »м¤ сущности
        /// </summary>
        public                    const string _Entity = @"AKUZ.DIRECTION_TO_MILK_RECIPE";
        #endregion

        /// <summary>
        /// ѕостроение экземпл¤ра сущности
        /// </summary>
        public DIRECTION_TO_MILK_RECIPE() : base(_Entity) { }

        /// <summary>
        /// ѕостроение экземпл¤ра сущности
        /// </summary>
        /// <param name="DataName">»м¤ сущности</param>
        protected DIRECTION_TO_MILK_RECIPE(string DataName) : base(DataName) {}
        /// <summary>
        /// Constructor used by KernelGetObject when the framework loads a stored referral by
        /// primary key.
        /// </summary>
        protected DIRECTION_TO_MILK_RECIPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected DIRECTION_TO_MILK_RECIPE(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Returns this concrete type, so the casts in both GetInstance overloads succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DIRECTION_TO_MILK_RECIPE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DIRECTION_TO_MILK_RECIPE(DataName);
        }

        #region јтрибуты и ссылки
        /// <summary>
        /// ѕолучить атрибут "ѕрикрепление"
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField Category
        {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chCategory]; }
        }

        /// <summary>
        /// Получить ссылку "Молочный центр"
        /// </summary>
        public AKUZ.Entities.DAIRY_CENTER DairyCenter
        {
            get { return (AKUZ.Entities.DAIRY_CENTER)Fields[pDairyCenter].Value; }
            set { Fields[pDairyCenter].Value = value; }
        }

        /// <summary>
        /// Получить дочерний массив "Купоны на получение молочного питания"
        /// </summary>
        public PriteTra.Common.Collections.ChildList DirectionToMilkRecipeCoupons
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cDirectionToMilkRecipeCoupons]; }
        }
        #endregion

        #region FindObject
        /// <summary>
        /// ѕолучить экземпл¤р сущности
        /// </summary>
        /// <param name="isNew">ѕризнак, что нужно получить объект с первичным ключом равным <c>null</c></param>
        /// <param name="apartment"><see cref="PriteTra.Common.Apartment">Apartment</see>, в котором нужно получить/создать объект</param>
        /// <returns>ѕолученный объект</returns>
        public static DIRECTION_TO_MILK_RECIPE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (DIRECTION_TO_MILK_RECIPE)GetInstance(_Entity, isNew);
            else
                return (DIRECTION_TO_MILK_RECIPE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// ѕолучить экземпл¤р сущности
        /// </summary>
        /// <param name="primaryKey">»дентификатор объекта(первичный ключ)</param>
        /// <param name="apartment"><see cref="PriteTra.Common.Apartment">Apartment</see>, в котором нужно получить/создать объект</param>
        /// <returns>ѕолученный объект</returns>
        public static DIRECTION_TO_MILK_RECIPE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (DIRECTION_TO_MILK_RECIPE)GetInstance(_Entity, primaryKey);
            else
                return (DIRECTION_TO_MILK_RECIPE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        /// <summary>
        /// Computes the calculated attribute cCoupon: the coupon in DirectionToMilkRecipeCoupons
        /// whose OrdinalNumber equals the step's first parameter. Every other attribute is passed
        /// to the base implementation.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if (of.Description.Name == pcCoupon)
            {
                // With no parameter, or one that evaluates to null or to an empty field, the
                // lookup uses number 0.
                int number = 0;
                if (step.ParametersCount > 0)
                {
                    // The parameter is evaluated against this referral. It may yield a field
                    // object or a plain value.
                    object s = step.GetParameter(0).Evaluate(this, null);
                    if (s != null)
                    {
                        // A non-field result is unboxed with (int), so a boxed long, decimal or
                        // string throws InvalidCastException.
                        if (s is IObjectField)
                        {
                            if (!((IObjectField)s).IsNull)
                            {
                                // A non-empty field must be an IntField. Any other field kind
                                // throws ArgumentException.
                                if (!(s is IntField)) throw new ArgumentException("Параметром должна быть число!");
                                
                                number = ((IntField)s).Value;
                            }
                        }
                        else number = (int)s;
                    }
                }

                DIRECTION_TO_MILK_RECIPE_COUPON coupon = null;
                // Scans in list order and takes the first coupon with a matching number, so later
                // coupons sharing an ordinal number are never returned. For example, a parameter
                // of 2 returns the first coupon with OrdinalNumber 2.
                foreach (DIRECTION_TO_MILK_RECIPE_COUPON item in DirectionToMilkRecipeCoupons)
                {
                    if (item.OrdinalNumber.Value == number)
                    {
                        coupon = item;
                        break;
                    }
                }
                // Null is stored when no coupon matches, which includes an empty coupon list.
                of.Value = coupon;
            }
            else base.CalculateAttribute(of, step);
        }

        public static class _Category
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
    }
}
