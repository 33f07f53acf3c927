using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using System.Data;
using PriteTra.Common.Fields;
using EHR.Entities;
using System.ComponentModel;
namespace AKUZ.Entities
{
    /// <summary>
    ///  ласс сущности "Ќаправление на сухую молочную смесь"
    /// </summary>
    [Serializable]
    public class DIRECTION_TO_DRY_MILK_PRODUCT : MILK_DIRECTION
    {
    /// <summary>
    /// Ёрибут "ƒата высдачи"
    /// </summary>
    public const string aReleaseDate = "ReleaseDate";
    /// <summary>
    /// Ётрибут ReleaseDate сущности "Ќаправление на сухую молочную смесь"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaReleaseDate = new PriteTra.Expression.StepString("ReleaseDate");
    /// <summary>
    /// Категория
    /// </summary>
    public const string chCategory = "Category";
    /// <summary>
    /// Ётрибут Category сущности "Ќаправление на сухую молочную смесь"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sichCategory = new PriteTra.Expression.StepString("Category");
    /// <summary>
    /// ¬ыдал
    /// </summary>
    public const string pReleasePost = "ReleasePost";
    /// <summary>
    /// Идентификатор "Выдал"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipReleasePost = new PriteTra.Expression.StepString("ReleasePost");
    /// <summary>
    /// —в¤зи направлени¤ с продуктами
    /// </summary>
    public const string cDirectionToDryMilkLinkProducts = "DirectionToDryMilkLinkProducts";
    /// <summary>
    /// »дентификатор "—в¤зи направлени¤ с продуктами"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sicDirectionToDryMilkLinkProducts = new PriteTra.Expression.StepString("DirectionToDryMilkLinkProducts");

        #region ќписание сущности
        /// <summary>
        /// ќписание сущности
        /// </summary>
        public const string ObjectDescription = @"Направление на сухую молочную смесь";
        #endregion
        #region »м¤ сущности
        /// <summary>
        /// »м¤ сущности
        /// </summary>
        public                    const string _Entity = @"AKUZ.DIRECTION_TO_DRY_MILK_PRODUCT";
        #endregion

        /// <summary>
        /// ѕостроение экземпл¤ра сущности
        /// </summary>
        public DIRECTION_TO_DRY_MILK_PRODUCT() : base(_Entity) { }

        /// <summary>
        /// ѕостроение экземпл¤ра сущности
        /// </summary>
        /// <param name="DataName">»м¤ сущности</param>
        protected DIRECTION_TO_DRY_MILK_PRODUCT(string DataName) : base(DataName) {}
        /// <summary>
        /// Constructor used by KernelGetObject when the framework loads a stored referral by
        /// primary key.
        /// </summary>
        protected DIRECTION_TO_DRY_MILK_PRODUCT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected DIRECTION_TO_DRY_MILK_PRODUCT(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Returns this concrete type, so the casts in both GetInstance overloads succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DIRECTION_TO_DRY_MILK_PRODUCT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DIRECTION_TO_DRY_MILK_PRODUCT(DataName);
        }

        #region јтрибуты и ссылки
        /// <summary>
        /// ѕолучить атрибут "ƒата высдачи"
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField ReleaseDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aReleaseDate]; }
        }

        /// <summary>
        /// Получить атрибут "Категория"
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField Category
        {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chCategory]; }
        }

        /// <summary>
        /// ѕолучить ссылку "¬ыдал"
        /// </summary>
        public POST ReleasePost
        {
            get { return (POST)Fields[pReleasePost].Value; }
            set { Fields[pReleasePost].Value = value; }
        }

        /// <summary>
        /// ѕолучить дочерний массив "—в¤зи направлени¤ с продуктами"
        /// </summary>
        public PriteTra.Common.Collections.ChildList DirectionToDryMilkLinkProducts
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cDirectionToDryMilkLinkProducts]; }
        }
        #endregion

        #region FindObject
        /// <summary>
        /// ѕолучить экземпл¤р сущности
        /// </summary>
        /// <param name="isNew">ѕризнак, что нужно получить объект с первичным ключом равным <c>null</c></param>
        /// <param name="apartment"><see cref="PriteTra.Common.Apartment">Apartment</see>, в котором нужно получить/создать объект</param>
        /// <returns>ѕолученный объект</returns>
        public static DIRECTION_TO_DRY_MILK_PRODUCT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (DIRECTION_TO_DRY_MILK_PRODUCT)GetInstance(_Entity, isNew);
            else
                return (DIRECTION_TO_DRY_MILK_PRODUCT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// ѕолучить экземпл¤р сущности
        /// </summary>
        /// <param name="primaryKey">»дентификатор объекта(первичный ключ)</param>
        /// <param name="apartment"><see cref="PriteTra.Common.Apartment">Apartment</see>, в котором нужно получить/создать объект</param>
        /// <returns>ѕолученный объект</returns>
        public static DIRECTION_TO_DRY_MILK_PRODUCT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (DIRECTION_TO_DRY_MILK_PRODUCT)GetInstance(_Entity, primaryKey);
            else
                return (DIRECTION_TO_DRY_MILK_PRODUCT)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        /// <summary>
        /// BeginDate and EndDate are inherited from MILK_DIRECTION. Both take only the date part,
        /// so they hold midnight with no time of day.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.BeginDate.Value = LocalConfiguration.GetDateTime().Date;
            // EndDate falls one day short of the same day next month. For example, 15 March gives
            // 14 April. 31 January gives 28 February in a leap year and 27 February otherwise,
            // because AddMonths first clamps to the last day of February.
            this.EndDate.Value = LocalConfiguration.GetDateTime().Date.AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// ReleaseDate and ReleasePost are added to the required list only when the context is a
        /// ValidationContext. Other contexts get the base list unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                result.Add(siaReleaseDate);
                result.Add(sipReleasePost);
            }

            return result;
        }

        #region Validate
        /// <summary>
        /// Release date and issuing post go together. One without the other is an error, while both
        /// empty or both filled passes these checks.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);

            // The error goes on the missing field. A post without a date marks ReleaseDate, and a
            // date without a post marks ReleasePost.
            if (ReleaseDate.IsNull && ReleasePost != null) result[this, siaReleaseDate] = "Обязательное поле";
            if (!ReleaseDate.IsNull && ReleasePost == null) result[this, sipReleasePost] = "Обязательное поле";

            return result;
        }
        #endregion

        public static class _Category
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
    }
}
