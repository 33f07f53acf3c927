/*
 * Models the board entity as a data object whose values sit in the base Fields collection under
 * the string keys declared here, and every property only looks up and casts one entry. Plain
 * values come back as their field objects, the Branch link as the stored object and the
 * visit-place links as a child list. Callers obtain instances through the static GetInstance
 * methods, while the KernelGetObject overrides give the base class a way to build objects of this
 * exact type.
 */
namespace AKUZ.Entities
{
    #region using

    using System;
    using System.Runtime.Serialization;

    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using PriteTra;

    using EHR.Entities;
    using STOR.Entities;
    using AKUZ.Entities;
    using FIAS.Entities;
    using SELSARIA.Entities;
    using VMP.Entities;
    using PHARM.Entities;
    #endregion using

    [Serializable]
    public class EQUEUE_TABLO : AKUZDataObject
    {
        #region Constants

        /// <summary>
        /// Field keys. The step constants at the end wrap the same strings, so renaming a key
        /// changes both the property lookup and any path built from it.
        /// </summary>
        public const string aEqueueTabloID = "EqueueTabloID";
        public const string aCode = "Code";

        public const string pBranch = "Branch";

        public const string cEqueueTabloVisitPlaceLinks = "EqueueTabloVisitPlaceLinks";

        public const string ObjectDescription = @"Табло электронной очереди";
        /// <summary>
        /// Entity name that the public constructor hands to the base and that both GetInstance
        /// overloads request from the factory.
        /// </summary>
        public const string _Entity = @"AKUZ.EQUEUE_TABLO";

        #endregion Constants

        #region Constructors

        public EQUEUE_TABLO() : base(_Entity) { }

        protected EQUEUE_TABLO(string DataName) : base(DataName) { }

        protected EQUEUE_TABLO(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected EQUEUE_TABLO(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns this class rather than a base type, passing the description, apartment and key
        /// through unchanged.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        { return new EQUEUE_TABLO(od, apartment, pkValue); }

        protected override BaseObject KernelGetObject()
        { return new EQUEUE_TABLO(DataName); }

        #region Поля
        #region EqueueTabloID
        public GuidField EqueueTabloID {get{return (GuidField)Fields[aEqueueTabloID];}}
        #endregion EqueueTabloID
        #region Code
        public IntField Code {get{return (IntField)Fields[aCode];}}
        #endregion Code
        #endregion Поля

        #region Связи
        #region Branch
        /// <summary>
        /// A null stored value casts to null, so an unset branch reads as null. The setter writes
        /// the object straight into the field.
        /// </summary>
        public BRANCH Branch { get { return (BRANCH)Fields[pBranch].Value; } set { Fields[pBranch].Value = value; } }
        #endregion Branch
        #region EqueueTabloVisitPlaceLinks
        public ChildList EqueueTabloVisitPlaceLinks { get { return (ChildList)Fields[cEqueueTabloVisitPlaceLinks]; } }
        #endregion EqueueTabloVisitPlaceLinks
        #endregion Связи

        #region GetInstance

        /// <summary>
        /// Uses the global factory when no apartment is given and the apartment's own factory
        /// otherwise. If the factory returns an object of another type, the cast throws.
        /// </summary>
        public static new EQUEUE_TABLO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        { if (apartment == null) { return (EQUEUE_TABLO)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew); } else { return (EQUEUE_TABLO)apartment.GetInstance(_Entity, isNew); } }

        public static new EQUEUE_TABLO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        { if (apartment == null) { return (EQUEUE_TABLO)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey); } else { return (EQUEUE_TABLO)apartment.GetInstance(_Entity, primaryKey); } }

        #endregion GetInstance
        #region PathStep

        public new static readonly StepString siaEqueueTabloID = new StepString(aEqueueTabloID);
        public new static readonly StepString siaCode = new StepString(aCode);
        public new static readonly StepString sipBranch = new StepString(pBranch);
        public new static readonly StepString sicEqueueTabloVisitPlaceLinks = new StepString(cEqueueTabloVisitPlaceLinks);
        #endregion PathStep

        #endregion Methods
    }
}
