/*
 * Defines the per-group quota child of RESOURCE_QUOTA: three quota amounts with paid counterparts,
 * a CountType choice, a reference to a RESOURCE_GROUP and a reference back to the owning
 * RESOURCE_QUOTA. Properties are typed views over the inherited Fields collection, keyed by the
 * attribute-name constants, and the StepString fields wrap the same names as path steps.
 * RESOURCE_QUOTA.GetRequiredAttributes reaches CountType and Number1..3 of these objects through
 * its ResourceQuotaGroups step. Its InternalValidate adds their non-null Number values to the
 * parent's sums only when CountType is _1. This class has no validation or initialization of its
 * own.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;


namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable entity; each getter casts the field stored under its constant, so the attribute
    /// must exist with the matching field type or the cast throws.
    /// </summary>
    [Serializable()]
    public class RESOURCE_QUOTA_GROUP : AKUZDataObject
    {
        #region Имена атрибутов
        public const string aResourceQuotaGroupID = "ResourceQuotaGroupID";
        public const string aNumber1 = "Number1";
        public const string aNumber2 = "Number2";
        public const string aNumber3 = "Number3";
        public const string aPaidNumber1 = "PaidNumber1";
        public const string aPaidNumber2 = "PaidNumber2";
        public const string aPaidNumber3 = "PaidNumber3";
        public const string chCountType = "CountType";
        public const string pResourceGroup = "ResourceGroup";
        public const string pResourceQuota = "ResourceQuota";
        #endregion
        #region Описание
        public const string ObjectDescription = "Квота на группу"; // End ObjectDescription
        public const string _Entity = "AKUZ.RESOURCE_QUOTA_GROUP";
        #endregion

        #region Конструкторы
        /// <summary>
        /// Constructors only forward to AKUZDataObject; the parameterless one binds the object to
        /// _Entity.
        /// </summary>
        public RESOURCE_QUOTA_GROUP() : base(_Entity) { }
        protected RESOURCE_QUOTA_GROUP(string DataName) : base(DataName) { }
        protected RESOURCE_QUOTA_GROUP(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        protected RESOURCE_QUOTA_GROUP(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion

        #region Переопределенные методы
        /// <summary>
        /// Factory overrides keep objects created through the base hooks of this concrete type,
        /// copying description, apartment and key or just DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new RESOURCE_QUOTA_GROUP(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new RESOURCE_QUOTA_GROUP(DataName);
        }

        public GuidField ResourceQuotaGroupID
        {
            get { return (GuidField)this.Fields[aResourceQuotaGroupID]; }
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
        public ChoiceField CountType
        {
            get { return (ChoiceField)this.Fields[chCountType]; }
        }
        /// <summary>
        /// Reference getters cast Value, so an unset reference reads as null; setters store the
        /// object in the field.
        /// </summary>
        public RESOURCE_GROUP ResourceGroup
        {
            get { return (RESOURCE_GROUP)this.Fields[pResourceGroup].Value; }
            set { this.Fields[pResourceGroup].Value = value; }
        }
        public RESOURCE_QUOTA ResourceQuota
        {
            get { return (RESOURCE_QUOTA)this.Fields[pResourceQuota].Value; }
            set { this.Fields[pResourceQuota].Value = value; }
        }
        #endregion

        #region Выборка
        /// <summary>
        /// A null apartment uses the static base lookup, otherwise the apartment's; the as-cast
        /// gives null for an object of another type.
        /// </summary>
        public static RESOURCE_QUOTA_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null
                    ? GetInstance(_Entity, isNew) as RESOURCE_QUOTA_GROUP
                    : apartment.GetInstance(_Entity, isNew) as RESOURCE_QUOTA_GROUP;
        }
        /// <summary>
        /// Same rule as above, but the object is looked up by primary key.
        /// </summary>
        public static RESOURCE_QUOTA_GROUP GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                    ? GetInstance(_Entity, primaryKey) as RESOURCE_QUOTA_GROUP
                    : apartment.GetInstance(_Entity, primaryKey) as RESOURCE_QUOTA_GROUP;
        }
        #endregion

        #region Атрибуты-свойства навигации
        public static readonly StepString siaResourceQuotaGroupID = new StepString(RESOURCE_QUOTA_GROUP.aResourceQuotaGroupID);
        /// <summary>
        /// siaNumber1..3 and sichCountType are the steps that the parent's validation paths append
        /// after its group-list step.
        /// </summary>
        public static readonly StepString siaNumber1 = new StepString(RESOURCE_QUOTA_GROUP.aNumber1);
        public static readonly StepString siaNumber2 = new StepString(RESOURCE_QUOTA_GROUP.aNumber2);
        public static readonly StepString siaNumber3 = new StepString(RESOURCE_QUOTA_GROUP.aNumber3);
        public static readonly StepString siaPaidNumber1 = new StepString(RESOURCE_QUOTA_GROUP.aPaidNumber1);
        public static readonly StepString siaPaidNumber2 = new StepString(RESOURCE_QUOTA_GROUP.aPaidNumber2);
        public static readonly StepString siaPaidNumber3 = new StepString(RESOURCE_QUOTA_GROUP.aPaidNumber3);
        public static readonly StepString sichCountType = new StepString(RESOURCE_QUOTA_GROUP.chCountType);
        public static readonly StepString sipResourceGroup = new StepString(RESOURCE_QUOTA_GROUP.pResourceGroup);
        public static readonly StepString sipResourceQuota = new StepString(RESOURCE_QUOTA_GROUP.pResourceQuota);
        #endregion

        #region Значения списковых полей
        /// <summary>
        /// Only _1 makes a row count toward the parent's sums in RESOURCE_QUOTA.InternalValidate;
        /// _2 rows are left out there.
        /// </summary>
        public static class _CountType
        {
            public const int _1 = 1; // Черпается из должностей пользователей в группе
            public const int _2 = 2; // Независимая
        }
        #endregion

        #region DefineCommands
        /// <summary>
        /// Empty override that adds no commands and does not call the base.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }
        #endregion
    } // end RESOURCE_QUOTA_GROUP
} // end namespace AKUZ.Entities
