/*
 * Adds to the services register HSCHET_USL a subtype stored under the entity name
 * AKUZ.HSCHET_USL_92, with five extra fields. Each typed property looks its field up in the
 * inherited Fields collection by its string constant and casts it to the wrapper type. The static
 * GetInstance pair and both KernelGetObject overrides make created or loaded objects come back as
 * this subtype.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Description;


namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable, with the protected SerializationInfo constructor below, so instances can go
    /// through standard .NET serialization.
    /// </summary>
    [Serializable()]
    public class HSCHET_USL_92 : HSCHET_USL
    {
        /// <summary>
        /// Field-name keys. Each must match an attribute in the entity's description, or the Fields
        /// lookup in the matching property fails.
        /// </summary>
        public const string aPR_TNMK = "PR_TNMK";
        public const string aDATE_TNMK = "DATE_TNMK";
        public const string aN_TNMK = "N_TNMK";
        public const string aTOOTH = "TOOTH";
        public const string aSTM_BLACK = "STM_BLACK";

        public const string ObjectDescription = "Реестр услуг 92";
        /// <summary>
        /// Entity name passed to the base constructor and to every GetInstance call, which is how
        /// this subtype is selected.
        /// </summary>
        public const string _Entity = "AKUZ.HSCHET_USL_92";

        public HSCHET_USL_92() : base(_Entity) { }
        protected HSCHET_USL_92(string DataName)
            : base(DataName) { }

        protected HSCHET_USL_92(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// Deserialization constructor required by the ISerializable pattern; it only forwards to
        /// the base.
        /// </summary>
        protected HSCHET_USL_92(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Returns a new HSCHET_USL_92 rather than the base type, so callers of this hook get this
        /// subtype.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_USL_92(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_USL_92(DataName);
        }

        /// <summary>
        /// Cast to ByteField. A differently typed field under this name would throw
        /// InvalidCastException here.
        /// </summary>
        public ByteField PR_TNMK
        {
            get { return (ByteField)Fields[aPR_TNMK]; }
        }

        public DateTimeField DATE_TNMK
        {
            get { return (DateTimeField)Fields[aDATE_TNMK]; }
        }

        public IntField N_TNMK
        {
            get { return (IntField)Fields[aN_TNMK]; }
        }

        public StringField TOOTH
        {
            get { return (StringField)Fields[aTOOTH]; }
        }

        public IntField STM_BLACK
        {
            get { return (IntField)Fields[aSTM_BLACK]; }
        }

        #region Constructors

        /// <summary>
        /// With no apartment, the inherited static GetInstance is used; otherwise the apartment
        /// resolves the entity. The result is cast to this type. The new modifier hides the base
        /// overloads.
        /// </summary>
        public new static HSCHET_USL_92 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (HSCHET_USL_92)GetInstance(_Entity, isNew);
            return (HSCHET_USL_92)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing as the overload above, but it looks up an existing object by primary key
        /// instead of taking the isNew flag.
        /// </summary>
        public new static HSCHET_USL_92 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (HSCHET_USL_92)GetInstance(_Entity, primaryKey);
            return (HSCHET_USL_92)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>Шаг к атрибуту PR_TNMK.</summary>
        public static readonly StepString siaPR_TNMK = new StepString(aPR_TNMK);

        /// <summary>Шаг к атрибуту DATE_TNMK.</summary>
        public static readonly StepString siaDATE_TNMK = new StepString(aDATE_TNMK);

        /// <summary>Шаг к атрибуту N_TNMK.</summary>
        public static readonly StepString siaN_TNMK = new StepString(aN_TNMK);

        /// <summary>Шаг к атрибуту TOOTH.</summary>
        public static readonly StepString siaTOOTH = new StepString(aTOOTH);

        /// <summary>Шаг к атрибуту STM_BLACK.</summary>
        public static readonly StepString siaSTM_BLACK = new StepString(aSTM_BLACK);

        #endregion Constructors
    }
}
