/*
 * Models the disability inner section, which holds only a child collection reached through Fields.
 * Instances come from GetInstance, bound to a given Apartment or to the inherited lookup. For
 * validation contexts the required attributes of AKUZ.HOSP_LANAM_DISABILITY are registered under
 * the collection path. InternalValidate treats the collection as mandatory: an empty one yields a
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
    public class CDA_HOSP_LANAM_DISABILITY : LANAM_INNER_SECTION
    {
        #region ValueConstants
        /// <summary>
        /// Key of the child collection in Fields; sicHospLanamDisabilitys wraps the same name as a
        /// path step.
        /// </summary>
        public const string cHospLanamDisabilitys = "HospLanamDisabilitys";
        public const string ObjectDescription = "Инвалидность";
        public const string _Entity = "AKUZ.CDA_HOSP_LANAM_DISABILITY";
        #endregion ValueConstants

        #region ValueStepConstants
        public static readonly StepString sicHospLanamDisabilitys = new StepString("HospLanamDisabilitys");
        #endregion ValueStepConstants

        #region Constructor
        public CDA_HOSP_LANAM_DISABILITY()
            : base(_Entity)
        {
        }
        protected CDA_HOSP_LANAM_DISABILITY(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Used by KernelGetObject for instances bound to an apartment and a primary key.
        /// </summary>
        protected CDA_HOSP_LANAM_DISABILITY(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        protected CDA_HOSP_LANAM_DISABILITY(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructor

        #region Kernel
        /// <summary>
        /// Returns this subclass, so its mandatory-collection rule in InternalValidate applies to
        /// objects made through the hook.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_HOSP_LANAM_DISABILITY(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_HOSP_LANAM_DISABILITY(DataName);
        }
        #endregion Kernel

        #region Properties
        /// <summary>
        /// Дочерняя коллекция HOSP_LANAM_DISABILITY
        /// </summary>
        public ChildList HospLanamDisabilitys
        {
            get { return (ChildList)Fields[cHospLanamDisabilitys]; }
        }

        #endregion Properties

        #region Методы
        /// <summary>
        /// Создать/получить экземпляр класса
        /// </summary>
        public static new CDA_HOSP_LANAM_DISABILITY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment routes to the inherited static lookup; otherwise the apartment
            // creates or fetches the instance.
            if (apartment == null)
            {
                return (CDA_HOSP_LANAM_DISABILITY)GetInstance(_Entity, isNew);
            }
            return (CDA_HOSP_LANAM_DISABILITY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр класса
        /// </summary>
        public static new CDA_HOSP_LANAM_DISABILITY GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_HOSP_LANAM_DISABILITY)GetInstance(_Entity, primaryKey);
            }
            return (CDA_HOSP_LANAM_DISABILITY)apartment.GetInstance(_Entity, primaryKey);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            // Only validation contexts get the child requirements.
            if (context is ValidationContext)
            {
                pc.GetCollection(sicHospLanamDisabilitys).Add(GetRequiredAttributes("AKUZ.HOSP_LANAM_DISABILITY", context));
            }
            return pc;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ec = base.InternalValidate(context);
            // At least one child is required; with zero children the message "Обязательное поле"
            // is recorded against this object and the collection path, and the children are not
            // validated.
            if (HospLanamDisabilitys.Count == 0)
            {
                ec[this, sicHospLanamDisabilitys] = "Обязательное поле";
            }
            else
            {
                // With one or more children, each is validated into the same error collection.
                Validate(context, sicHospLanamDisabilitys, ec);
            }
            return ec;
        }

        #endregion Методы

    }
}
