/*
 * A typed wrapper over a generic field-bag record for the entity name "AKUZ.DIVISION_CHAMBER".
 * Each property looks up the base Fields collection by a name constant and casts the result.
 * Reference properties get or set the field's Value, and PermanentBeds exposes a ChildList.
 * Objects come from the static GetInstance overloads, which use either the static BaseObject
 * factory or a given Apartment. On initialisation IsWorked is set to true.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using System.Data.SqlClient;
using System.Web;
using VCLib.Expressions;
namespace AKUZ.Entities
{
    [Serializable]
    public class DIVISION_CHAMBER : AKUZDataObject
    {
        /// <summary>
        /// These constants are keys into Fields. As the properties below show, the a-prefix marks a
        /// plain value field, p a reference read through Value, and c a child list.
        /// </summary>
        public const string aDivisionChamberID = "DivisionChamberID";
        public const string aNumber = "Number";
        public const string aIsWorked = "IsWorked";
        public const string aBedsNumber = "BedsNumber";
        public const string pDivision = "Division";
        public const string pPost = "Post";
        public const string cPermanentBeds = "PermanentBeds";
        public const String ObjectDescription = "Палаты отделения";
        /// <summary>
        /// The public constructor and both GetInstance overloads pass this entity name, so every
        /// lookup for this type uses this one key.
        /// </summary>
        public const String _Entity = "AKUZ.DIVISION_CHAMBER";
        public DIVISION_CHAMBER()
            : base(_Entity)
        { }
        protected DIVISION_CHAMBER(String DataName)
            : base(DataName)
        { }
        protected DIVISION_CHAMBER(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }
        protected DIVISION_CHAMBER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// Lets the base produce objects of this class, which the casts to DIVISION_CHAMBER in
        /// GetInstance depend on.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DIVISION_CHAMBER(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new DIVISION_CHAMBER(DataName);
        }
        /// <summary>
        /// Each StepString wraps one field name, for building expression steps that refer to these
        /// fields.
        /// </summary>
        public static readonly StepString siaDivisionChamberID = new StepString(aDivisionChamberID);
        public static readonly StepString siaNumber = new StepString(aNumber);
        public static readonly StepString siaIsWorked = new StepString(aIsWorked);
        public static readonly StepString siaBedsNumber = new StepString(aBedsNumber);
        public static readonly StepString sipDivision = new StepString(pDivision);
        public static readonly StepString sipPost = new StepString(pPost);
        public static readonly StepString sicPermanentBeds = new StepString(cPermanentBeds);
        /// <summary>
        /// Returns the field object itself, not its value, so callers check IsNull or read Value.
        /// An entry of another type under this name throws InvalidCastException.
        /// </summary>
        public GuidField DivisionChamberID
        {
            get
            {
                return ((GuidField)Fields[aDivisionChamberID]);
            }
        }
        public StringField Number
        {
            get
            {
                return ((StringField)Fields[aNumber]);
            }
        }
        public BoolField IsWorked
        {
            get
            {
                return ((BoolField)Fields[aIsWorked]);
            }
        }
        public IntField BedsNumber
        {
            get
            {
                return ((IntField)Fields[aBedsNumber]);
            }
        }
        /// <summary>
        /// The getter casts the stored Value, so a null Value gives null. The setter stores the
        /// object as given.
        /// </summary>
        public DIVISION Division
        {
            get
            {
                return ((DIVISION)Fields[pDivision].Value);
            }
            set
            {
                Fields[pDivision].Value = value;
            }
        }
        public POST Post
        {
            get
            {
                return ((POST)Fields[pPost].Value);
            }
            set
            {
                Fields[pPost].Value = value;
            }
        }
        public ChildList PermanentBeds
        {
            get
            {
                return ((ChildList)Fields[cPermanentBeds]);
            }
        }
        /// <summary>
        /// A null apartment uses the static BaseObject.GetInstance; otherwise the given apartment
        /// supplies the object. isNew is passed through unchanged.
        /// </summary>
        public static new DIVISION_CHAMBER GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((DIVISION_CHAMBER)(BaseObject.GetInstance(_Entity, isNew)));
            else
                return ((DIVISION_CHAMBER)(apartment.GetInstance(_Entity, isNew)));
        }
        /// <summary>
        /// Same choice of source, but looks an existing record up by primary key.
        /// </summary>
        public static new DIVISION_CHAMBER GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((DIVISION_CHAMBER)(BaseObject.GetInstance(_Entity, primaryKey)));
            else
                return ((DIVISION_CHAMBER)(apartment.GetInstance(_Entity, primaryKey)));
        }
        /// <summary>
        /// IsWorked is written after base.Initialize has run, so true is the last value set during
        /// initialisation.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            IsWorked.Value    = true;
        }
    }
}
