/*
 * Models the previous-diseases inner section, which holds only a child collection reached through
 * Fields. GetInstance resolves it through a given Apartment or the inherited lookup. For
 * validation contexts the required attributes of AKUZ.HOSP_LANAM_PRVDS are registered under the
 * collection path. InternalValidate makes the collection mandatory: zero children yields a
 * required-field error, and otherwise each child is validated.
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
    public class CDA_HOSP_LANAM_PRVDS : LANAM_INNER_SECTION
    {
        #region ValueConstants
        /// <summary>
        /// Key of the child collection in Fields; sicHospLanamPrvdss wraps the same name as a path
        /// step.
        /// </summary>
        public const string cHospLanamPrvdss = "HospLanamPrvdss";
        public const string ObjectDescription = "Перенесенные заболевания";
        public const string _Entity = "AKUZ.CDA_HOSP_LANAM_PRVDS";
        #endregion ValueConstants

        #region ValueStepConstants
        public static readonly StepString sicHospLanamPrvdss = new StepString("HospLanamPrvdss");
        #endregion ValueStepConstants

        #region Constructor
        public CDA_HOSP_LANAM_PRVDS()
            : base(_Entity)
        {
        }
        protected CDA_HOSP_LANAM_PRVDS(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Used by KernelGetObject for instances bound to an apartment and a primary key.
        /// </summary>
        protected CDA_HOSP_LANAM_PRVDS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        protected CDA_HOSP_LANAM_PRVDS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructor

        #region Kernel
        /// <summary>
        /// Returns this subclass, so its mandatory-collection rule applies to objects made through
        /// the hook.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_HOSP_LANAM_PRVDS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_HOSP_LANAM_PRVDS(DataName);
        }
        #endregion Kernel

        #region Properties
        /// <summary>
        /// Дочерняя коллекция HOSP_LANAM_PRVDS
        /// </summary>
        public ChildList HospLanamPrvdss
        {
            get { return (ChildList)Fields[cHospLanamPrvdss]; }
        }

        #endregion Properties

        #region Методы
        /// <summary>
        /// Создать/получить экземпляр класса
        /// </summary>
        public static new CDA_HOSP_LANAM_PRVDS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the inherited static lookup; otherwise the apartment
            // creates or fetches the instance.
            if (apartment == null)
            {
                return (CDA_HOSP_LANAM_PRVDS)GetInstance(_Entity, isNew);
            }
            return (CDA_HOSP_LANAM_PRVDS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр класса
        /// </summary>
        public static new CDA_HOSP_LANAM_PRVDS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_HOSP_LANAM_PRVDS)GetInstance(_Entity, primaryKey);
            }
            return (CDA_HOSP_LANAM_PRVDS)apartment.GetInstance(_Entity, primaryKey);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            // Child requirements are added only in validation contexts.
            if (context is ValidationContext)
            {
                pc.GetCollection(sicHospLanamPrvdss).Add(GetRequiredAttributes("AKUZ.HOSP_LANAM_PRVDS", context));
            }
            return pc;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ec = base.InternalValidate(context);
            // At least one previous disease is required; an empty collection records "Обязательное
            // поле" against the collection path and skips child validation.
            if (HospLanamPrvdss.Count == 0)
            {
                ec[this, sicHospLanamPrvdss] = "Обязательное поле";
            }
            else
            {
                // Otherwise the children are validated into the same error collection.
                Validate(context, sicHospLanamPrvdss, ec);
            }
            return ec;
        }

        #endregion Методы

    }
}
