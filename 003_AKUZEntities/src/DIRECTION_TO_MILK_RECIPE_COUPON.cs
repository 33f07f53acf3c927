using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using PriteTra.Common.Fields;
namespace AKUZ.Entities
{
    /// <summary>
    ///  ласс сущности "  упоны на получение молочного питани¤"
    /// </summary>
    [Serializable]
    public class DIRECTION_TO_MILK_RECIPE_COUPON : AKUZDataObject
    {
    /// <summary>
    /// »ндетификатор сущности "  упоны на получение молочного питани¤"
    /// </summary>
    public const string aDirectionToMilkRecipeCouponID = "DirectionToMilkRecipeCouponID";
    /// <summary>
    /// Ётрибут DirectionToMilkRecipeCouponID сущности "  упоны на получение молочного питани¤"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDirectionToMilkRecipeCouponID = new PriteTra.Expression.StepString("DirectionToMilkRecipeCouponID");
    /// <summary>
    /// ƒата выдачи
    /// </summary>
    public const string aDispensingDate = "DispensingDate";
    /// <summary>
    /// Ётрибут DispensingDate сущности "  упоны на получение молочного питани¤"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDispensingDate = new PriteTra.Expression.StepString("DispensingDate");
    /// <summary>
    /// ƒействителен с
    /// </summary>
    public const string aDateBegin = "DateBegin";
    /// <summary>
    /// Ётрибут DateBegin сущности "  упоны на получение молочного питани¤"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDateBegin = new PriteTra.Expression.StepString("DateBegin");
    /// <summary>
    /// ƒействителен по
    /// </summary>
    public const string aDateEnd = "DateEnd";
    /// <summary>
    /// Ётрибут DateEnd сущности "  упоны на получение молочного питани¤"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDateEnd = new PriteTra.Expression.StepString("DateEnd");
    /// <summary>
    /// ”никальный номер купона   ќ‘ормл¤етс¤ через
    /// </summary>
    public const string aCouponId = "CouponId";
    /// <summary>
    /// Ётрибут CouponId сущности "  упоны на получение молочного питани¤"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaCouponId = new PriteTra.Expression.StepString("CouponId");
    /// <summary>
    /// ѕор¤дковый номер купона
    /// </summary>
    public const string aOrdinalNumber = "OrdinalNumber";
    /// <summary>
    /// Ётрибут OrdinalNumber сущности "  упоны на получение молочного питани¤"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaOrdinalNumber = new PriteTra.Expression.StepString("OrdinalNumber");
    /// <summary>
    /// Ќаправление на получение молочного питани¤
    /// </summary>
    public const string pDirectionToMilkRecipe = "DirectionToMilkRecipe";
    /// <summary>
    /// »дентификатор "Ќаправление на получение молочного питани¤"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipDirectionToMilkRecipe = new PriteTra.Expression.StepString("DirectionToMilkRecipe");
    /// <summary>
    /// —в¤зи купона с продуктами
    /// </summary>
    public const string cMilkRecipeCouponLinkProducts = "MilkRecipeCouponLinkProducts";
    /// <summary>
    /// »дентификатор "—в¤зи купона с продуктами"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sicMilkRecipeCouponLinkProducts = new PriteTra.Expression.StepString("MilkRecipeCouponLinkProducts");

        #region ќписание сущности
        /// <summary>
        /// ќписание сущности
        /// </summary>
        public const string ObjectDescription = @"Купоны на получение молочного питания";
        #endregion
        #region »м¤ сущности
        /// <summary>
        /// »м¤ сущности
        /// </summary>
        public                    const string _Entity = @"AKUZ.DIRECTION_TO_MILK_RECIPE_COUPON";
        #endregion

        /// <summary>
        /// ѕостроение экземпл¤ра сущности
        /// </summary>
        public DIRECTION_TO_MILK_RECIPE_COUPON() : base(_Entity) { }

        /// <summary>
        /// ѕостроение экземпл¤ра сущности
        /// </summary>
        /// <param name="DataName">»м¤ сущности</param>
        protected DIRECTION_TO_MILK_RECIPE_COUPON(string DataName) : base(DataName) {}
        /// <summary>
        /// Constructor used by KernelGetObject when the framework loads a stored coupon by primary
        /// key.
        /// </summary>
        protected DIRECTION_TO_MILK_RECIPE_COUPON(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        /// <summary>
        /// Serialization constructor that matches the [Serializable] attribute on the class. It
        /// hands the stored state to the base class and adds nothing.
        /// </summary>
        protected DIRECTION_TO_MILK_RECIPE_COUPON(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Returns this concrete type, so the casts in both GetInstance overloads succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DIRECTION_TO_MILK_RECIPE_COUPON(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DIRECTION_TO_MILK_RECIPE_COUPON(DataName);
        }

        #region јтрибуты и ссылки
        /// <summary>
        /// ѕолучить атрибут "»дентификатор"
        /// </summary>
        public PriteTra.Common.Fields.GuidField DirectionToMilkRecipeCouponID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aDirectionToMilkRecipeCouponID]; }
        }

