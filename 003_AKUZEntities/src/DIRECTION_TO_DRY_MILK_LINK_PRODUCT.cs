using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
namespace AKUZ.Entities
{
    /// <summary>
    ///  ласс сущности "—в¤зь направлени¤ на сухую молочную смесь с продуктами"
    /// </summary>
    [Serializable]
    public class DIRECTION_TO_DRY_MILK_LINK_PRODUCT : AKUZDataObject
    {
    /// <summary>
    /// »ндетификатор сущности "—в¤зь направлени¤ на сухую молочную смесь с продуктами"
    /// </summary>
    public const string aDirectionToDryMilkLinkProductID = "DirectionToDryMilkLinkProductID";
    /// <summary>
    /// Ётрибут DirectionToDryMilkLinkProductID сущности "—в¤зь направлени¤ на сухую молочную смесь с продуктами"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDirectionToDryMilkLinkProductID = new PriteTra.Expression.StepString("DirectionToDryMilkLinkProductID");
    /// <summary>
    /// ¬ыделенное
    /// </summary>
    public const string aAmount = "Amount";
    /// <summary>
    /// Ётрибут Amount сущности "—в¤зь направлени¤ на сухую молочную смесь с продуктами"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaAmount = new PriteTra.Expression.StepString("Amount");
    /// <summary>
    /// Link to the milk product this row allocates. DirectionToDryMilkProduct below ties the row to
    /// its referral.
    /// </summary>
    public const string pMilkProducts = "MilkProducts";
    /// <summary>
    /// »дентификатор 
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipMilkProducts = new PriteTra.Expression.StepString("MilkProducts");
    /// <summary>
    /// Ќаправление на сухую молочную смесь
    /// </summary>
    public const string pDirectionToDryMilkProduct = "DirectionToDryMilkProduct";
    /// <summary>
    /// »дентификатор "Ќаправление на сухую молочную смесь"
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipDirectionToDryMilkProduct = new PriteTra.Expression.StepString("DirectionToDryMilkProduct");

        #region ќписание сущности
        /// <summary>
        /// ќписание сущности
        /// </summary>
        public const string ObjectDescription = @"Связь направления на сухую молочную смесь с продуктами";
        #endregion
        #region »м¤ сущности
        /// <summary>
        /// »м¤ сущности
        /// </summary>
        public                    const string _Entity = @"AKUZ.DIRECTION_TO_DRY_MILK_LINK_PRODUCT";
        #endregion

        /// <summary>
        /// ѕостроение экземпл¤ра сущности
        /// </summary>
        public DIRECTION_TO_DRY_MILK_LINK_PRODUCT() : base(_Entity) { }

        /// <summary>
        /// ѕостроение экземпл¤ра сущности
        /// </summary>
        /// <param name="DataName">»м¤ сущности</param>
        protected DIRECTION_TO_DRY_MILK_LINK_PRODUCT(string DataName) : base(DataName) {}
        /// <summary>
        /// Constructor used by KernelGetObject when the framework loads a stored link row by
        /// primary key.
        /// </summary>
        protected DIRECTION_TO_DRY_MILK_LINK_PRODUCT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected DIRECTION_TO_DRY_MILK_LINK_PRODUCT(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// The factory overrides return this concrete type. Both GetInstance overloads cast to
        /// DIRECTION_TO_DRY_MILK_LINK_PRODUCT and would throw on any other.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DIRECTION_TO_DRY_MILK_LINK_PRODUCT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DIRECTION_TO_DRY_MILK_LINK_PRODUCT(DataName);
        }

        #region јтрибуты и ссылки
        /// <summary>
        /// ѕолучить атрибут "»дентификатор"
        /// </summary>
        public PriteTra.Common.Fields.GuidField DirectionToDryMilkLinkProductID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aDirectionToDryMilkLinkProductID]; }
        }

        /// <summary>
        /// ѕолучить атрибут "¬ыделенное"
        /// </summary>
        public PriteTra.Common.Fields.IntField Amount
        {
            // Amount is a whole number, and new rows start at 1 from Initialize.
            get { return (PriteTra.Common.Fields.IntField)Fields[aAmount]; }
        }

        /// <summary>
        /// The getter casts the field's Value to MILK_PRODUCTS, so a field holding another entity
        /// type throws InvalidCastException here.
        /// </summary>
        public AKUZ.Entities.MILK_PRODUCTS MilkProducts
        {
            get { return (AKUZ.Entities.MILK_PRODUCTS)Fields[pMilkProducts].Value; }
            set { Fields[pMilkProducts].Value = value; }
        }

        /// <summary>
        /// ѕолучить ссылку "Ќаправление на сухую молочную смесь"
        /// </summary>
        public AKUZ.Entities.DIRECTION_TO_DRY_MILK_PRODUCT DirectionToDryMilkProduct
        {
            get { return (AKUZ.Entities.DIRECTION_TO_DRY_MILK_PRODUCT)Fields[pDirectionToDryMilkProduct].Value; }
            set { Fields[pDirectionToDryMilkProduct].Value = value; }
        }
        #endregion

        #region FindObject
        /// <summary>
        /// ѕолучить экземпл¤р сущности
        /// </summary>
        /// <param name="isNew">ѕризнак, что нужно получить объект с первичным ключом равным <c>null</c></param>
        /// <param name="apartment"><see cref="PriteTra.Common.Apartment">Apartment</see>, в котором нужно получить/создать объект</param>
        /// <returns>ѕолученный объект</returns>
        public static DIRECTION_TO_DRY_MILK_LINK_PRODUCT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A bare bool argument binds to this overload rather than the primary-key one, so a
            // bool key must be passed as object.
            if (apartment == null)
                return (DIRECTION_TO_DRY_MILK_LINK_PRODUCT)GetInstance(_Entity, isNew);
            else
                return (DIRECTION_TO_DRY_MILK_LINK_PRODUCT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// ѕолучить экземпл¤р сущности
        /// </summary>
        /// <param name="primaryKey">»дентификатор объекта(первичный ключ)</param>
        /// <param name="apartment"><see cref="PriteTra.Common.Apartment">Apartment</see>, в котором нужно получить/создать объект</param>
        /// <returns>ѕолученный объект</returns>
        public static DIRECTION_TO_DRY_MILK_LINK_PRODUCT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (DIRECTION_TO_DRY_MILK_LINK_PRODUCT)GetInstance(_Entity, primaryKey);
            else
                return (DIRECTION_TO_DRY_MILK_LINK_PRODUCT)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        /// <summary>
        /// Amount defaults to 1 after base set-up, so a newly added row counts one unit until it is
        /// changed.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            Amount.Value = 1;
        }
    }
}
