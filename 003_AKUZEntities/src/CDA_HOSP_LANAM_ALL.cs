/*
 * Models the allergy and intolerance inner section: a free-text anamnesis, a flag for whether
 * reactions exist and a child collection, all reached through Fields by key. Initialize sets the
 * flag to false, so a new section starts with a defined value. For validation contexts the
 * required attributes of AKUZ.HOSP_LANAM_ALL are added under the child collection path. Children
 * are validated only when any exist, so an empty collection passes.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Expressions;
using VCLib.Entities;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.Serialization;
using VCLib.Common;
using VCLib.SDProcessing;
using PriteTra;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_HOSP_LANAM_ALL : LANAM_INNER_SECTION
    {
        #region ValueConstants
        /// <summary>
        /// Field keys; the StepString fields below wrap the same names as path steps for the
        /// required-attribute and validation calls.
        /// </summary>
        public const string aAllAnamnes = "AllAnamnes";
        public const string aIsAllReactionsExsits = "IsAllReactionsExsits";
        public const string cHospLanamAlls = "HospLanamAlls";
        public const string ObjectDescription = "Аллергии и непереносимость";
        public const string _Entity = "AKUZ.CDA_HOSP_LANAM_ALL";
        #endregion ValueConstants

        #region ValueStepConstants
        public static readonly StepString siaAllAnamnes = new StepString("AllAnamnes");
        public static readonly StepString siaIsAllReactionsExsits = new StepString("IsAllReactionsExsits");
        public static readonly StepString sicHospLanamAlls = new StepString("HospLanamAlls");
        #endregion ValueStepConstants

        #region Constructor
        public CDA_HOSP_LANAM_ALL()
            : base(_Entity)
        {
        }
        protected CDA_HOSP_LANAM_ALL(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Used by KernelGetObject to bind a new instance to an apartment and a primary key.
        /// </summary>
        protected CDA_HOSP_LANAM_ALL(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        protected CDA_HOSP_LANAM_ALL(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructor

        #region Kernel
        /// <summary>
        /// Returns this subclass, so objects made through the hook keep its overrides such as
        /// Initialize and InternalValidate.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_HOSP_LANAM_ALL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_HOSP_LANAM_ALL(DataName);
        }
        #endregion Kernel

        #region Properties
        public StringField AllAnamnes
        {
            get { return (StringField)Fields[aAllAnamnes]; }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the field registered under this key is not a
        /// BoolField.
        /// </summary>
        public BoolField IsAllReactionsExsits
        {
            get { return (BoolField)Fields[aIsAllReactionsExsits]; }
        }

        /// <summary>
        /// Дочерняя коллекция HOSP_LANAM_ALL
        /// </summary>
        public ChildList HospLanamAlls
        {
            get { return (ChildList)Fields[cHospLanamAlls]; }
        }

        #endregion Properties

        #region Методы
        /// <summary>
        /// Создать/получить экземпляр класса
        /// </summary>
        public static new CDA_HOSP_LANAM_ALL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the inherited static lookup by entity name.
            if (apartment == null)
            {
                return (CDA_HOSP_LANAM_ALL)GetInstance(_Entity, isNew);
            }
            return (CDA_HOSP_LANAM_ALL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр класса
        /// </summary>
        public static new CDA_HOSP_LANAM_ALL GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_HOSP_LANAM_ALL)GetInstance(_Entity, primaryKey);
            }
            return (CDA_HOSP_LANAM_ALL)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            // Base initialization runs first, so the fields exist before the flag is given its
            // default.
            base.Initialize();
            IsAllReactionsExsits.Value = false;
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // Unlike the parent section, this calls plain GetRequiredAttributes on a single
                // entity name rather than the derived-entities variant.
                pc.GetCollection(sicHospLanamAlls).Add(GetRequiredAttributes("AKUZ.HOSP_LANAM_ALL", context));
            }
            return pc;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ec = base.InternalValidate(context);
            // No error for an empty collection, so it is optional for this section.
            if (HospLanamAlls.Count > 0)
            {
                Validate(context, sicHospLanamAlls, ec);
            }
            return ec;
        }

        #endregion Методы

    }
}