        /// <summary>
        /// ѕолучить атрибут "ƒата выдачи"
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField DispensingDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDispensingDate]; }
        }

        /// <summary>
        /// ѕолучить атрибут "ƒействителен с"
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField DateBegin
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDateBegin]; }
        }

        /// <summary>
        /// ѕолучить атрибут "ƒействителен по"
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField DateEnd
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDateEnd]; }
        }

        /// <summary>
        /// ѕолучить атрибут "”никальный номер купона   ќ‘ормл¤етс¤ через"
        /// </summary>
        public PriteTra.Common.Fields.StringField CouponId
        {
            // CouponId is a string kept apart from OrdinalNumber. Only OrdinalNumber takes part in
            // the cCoupon lookup on the parent referral.
            get { return (PriteTra.Common.Fields.StringField)Fields[aCouponId]; }
        }

        /// <summary>
        /// ѕолучить атрибут "ѕор¤дковый номер купона"
        /// </summary>
        public PriteTra.Common.Fields.IntField OrdinalNumber
        {
            // DIRECTION_TO_MILK_RECIPE finds coupons by this value through its calculated
            // attribute cCoupon and takes the first match in list order. A second coupon with the
            // same number under one referral is never returned by that lookup, and a coupon
            // numbered 0 is what a parameterless lookup returns.
            get { return (PriteTra.Common.Fields.IntField)Fields[aOrdinalNumber]; }
        }

        /// <summary>
        /// ѕолучить ссылку "Ќаправление на получение молочного питани¤"
        /// </summary>
        public AKUZ.Entities.DIRECTION_TO_MILK_RECIPE DirectionToMilkRecipe
        {
            // Parent referral. The coupon is also reached through the parent's
            // DirectionToMilkRecipeCoupons list, which is the list the cCoupon lookup scans.
            get { return (AKUZ.Entities.DIRECTION_TO_MILK_RECIPE)Fields[pDirectionToMilkRecipe].Value; }
            set { Fields[pDirectionToMilkRecipe].Value = value; }
        }

        /// <summary>
        /// ѕолучить дочерний массив "—в¤зи купона с продуктами"
        /// </summary>
        public PriteTra.Common.Collections.ChildList MilkRecipeCouponLinkProducts
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cMilkRecipeCouponLinkProducts]; }
        }
        #endregion

        #region FindObject
        /// <summary>
        /// ѕолучить экземпл¤р сущности
        /// </summary>
        /// <param name="isNew">ѕризнак, что нужно получить объект с первичным ключом равным <c>null</c></param>
        /// <param name="apartment"><see cref="PriteTra.Common.Apartment">Apartment</see>, в котором нужно получить/создать объект</param>
        /// <returns>ѕолученный объект</returns>
        public static DIRECTION_TO_MILK_RECIPE_COUPON GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A bare bool argument binds to this overload rather than the primary-key one, so a
            // bool key must be passed as object.
            if (apartment == null)
                return (DIRECTION_TO_MILK_RECIPE_COUPON)GetInstance(_Entity, isNew);
            else
                return (DIRECTION_TO_MILK_RECIPE_COUPON)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// ѕолучить экземпл¤р сущности
        /// </summary>
        /// <param name="primaryKey">»дентификатор объекта(первичный ключ)</param>
        /// <param name="apartment"><see cref="PriteTra.Common.Apartment">Apartment</see>, в котором нужно получить/создать объект</param>
        /// <returns>ѕолученный объект</returns>
        public static DIRECTION_TO_MILK_RECIPE_COUPON GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (DIRECTION_TO_MILK_RECIPE_COUPON)GetInstance(_Entity, primaryKey);
            else
                return (DIRECTION_TO_MILK_RECIPE_COUPON)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        /// <summary>
        /// The empty body adds no commands and does not call the base implementation. As a result,
        /// no command the base class would add for this object appears for coupons either.
        /// </summary>
        public override void DefineCommands(
            CommandCollection collection,
            BaseObject bo,
            string context,
            CommandsRequestType requestType)
        {
        }
    }
}
