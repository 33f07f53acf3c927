/*
 * Declares HSCHET_USL_95, an HSCHET_USL subtype stored under the entity name AKUZ.HSCHET_USL_95.
 * It adds no fields of its own. It only supplies the constructors, the factory hooks and
 * GetInstance methods that make the framework create and load objects of this exact type.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Description;


namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable, with the matching SerializationInfo constructor below for .NET
    /// deserialization.
    /// </summary>
    [Serializable()]
    public class HSCHET_USL_95 : HSCHET_USL
    {
        /// <summary>
        /// Display text for the entity, separate from the _Entity key used for lookups.
        /// </summary>
        public const string ObjectDescription = "Реестр услуг 95 (Херсонская обл.)";
        public const string _Entity = "AKUZ.HSCHET_USL_95";

        public HSCHET_USL_95() : base(_Entity) { }
        protected HSCHET_USL_95(string DataName)
            : base(DataName) { }

        protected HSCHET_USL_95(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected HSCHET_USL_95(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Builds this subtype, so objects made through this hook are HSCHET_USL_95 and not the
        /// base class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_USL_95(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_USL_95(DataName);
        }

        #region Constructors

        /// <summary>
        /// Routes creation through the apartment when one is given, otherwise through the inherited
        /// static GetInstance, then casts to this type.
        /// </summary>
        public new static HSCHET_USL_95 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (HSCHET_USL_95)GetInstance(_Entity, isNew);
            return (HSCHET_USL_95)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key with the same apartment routing and cast.
        /// </summary>
        public new static HSCHET_USL_95 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (HSCHET_USL_95)GetInstance(_Entity, primaryKey);
            return (HSCHET_USL_95)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Constructors
    }
}
