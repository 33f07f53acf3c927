/*
 * Defines the container that ties a RESOURCE to a list of RESOURCE_QUOTA children, with WeekType
 * and DayType choices. Its default initialization fills ResourceQuotas with one quota for each
 * pair of a Channel choice key, read from RESOURCE_QUOTA's attribute description, and an entry of
 * the DaysOfWeek enum type. Properties are typed views over the inherited Fields collection. The
 * GetInstance helpers create or load objects through the static base lookup or inside an
 * Apartment.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Description.Realization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using PriteTra.Entities;
using VCLib.Entities;


namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable entity; accessors cast the field stored under each constant, so a mismatched
    /// field type throws on access.
    /// </summary>
    [Serializable()]
    public class RESOURCE_QUOTA_LINK : AKUZDataObject
    {
        #region Имена атрибутов
        public const string aResourceQuotaLinkID = "ResourceQuotaLinkID";
        public const string chWeekType = "WeekType";
        public const string chDayType = "DayType";
        public const string pResource = "Resource";
        public const string cResourceQuotas = "ResourceQuotas";
        #endregion
        #region Описание
        public const string ObjectDescription = "Квоты ресурса"; // End ObjectDescription
        public const string _Entity = "AKUZ.RESOURCE_QUOTA_LINK";
        #endregion

        #region Конструкторы
        public RESOURCE_QUOTA_LINK() : base(_Entity) { }
        protected RESOURCE_QUOTA_LINK(string DataName) : base(DataName) { }
        protected RESOURCE_QUOTA_LINK(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        protected RESOURCE_QUOTA_LINK(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion

        #region Переопределенные методы
        /// <summary>
        /// Factory overrides keep objects built through the base hooks of this concrete type, so
        /// they get this class's Initialize.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new RESOURCE_QUOTA_LINK(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new RESOURCE_QUOTA_LINK(DataName);
        }

        public GuidField ResourceQuotaLinkID
        {
            get { return (GuidField)this.Fields[aResourceQuotaLinkID]; }
        }
        public ChoiceField WeekType
        {
            get { return (ChoiceField)this.Fields[chWeekType]; }
        }
        public ChoiceField DayType
        {
            get { return (ChoiceField)this.Fields[chDayType]; }
        }
        /// <summary>
        /// Resource casts Value, so an unset reference reads as null; ResourceQuotas holds the
        /// RESOURCE_QUOTA children created in Initialize.
        /// </summary>
        public RESOURCE Resource
        {
            get { return (RESOURCE)this.Fields[pResource].Value; }
            set { this.Fields[pResource].Value = value; }
        }
        public ChildList ResourceQuotas
        {
            get { return (ChildList)this.Fields[cResourceQuotas]; }
        }

        #endregion

        #region Выборка
        /// <summary>
        /// A null apartment uses the static base lookup, otherwise the apartment's; the as-cast
        /// returns null for an object of another type.
        /// </summary>
        public static RESOURCE_QUOTA_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null
                    ? GetInstance(_Entity, isNew) as RESOURCE_QUOTA_LINK
                    : apartment.GetInstance(_Entity, isNew) as RESOURCE_QUOTA_LINK;
        }
        public static RESOURCE_QUOTA_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                    ? GetInstance(_Entity, primaryKey) as RESOURCE_QUOTA_LINK
                    : apartment.GetInstance(_Entity, primaryKey) as RESOURCE_QUOTA_LINK;
        }
        #endregion

        #region Инициализация
        /// <summary>
        /// Метод инициализации вновь создаваемого объекта значениями по умолчанию.
        /// </summary>
        protected override void Initialize()
        {
            // Base defaults are applied first, so every value assigned below replaces them.
            base.Initialize();

            // Both choices start at the key 6.
            WeekType.Value = 6;
            DayType.Value = 6;

            // Looks up the enum type named DaysOfWeek from the current enum holder; its
            // TYPES_OF_ENUM entries supply the day value of each generated quota.
            ENUM_TYPES type = ((BaseObjectHolder<string, ENUM_TYPES>)BaseEnumHolder.CurrentHolder).GetValue("DaysOfWeek", false);
            // Reads the key/text pairs of RESOURCE_QUOTA's Channel attribute description, so the
            // generated set follows that description rather than the _Channel constants.
            IEnumerator<KeyValuePair<int, string>> enumerator =
                ((ChoiceAttributeDescription)(((IObjectDescription)BaseObject.GetObjectDescription(RESOURCE_QUOTA._Entity)).Attributes[RESOURCE_QUOTA.chChannel])).Pairs;

            // The nested loops create channels × days children: for example, 3 channel pairs and 2
            // enum entries give 6 quotas, and an empty description or enum type gives none.
            while (enumerator.MoveNext())
            {
                foreach (ENUMS typeOfDay in type.TYPES_OF_ENUM)
                {
                    // Each child is created through the list, so it is owned by this object's
                    // ResourceQuotas; its day value comes from GetTheSame with the child's
                    // Apartment.
                    RESOURCE_QUOTA a = (RESOURCE_QUOTA)ResourceQuotas.AddNewChild();
                    a.Channel.Value = enumerator.Current.Key;
                    a.DaysOfWeek = typeOfDay.GetTheSame(a.Apartment);
                    // With CountType _2 on the parent, RESOURCE_QUOTA.InternalValidate skips the
                    // sum checks for these generated quotas.
                    a.CountType.Value = RESOURCE_QUOTA._CountType._2;
                    a.Number1.Value = 100;
                    // For Channel _1 the second column starts at 0 for both quota and paid
                    // amounts; every other channel gets 100 in all three columns.
                    a.Number2.Value = a.Channel.Value == RESOURCE_QUOTA._Channel._1 ? 0 : 100;
                    a.Number3.Value = 100;
                    a.PaidNumber1.Value = 100;
                    a.PaidNumber2.Value = a.Channel.Value == RESOURCE_QUOTA._Channel._1 ? 0 : 100;
                    a.PaidNumber3.Value = 100;
                }
            }
        }
        #endregion

        #region Атрибуты-свойства навигации
        /// <summary>
        /// Path steps wrapping each attribute name for use in paths built by other code.
        /// </summary>
        public static readonly StepString siaResourceQuotaLinkID = new StepString(RESOURCE_QUOTA_LINK.aResourceQuotaLinkID);
        public static readonly StepString sichWeekType = new StepString(RESOURCE_QUOTA_LINK.chWeekType);
        public static readonly StepString sichDayType = new StepString(RESOURCE_QUOTA_LINK.chDayType);
        public static readonly StepString sipResource = new StepString(RESOURCE_QUOTA_LINK.pResource);
        public static readonly StepString sicResourceQuotas = new StepString(RESOURCE_QUOTA_LINK.cResourceQuotas);
        #endregion

        #region Значения списковых полей
        public static class _WeekType
        {
            public const int _2 = 2;
            public const int _4 = 4;
        }

        public static class _DayType
        {
            public const int _2 = 2;
            public const int _4 = 4;
        }
        #endregion
    } // end RESOURCE_QUOTA_LINK
} // end namespace AKUZ.Entities
