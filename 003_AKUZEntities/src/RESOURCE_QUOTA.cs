/*
 * Defines the quota entity held in a RESOURCE_QUOTA_LINK's list: three quota amounts (Number1..3)
 * with paid counterparts, a Channel choice, a DaysOfWeek value and two child lists of
 * per-remote-user and per-group quotas. Each typed property reads or writes the inherited Fields
 * collection under its attribute-name constant, and the StepString fields wrap the same names for
 * use as path steps. For validation, GetRequiredAttributes adds paths to the parent's and
 * children's CountType and Number fields. InternalValidate then sums the children's numbers and
 * flags any own Number that the sum exceeds. The GetInstance helpers create or load objects either
 * through the static base lookup or inside a given Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Entities;


namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable entity whose data lives in the inherited Fields collection; each getter casts
    /// the field stored under its constant, so an attribute described with another field type makes
    /// that cast throw InvalidCastException.
    /// </summary>
    [Serializable()]
    public class RESOURCE_QUOTA : AKUZDataObject
    {
        #region Имена атрибутов
        /// <summary>
        /// The prefix of each constant follows its property type: a for Guid and Decimal fields, ch
        /// for ChoiceField, p for objects read through Value, c for ChildList.
        /// </summary>
        public const string aResourceQuotaID = "ResourceQuotaID";
        public const string aNumber1 = "Number1";
        public const string aNumber2 = "Number2";
        public const string aNumber3 = "Number3";
        public const string aPaidNumber1 = "PaidNumber1";
        public const string aPaidNumber2 = "PaidNumber2";
        public const string aPaidNumber3 = "PaidNumber3";
        public const string chChannel = "Channel";
        public const string chCountType = "CountType";
        public const string pDaysOfWeek = "DaysOfWeek";
        public const string pResourceQuotaLink = "ResourceQuotaLink";
        public const string cResourceQuotaRemoteUsers = "ResourceQuotaRemoteUsers";
        public const string cResourceQuotaGroups = "ResourceQuotaGroups";
        #endregion
        #region Описание
        public const string ObjectDescription = "Квота"; // End ObjectDescription
        /// <summary>
        /// Entity name passed to the parameterless constructor and to both GetInstance lookups.
        /// </summary>
        public const string _Entity = "AKUZ.RESOURCE_QUOTA";
        #endregion

        #region Конструкторы
        /// <summary>
        /// The public constructor binds the object to _Entity; the protected overloads take an
        /// explicit DataName, a description/apartment/key triple, or serialization data, and pass
        /// them unchanged to AKUZDataObject.
        /// </summary>
        public RESOURCE_QUOTA() : base(_Entity) { }
        protected RESOURCE_QUOTA(string DataName) : base(DataName) { }
        protected RESOURCE_QUOTA(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor; it only forwards, so whatever is restored comes from the
        /// base's handling.
        /// </summary>
        protected RESOURCE_QUOTA(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion

        #region Переопределенные методы
        /// <summary>
        /// Factory overrides return RESOURCE_QUOTA instead of the base type, so objects built
        /// through them keep this class's Initialize and InternalValidate; the first carries
        /// description, apartment and key over, the second only the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new RESOURCE_QUOTA(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new RESOURCE_QUOTA(DataName);
        }

        /// <summary>
        /// Each accessor looks the field up by name on every call and casts it; nothing is cached
        /// in this class.
        /// </summary>
        public GuidField ResourceQuotaID
        {
            get { return (GuidField)this.Fields[aResourceQuotaID]; }
        }
        public DecimalField Number1
        {
            get { return (DecimalField)this.Fields[aNumber1]; }
        }
        public DecimalField Number2
        {
            get { return (DecimalField)this.Fields[aNumber2]; }
        }
        public DecimalField Number3
        {
            get { return (DecimalField)this.Fields[aNumber3]; }
        }
        public DecimalField PaidNumber1
        {
            get { return (DecimalField)this.Fields[aPaidNumber1]; }
        }
        public DecimalField PaidNumber2
        {
            get { return (DecimalField)this.Fields[aPaidNumber2]; }
        }
        public DecimalField PaidNumber3
        {
            get { return (DecimalField)this.Fields[aPaidNumber3]; }
        }
        /// <summary>
        /// Channel holds one of the integer keys listed in _Channel; RESOURCE_QUOTA_LINK.Initialize
        /// fills it from the Pairs of this attribute's ChoiceAttributeDescription.
        /// </summary>
        public ChoiceField Channel
        {
            get { return (ChoiceField)this.Fields[chChannel]; }
        }
        public ChoiceField CountType
        {
            get { return (ChoiceField)this.Fields[chCountType]; }
        }
        /// <summary>
        /// Reference properties cast the field's Value, so an unset reference reads as null; the
        /// setter stores the given object in the field.
        /// </summary>
        public ENUMS DaysOfWeek
        {
            get { return (ENUMS)this.Fields[pDaysOfWeek].Value; }
            set { this.Fields[pDaysOfWeek].Value = value; }
        }
        public RESOURCE_QUOTA_LINK ResourceQuotaLink
        {
            get { return (RESOURCE_QUOTA_LINK)this.Fields[pResourceQuotaLink].Value; }
            set { this.Fields[pResourceQuotaLink].Value = value; }
        }
        /// <summary>
        /// Child lists that InternalValidate enumerates as RESOURCE_QUOTA_REMOTE_USER and
        /// RESOURCE_QUOTA_GROUP items; the typed foreach casts each element, so an element of
        /// another type would throw.
        /// </summary>
        public ChildList ResourceQuotaRemoteUsers
        {
            get { return (ChildList)this.Fields[cResourceQuotaRemoteUsers]; }
        }
        public ChildList ResourceQuotaGroups
        {
            get { return (ChildList)this.Fields[cResourceQuotaGroups]; }
        }
        #endregion

        #region Выборка
        /// <summary>
        /// With a null apartment the static base lookup is used, otherwise the apartment's own; the
        /// as-cast yields null if the returned object is not a RESOURCE_QUOTA. GetInstance() with
        /// no arguments resolves to this overload with isNew true.
        /// </summary>
        public static RESOURCE_QUOTA GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null
                    ? GetInstance(_Entity, isNew) as RESOURCE_QUOTA
                    : apartment.GetInstance(_Entity, isNew) as RESOURCE_QUOTA;
        }
        /// <summary>
        /// Same apartment rule as above, but the object is looked up by primary key.
        /// </summary>
        public static RESOURCE_QUOTA GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                    ? GetInstance(_Entity, primaryKey) as RESOURCE_QUOTA
                    : apartment.GetInstance(_Entity, primaryKey) as RESOURCE_QUOTA;
        }
        #endregion

        #region Атрибуты-свойства навигации
        /// <summary>
        /// Path steps for each attribute; GetRequiredAttributes builds validation paths from them,
        /// and InternalValidate uses siaNumber1..3 as keys when attaching errors.
        /// </summary>
        public static readonly StepString siaResourceQuotaID = new StepString(RESOURCE_QUOTA.aResourceQuotaID);
        public static readonly StepString siaNumber1 = new StepString(RESOURCE_QUOTA.aNumber1);
        public static readonly StepString siaNumber2 = new StepString(RESOURCE_QUOTA.aNumber2);
        public static readonly StepString siaNumber3 = new StepString(RESOURCE_QUOTA.aNumber3);
        public static readonly StepString siaPaidNumber1 = new StepString(RESOURCE_QUOTA.aPaidNumber1);
        public static readonly StepString siaPaidNumber2 = new StepString(RESOURCE_QUOTA.aPaidNumber2);
        public static readonly StepString siaPaidNumber3 = new StepString(RESOURCE_QUOTA.aPaidNumber3);
        public static readonly StepString sichChannel = new StepString(RESOURCE_QUOTA.chChannel);
        public static readonly StepString sichCountType = new StepString(RESOURCE_QUOTA.chCountType);
        public static readonly StepString sipDaysOfWeek = new StepString(RESOURCE_QUOTA.pDaysOfWeek);
        public static readonly StepString sipResourceQuotaLink = new StepString(RESOURCE_QUOTA.pResourceQuotaLink);
        public static readonly StepString sicResourceQuotaRemoteUsers = new StepString(RESOURCE_QUOTA.cResourceQuotaRemoteUsers);
        public static readonly StepString sicResourceQuotaGroups = new StepString(RESOURCE_QUOTA.cResourceQuotaGroups);
        #endregion

        #region Значения списковых полей
        /// <summary>
        /// Integer keys of the Channel choice; _1 is the key for which
        /// RESOURCE_QUOTA_LINK.Initialize sets Number2 and PaidNumber2 to 0.
        /// </summary>
        public static class _Channel
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
        }

        /// <summary>
        /// InternalValidate compares children against the parent's totals only when the parent
        /// holds _1.
        /// </summary>
        public static class _CountType
        {
            public const int _1 = 1; // Как сумма квот удаленных пользователей и должностей
            public const int _2 = 2; // Независимо
        }
        #endregion

        #region Инициализация
        /// <summary>
        /// New-object defaults: the three paid amounts start at zero, while Number1..3, Channel,
        /// CountType and the references are not set here.
        /// </summary>
        protected override void Initialize()
        {
            this.PaidNumber1.Value = decimal.Zero;
            this.PaidNumber2.Value = decimal.Zero;
            this.PaidNumber3.Value = decimal.Zero;
        }
        #endregion

        #region DefineCommands
        /// <summary>
        /// Empty override: it adds nothing to the collection and does not call the base
        /// implementation.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }
        #endregion

        #region GetRequiredAttributes
        /// <summary>
        /// Starts from the base paths and, for a ValidationContext only, appends the fields
        /// InternalValidate reads: the parent's CountType and Number1..3, and through each
        /// child-list step every child's CountType and Number1..3. Other contexts get the base
        /// result unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // begin GetRequiredAttributes

            // Добавление дополнительных выражений в настройку проверки значения полей
            var res = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // Two-step paths pair a child-list step with a step of the child class, naming
                // that attribute on each child; Paid attributes are not listed, and
                // InternalValidate does not read them.
                res.Add(new PathsCollection
                {
                sichCountType,

                new Path(new ILexem[] { sicResourceQuotaRemoteUsers, RESOURCE_QUOTA_REMOTE_USER.sichCountType }),
                new Path(new ILexem[] { sicResourceQuotaRemoteUsers, RESOURCE_QUOTA_REMOTE_USER.siaNumber1 }),
                new Path(new ILexem[] { sicResourceQuotaRemoteUsers, RESOURCE_QUOTA_REMOTE_USER.siaNumber2 }),
                new Path(new ILexem[] { sicResourceQuotaRemoteUsers, RESOURCE_QUOTA_REMOTE_USER.siaNumber3 }),

                siaNumber1,
                siaNumber2,
                siaNumber3,

                new Path(new ILexem[] { sicResourceQuotaGroups, RESOURCE_QUOTA_GROUP.sichCountType }),
                new Path(new ILexem[] { sicResourceQuotaGroups, RESOURCE_QUOTA_GROUP.siaNumber1 }),
                new Path(new ILexem[] { sicResourceQuotaGroups, RESOURCE_QUOTA_GROUP.siaNumber2 }),
                new Path(new ILexem[] { sicResourceQuotaGroups, RESOURCE_QUOTA_GROUP.siaNumber3 })
                });
            }
            return res;
            // end GetRequiredAttributes
        }
        #endregion

        #region Validate
        /// <summary>
        /// Adds quota-sum errors to the base result. A child list is checked only when it is
        /// non-empty and the parent's CountType is _1. Only children whose own CountType is _1 are
        /// summed, per Number column, with null values skipped. An error goes on a parent column
        /// that is not null when its sum is strictly greater. Example: remote users with Number1 30
        /// and 50 (both _1) and 40 (_2) sum to 80, so a parent Number1 of 70 fails and 80 passes.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are kept, and any quota errors below are added to the same collection.
            var res = base.InternalValidate(context);

            if (ResourceQuotaRemoteUsers.Count > 0 && CountType.Value == RESOURCE_QUOTA._CountType._1)
            {
                // Sums start at zero, so a list whose children are all _2 or all null never raises
                // an error.
                decimal number1 = 0;
                decimal number2 = 0;
                decimal number3 = 0;

                foreach (RESOURCE_QUOTA_REMOTE_USER child in ResourceQuotaRemoteUsers)
                {
                    if (child.CountType.Value == RESOURCE_QUOTA_REMOTE_USER._CountType._1)
                    {
                        // The ObjectField_ cast exposes IsNull; a null child value is skipped
                        // instead of being added.
                        if (!((ObjectField_)child.Number1).IsNull) number1 += child.Number1.Value;
                        if (!((ObjectField_)child.Number2).IsNull) number2 += child.Number2.Value;
                        if (!((ObjectField_)child.Number3).IsNull) number3 += child.Number3.Value;
                    }
                }
                // A null parent column disables the check for that column; the three columns are
                // compared independently, so one run can mark up to three fields.
                if (!((ObjectField_)this.Number1).IsNull && number1 > this.Number1.Value)
                    res[this, siaNumber1] = "Суммарное количество квот по удаленным пользователям больше, чем общее количество квот.";
                if (!((ObjectField_)this.Number2).IsNull && number2 > this.Number2.Value)
                    res[this, siaNumber2] = "Суммарное количество квот по удаленным пользователям больше, чем общее количество квот.";
                if (!((ObjectField_)this.Number3).IsNull && number3 > this.Number3.Value)
                    res[this, siaNumber3] = "Суммарное количество квот по удаленным пользователям больше, чем общее количество квот.";
            }

            // Repeats the check for the group list with separate sums; group children count only
            // when their CountType is RESOURCE_QUOTA_GROUP._CountType._1, and the messages set
            // here speak of positions instead of remote users.
            if (ResourceQuotaGroups.Count > 0 && CountType.Value == RESOURCE_QUOTA._CountType._1) {
                decimal number1 = 0;
                decimal number2 = 0;
                decimal number3 = 0;

                foreach (RESOURCE_QUOTA_GROUP child in ResourceQuotaGroups)
                {
                    if (child.CountType.Value == RESOURCE_QUOTA_GROUP._CountType._1)
                    {
                        if (!((ObjectField_)child.Number1).IsNull) number1 += child.Number1.Value;
                        if (!((ObjectField_)child.Number2).IsNull) number2 += child.Number2.Value;
                        if (!((ObjectField_)child.Number3).IsNull) number3 += child.Number3.Value;
                    }
                }
                if (!((ObjectField_)this.Number1).IsNull && number1 > this.Number1.Value)
                    res[this, siaNumber1] = "Суммарное количество квот по должностям больше, чем общее количество квот.";
                if (!((ObjectField_)this.Number2).IsNull && number2 > this.Number2.Value)
                    res[this, siaNumber2] = "Суммарное количество квот по должностям больше, чем общее количество квот.";
                if (!((ObjectField_)this.Number3).IsNull && number3 > this.Number3.Value)
                    res[this, siaNumber3] = "Суммарное количество квот по должностям больше, чем общее количество квот.";

            }

            // Returns the base collection together with any quota errors added above.
            return res;
        }
        #endregion
    } // end RESOURCE_QUOTA
} // end namespace AKUZ.Entities
