/*
 * Models the family (hereditary) anamnesis inner section: a free-text field and a child
 * collection, both read through Fields by key. GetInstance resolves the type through a given
 * Apartment or the inherited lookup. For validation contexts the required attributes of
 * AKUZ.HOSP_LANAM_GENETICD are registered under the collection path. Children are validated only
 * when present, so an empty collection produces no error.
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
    public class CDA_HOSP_LANAM_GENETICD : LANAM_INNER_SECTION
    {
        #region ValueConstants
        /// <summary>
        /// Field keys; the StepString fields below carry the same names as path steps.
        /// </summary>
        public const string aGeneticAnamnes = "GeneticAnamnes";
        public const string cHospLanamGeneticds = "HospLanamGeneticds";
        public const string ObjectDescription = "Семейный (наследственный) анамнез";
        public const string _Entity = "AKUZ.CDA_HOSP_LANAM_GENETICD";
        #endregion ValueConstants

        #region ValueStepConstants
        public static readonly StepString siaGeneticAnamnes = new StepString("GeneticAnamnes");
        public static readonly StepString sicHospLanamGeneticds = new StepString("HospLanamGeneticds");
        #endregion ValueStepConstants

        #region Constructor
        public CDA_HOSP_LANAM_GENETICD()
            : base(_Entity)
        {
        }
        protected CDA_HOSP_LANAM_GENETICD(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Used by KernelGetObject for instances bound to an apartment and a primary key.
        /// </summary>
        protected CDA_HOSP_LANAM_GENETICD(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        protected CDA_HOSP_LANAM_GENETICD(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructor

        #region Kernel
        /// <summary>
        /// Returns this subclass, so its validation overrides apply.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_HOSP_LANAM_GENETICD(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_HOSP_LANAM_GENETICD(DataName);
        }
        #endregion Kernel

        #region Properties
        /// <summary>
        /// Casts the Fields entry; a field of another type under this key throws
        /// InvalidCastException.
        /// </summary>
        public StringField GeneticAnamnes
        {
            get { return (StringField)Fields[aGeneticAnamnes]; }
        }

        /// <summary>
        /// Дочерняя коллекция HOSP_LANAM_GENETICD
        /// </summary>
        public ChildList HospLanamGeneticds
        {
            get { return (ChildList)Fields[cHospLanamGeneticds]; }
        }

        #endregion Properties

        #region Методы
        /// <summary>
        /// Создать/получить экземпляр класса
        /// </summary>
        public static new CDA_HOSP_LANAM_GENETICD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the inherited static lookup; otherwise the apartment
            // creates or fetches the instance.
            if (apartment == null)
            {
                return (CDA_HOSP_LANAM_GENETICD)GetInstance(_Entity, isNew);
            }
            return (CDA_HOSP_LANAM_GENETICD)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр класса
        /// </summary>
        public static new CDA_HOSP_LANAM_GENETICD GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_HOSP_LANAM_GENETICD)GetInstance(_Entity, primaryKey);
            }
            return (CDA_HOSP_LANAM_GENETICD)apartment.GetInstance(_Entity, primaryKey);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            // Child requirements are added only for validation contexts.
            if (context is ValidationContext)
            {
                pc.GetCollection(sicHospLanamGeneticds).Add(GetRequiredAttributes("AKUZ.HOSP_LANAM_GENETICD", context));
            }
            return pc;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ec = base.InternalValidate(context);
            // The collection is optional: zero children means nothing is validated and no error is
            // added.
            if (HospLanamGeneticds.Count > 0)
            {
                Validate(context, sicHospLanamGeneticds, ec);
            }
            return ec;
        }

        #endregion Методы

    }
}
