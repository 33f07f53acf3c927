/*
 * Defines the data object for entity "AKUZ.CDA_CODING_OPINION_MEMBER_COUNCIL" over AKUZDataObject,
 * with a Guid identifier, a string field SpecialOpinion and one reference to
 * CDA_SECTION_CONSILIUM_ONKO. The properties are thin views over the inherited Fields collection,
 * indexed by the name constants. Each name also gets a static StepString built from the same
 * string. The GetInstance overloads create or look up objects through BaseObject or an Apartment,
 * and the KernelGetObject overrides return new instances of this class to the base.
 */
#region Using...
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using AKUZ.Entities;
#endregion // Using...

namespace AKUZ.Entities
{
    /// <summary>
    /// Auto-generated CDA_CODING_OPINION_MEMBER_COUNCIL.
    /// Кодирование.Особое мнение участника консилиума
    /// </summary>
    [Serializable]
    public class CDA_CODING_OPINION_MEMBER_COUNCIL : AKUZDataObject
    {
        #region Field constants.
        public const string aCdaCodingOpinionMemberCouncilID = "CdaCodingOpinionMemberCouncilID";
        #endregion // Field constants.
        /// <summary>
        /// Key of the SpecialOpinion string field. It sits outside the field-constant region but is
        /// used the same way, as the Fields index.
        /// </summary>
        public const string aSpecialOpinion = "SpecialOpinion";
        #region References.
        public const string pCdaSectionConsiliumOnko = "CdaSectionConsiliumOnko";
        #endregion // References.
        // Other constants.
        public const string ObjectDescription = @"Кодирование.Особое мнение участника консилиума";
        /// <summary>
        /// Must equal the literal in the public constructor; GetInstance uses this copy and the
        /// constructor uses its own.
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_CODING_OPINION_MEMBER_COUNCIL";
        #region Constructors.
        public CDA_CODING_OPINION_MEMBER_COUNCIL() : base("AKUZ.CDA_CODING_OPINION_MEMBER_COUNCIL"){}
        protected CDA_CODING_OPINION_MEMBER_COUNCIL(string DataName) : base(DataName) {}
        protected CDA_CODING_OPINION_MEMBER_COUNCIL(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue) {}
        /// <summary>
        /// Deserialization constructor; all state restoration is left to the base class.
        /// </summary>
        protected CDA_CODING_OPINION_MEMBER_COUNCIL(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion // Constructors.

        #region KernelGetObject(), etc.
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            { return new CDA_CODING_OPINION_MEMBER_COUNCIL(od, apartment, pkValue); }
        /// <summary>
        /// Creates a fresh object with the current DataName, so an object built under another name
        /// keeps that name.
        /// </summary>
        protected override BaseObject KernelGetObject() { return new CDA_CODING_OPINION_MEMBER_COUNCIL(DataName); }
        #endregion // KernelGetObject(), etc.

        #region Properties.
        public GuidField CdaCodingOpinionMemberCouncilID { get { return (GuidField) Fields[aCdaCodingOpinionMemberCouncilID]; } }
        public static readonly StepString siaCdaCodingOpinionMemberCouncilID = new StepString(aCdaCodingOpinionMemberCouncilID);
        /// <summary>
        /// Returns the field object itself rather than its value, so callers read or set the text
        /// through the StringField.
        /// </summary>
        public StringField SpecialOpinion { get { return (StringField) Fields[aSpecialOpinion]; } }
        public static readonly StepString siaSpecialOpinion = new StepString(aSpecialOpinion);
        public CDA_SECTION_CONSILIUM_ONKO CdaSectionConsiliumOnko
        {
            // The setter stores any value in the field; only the getter casts, and it throws if a
            // stored value is not CDA_SECTION_CONSILIUM_ONKO.
            get { return (CDA_SECTION_CONSILIUM_ONKO) Fields[pCdaSectionConsiliumOnko].Value; }
            set { Fields[pCdaSectionConsiliumOnko].Value = value; }
        }
        public static readonly StepString sipCdaSectionConsiliumOnko = new StepString(pCdaSectionConsiliumOnko);
        #endregion // Properties.

        #region GetInstance(), etc.
        /// <summary>
        /// With no arguments, isNew defaults to true and the call goes to
        /// BaseObject.GetInstance(_Entity, true).
        /// </summary>
        public static CDA_CODING_OPINION_MEMBER_COUNCIL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ?
                (CDA_CODING_OPINION_MEMBER_COUNCIL) BaseObject.GetInstance(_Entity, isNew) :
                (CDA_CODING_OPINION_MEMBER_COUNCIL) apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// To pass a bool as a primary key, the argument must be typed as object, or the bool
        /// overload is chosen.
        /// </summary>
        public static CDA_CODING_OPINION_MEMBER_COUNCIL GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ?
                (CDA_CODING_OPINION_MEMBER_COUNCIL) BaseObject.GetInstance(_Entity, primaryKey) :
                (CDA_CODING_OPINION_MEMBER_COUNCIL) apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion // GetInstance(), etc.
    }
}
