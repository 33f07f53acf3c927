/*
 * Exposes a register entity, identified by the entity name AKUZ.DP_REESTR, as a typed wrapper over
 * the framework's name-keyed Fields collection: each property casts the field found under its
 * string constant. Factories create or load instances through the static base GetInstance or
 * through an Apartment, and the KernelGetObject overrides make those calls return this class. New
 * objects get today's date and IsTaked set to false in Initialize. Cost and ItemCount are computed
 * on demand in CalculateAttribute from the DpReestrItems child list, and IsTaked is added to the
 * required attribute paths.
 */
using System;
using System.Runtime.Serialization;
using System.IO.Compression;
using System.Data;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using SELSARIA.Entities;
using VMP.Entities;


namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable together with the SerializationInfo constructor below, so instances can pass
    /// through serialization; derived registers inherit every member declared here.
    /// </summary>
    [Serializable]
    public class DP_REESTR : AKUZDataObject
    {
        #region Атрибуты

        /// <summary>
        /// Идентификатор реестра счетов
        /// </summary>
        public const string aDdReestrID = "DdReestrID";

        /// <summary>
        /// Дата формиоравания реестра
        /// </summary>
        public const string aMakeDate = "MakeDate";

        /// <summary>
        /// Время формиоравания реестра
        /// </summary>
        public const string aMakeTime = "MakeTime";

        /// <summary>
        /// Признак "Сформирован" у реестра
        /// </summary>
        public const string aIsTaked = "IsTaked";

        #endregion

        #region Ассоциации

        /// <summary>
        /// Пользователь
        /// </summary>
        public const string pUsers = "Users";

        #endregion

        #region Дочерние коллекции

        /// <summary>
        /// Реестры по диспансеризации
        /// </summary>
        public const string cDpReestrItems = "DpReestrItems";

        #endregion

        #region Вычисляемые атрибуты

        /// <summary>
        /// Количество записей о законченных случаях
        /// </summary>
        public const string aItemCount = "ItemCount";

        /// <summary>
        /// Сумма счета
        /// </summary>
        public const string aCost = "Cost";

        #endregion

        #region Структура объекта

        public const string ObjectDescription = "Реестр по диспансеризации";

        /// <summary>
        /// Entity name passed to the public constructor and to every factory call; a derived class
        /// declares its own _Entity, which hides this one inside its code.
        /// </summary>
        public const string _Entity = "AKUZ.DP_REESTR";

        #endregion

        #region Конструкторы

        /// <summary>
        /// Конструктор для создания экземпляра класса - описания объекта
        /// </summary>
        public DP_REESTR() : base(_Entity) { }

        /// <summary>
        /// Конструктор для создания экземпляра класса - описания объекта.
        /// Предназначен для использования только из производных классов
        /// </summary>
        protected DP_REESTR(string DataName)
            : base(DataName) { }

        /// <summary>
        /// Конструктор для создания экземпляра класса - объекта.
        /// По определенному значению первичного ключа или без загрузки из хранилища.
        /// Предназначен для работы из производных классов
        /// </summary>
        protected DP_REESTR(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        protected DP_REESTR(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Returns a DP_REESTR so that objects built through the base class have this type, which
        /// the casts in GetInstance rely on.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription objectDescription, Apartment apartment, object primaryKey)
        {
            return new DP_REESTR(objectDescription, apartment, primaryKey);
        }

        /// <summary>
        /// Builds a new instance with the same DataName, so a subclass entity name given to the
        /// protected constructor is carried over.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new DP_REESTR(this.DataName);
        }
        #endregion

        #region Типизированные атрибуты
        public GuidField DdReestrID
        {
            // Each typed accessor casts the field stored under its constant name; if that field
            // has another type the cast throws InvalidCastException.
            get { return (GuidField)this.Fields[aDdReestrID]; }
        }

        public DateTimeField MakeDate
        {
            get { return (DateTimeField)this.Fields[aMakeDate]; }
        }

        public DateTimeField MakeTime
        {
            get { return (DateTimeField)this.Fields[aMakeTime]; }
        }

        public BoolField IsTaked
        {
            get { return (BoolField)this.Fields[aIsTaked]; }
        }

        #endregion

        #region Типизированные ассоциации
        public USERS Users
        {
            // Associations keep the related object in the field's Value, unlike the attribute
            // accessors above, which return the field itself.
            get { return (USERS)this.Fields[pUsers].Value; }
            set { this.Fields[pUsers].Value = value; }
        }
        #endregion

        #region Типизированные дочерние списки
        public ChildList DpReestrItems
        {
            get { return (ChildList)this.Fields[cDpReestrItems]; }
        }

        #endregion

        #region Фабрики

        //-------------------------------------------------

        public static DP_REESTR GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the static base factory is used; otherwise the apartment
            // creates the object.
            if (apartment == null)
                return (DP_REESTR)GetInstance(_Entity, isNew: isNew);
            else
                return (DP_REESTR)apartment.GetInstance(_Entity, isNew: isNew);
        }

        //-------------------------------------------------

        public static DP_REESTR GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key, choosing the source the same way as the isNew overload.
            if (apartment == null)
                return (DP_REESTR)GetInstance(_Entity, primaryKey);
            else
                return (DP_REESTR)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        protected override void Initialize()
        {
            // Base initialisation runs first, then the register defaults are written over it.
            base.Initialize();

            // Date strips the time of day, so 14:35 on a given day becomes midnight of that day;
            // MakeTime is not set here.
            MakeDate.Value = LocalConfiguration.GetDateTime().Date;
            IsTaked.Value = false;
        }
        #region Вычисляемые атрибуты

        /// <summary>
        /// Path steps wrapping each attribute, association and child list name, for places that
        /// take paths rather than strings, such as GetRequiredAttributes.
        /// </summary>
        public static readonly StepString siaDdReestrID = new StepString(aDdReestrID);
        public static readonly StepString siaMakeDate = new StepString(aMakeDate);
        public static readonly StepString siaMakeTime = new StepString(aMakeTime);
        public static readonly StepString siaIsTaked = new StepString(aIsTaked);

        public static readonly StepString sipUsers = new StepString(pUsers);

        public static readonly StepString sicDpReestrItems = new StepString(cDpReestrItems);
        public static readonly StepString siaItemCount = new StepString(aItemCount);
        public static readonly StepString siaCost = new StepString(aCost);

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            // Adds IsTaked to the paths collected by the base class, so it is requested with the
            // other required attributes.
            result.Add(siaIsTaked);
            return result;
        }

        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // The attribute's name selects the calculation; names not handled here go to the base
            // class.
            string attrName = ((IAttribute)of.Description).Name;

            switch (attrName)
            {
                case aCost:
                    // Sums SUM_KF, SUM_RF and SUM_RT of each item whose SUM_KF is set; items with
                    // null SUM_KF add nothing. Example: one item with 100, 20 and 5 plus one item
                    // with null SUM_KF give 125, and an empty list gives 0.
                    Decimal DP_SUM = 0;
                    foreach (DP_REESTR_ITEM dre in this.DpReestrItems)
                    {
                        if (!dre.SUM_KF.IsNull)
                        {
                            DP_SUM += dre.SUM_KF.Value + dre.SUM_RF.Value + dre.SUM_RT.Value;
                        }
                    }
                    of.Value = DP_SUM;
                    break;
                case aItemCount:
                    // Counts the child items by enumerating them, casting each to DP_REESTR_ITEM;
                    // an empty list gives 0.
                    int i = 0;
                    foreach (BaseObject dre in this.DpReestrItems)
                    {
                        DP_REESTR_ITEM dri = (DP_REESTR_ITEM)dre;
                        i++;
                    }
                    of.Value = i;
                    break;
                default:
                    base.CalculateAttribute(of, step);
                    break;
            }
            return;
        }
        #endregion
    }
}
