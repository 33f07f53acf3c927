/*
 * Models the epidemiological anamnesis inner section, a single free-text field read through Fields
 * by key. It adds no validation or required-attribute rules of its own, so those come from the
 * base. Only construction, the subclass factory hooks and the GetInstance overloads are defined
 * here.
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
    public class CDA_HOSP_LANAM_EPIDEM : LANAM_INNER_SECTION
    {
        #region ValueConstants
        /// <summary>
        /// Key of the text field; siaEpidemAnamnes wraps the same name as a path step.
        /// </summary>
        public const string aEpidemAnamnes = "EpidemAnamnes";
        public const string ObjectDescription = "Эпидемиологический анамнез";
        public const string _Entity = "AKUZ.CDA_HOSP_LANAM_EPIDEM";
        #endregion ValueConstants

        #region ValueStepConstants
        public static readonly StepString siaEpidemAnamnes = new StepString("EpidemAnamnes");
        #endregion ValueStepConstants

        #region Constructor
        public CDA_HOSP_LANAM_EPIDEM()
            : base(_Entity)
        {
        }
        protected CDA_HOSP_LANAM_EPIDEM(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Used by KernelGetObject to bind an instance to an apartment and a primary key.
        /// </summary>
        protected CDA_HOSP_LANAM_EPIDEM(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        protected CDA_HOSP_LANAM_EPIDEM(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructor

        #region Kernel
        /// <summary>
        /// Returns this subclass rather than the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_HOSP_LANAM_EPIDEM(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_HOSP_LANAM_EPIDEM(DataName);
        }
        #endregion Kernel

        #region Properties
        /// <summary>
        /// Throws InvalidCastException if the field under this key is not a StringField.
        /// </summary>
        public StringField EpidemAnamnes
        {
            get { return (StringField)Fields[aEpidemAnamnes]; }
        }

        #endregion Properties

        #region Методы
        /// <summary>
        /// Создать/получить экземпляр класса
        /// </summary>
        public static new CDA_HOSP_LANAM_EPIDEM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the inherited static lookup by entity name; otherwise
            // the apartment resolves it.
            if (apartment == null)
            {
                return (CDA_HOSP_LANAM_EPIDEM)GetInstance(_Entity, isNew);
            }
            return (CDA_HOSP_LANAM_EPIDEM)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр класса
        /// </summary>
        public static new CDA_HOSP_LANAM_EPIDEM GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same routing, but looking up an existing object by primary key.
            if (apartment == null)
            {
                return (CDA_HOSP_LANAM_EPIDEM)GetInstance(_Entity, primaryKey);
            }
            return (CDA_HOSP_LANAM_EPIDEM)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Методы

    }
}
