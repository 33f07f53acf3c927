/*
 * Entity class for AKUZ.KKM_SUBAGENT. It holds a Guid id, three purveyor string fields (phone,
 * name, VATIN) and a pointer to a BRANCH, all reached through typed casts on the base object's
 * name-keyed Fields collection. The static GetInstance overloads obtain instances through a given
 * Apartment, or through BaseObject when the apartment is null. The KernelGetObject overrides make
 * the created object this type. No defaults are set here, since there is no Initialize override.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib.Entities;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Субагент для ккм [AKUZ.KKM_SUBAGENT]
    /// </summary>
    [Serializable]
    public class KKM_SUBAGENT : AKUZDataObject
    {
        #region Constructors
        /// <summary>
        /// Binds a new object to the _Entity name, AKUZ.KKM_SUBAGENT.
        /// </summary>
        public KKM_SUBAGENT() : base(_Entity) { }
        protected KKM_SUBAGENT(string DataName) : base(DataName) { }
        protected KKM_SUBAGENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor handing the stored info and context to the base class.
        /// </summary>
        protected KKM_SUBAGENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion Constructors

        #region Factory methods
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds this type from the description, apartment and key instead of a base object.
            return new KKM_SUBAGENT(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Only DataName is passed to the new instance.
            return new KKM_SUBAGENT(this.DataName);
        }

        /// <summary>
        /// Constructs instance of KKM_SUBAGENT
        /// </summary>
        public new static KKM_SUBAGENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means the static BaseObject.GetInstance is used; otherwise the
            // apartment is. The cast throws InvalidCastException if the returned object is not a
            // KKM_SUBAGENT.
            if (apartment == null) return (KKM_SUBAGENT)BaseObject.GetInstance(_Entity, isNew);
            else return (KKM_SUBAGENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Constructs instance of KKM_SUBAGENT
        /// </summary>
        public static KKM_SUBAGENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same routing as the isNew overload, looked up by primary key.
            if (apartment == null) return (KKM_SUBAGENT)BaseObject.GetInstance(_Entity, primaryKey);
            else return (KKM_SUBAGENT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Factory methods

        #region EntityFields
        /// <summary>
        /// Описание объекта 
        /// </summary>
        public const string ObjectDescription = "Субагент для ккм";

        /// <summary>
        /// Имя сущности 
        /// </summary>
        public const string _Entity = "AKUZ.KKM_SUBAGENT";

        #endregion EntityFields

        #region EntityAttributesFieldsName
        /// <summary>
        /// Keys into Fields; each must match the stored field name for its property's cast to find
        /// it.
        /// </summary>
        public const string aKkmSubagentID = "KkmSubagentID";
        public const string aPurveyorPhone = "PurveyorPhone";
        public const string aPurveyorName = "PurveyorName";
        public const string aPurveyorVATIN = "PurveyorVATIN";

        /// <summary>
        /// Pointer field name whose Value holds the linked BRANCH object.
        /// </summary>
        public const string pBranch = "Branch";
        #endregion EntityAttributesFieldsName

        #region EntityAttributesFields
        /// <summary>
        /// StepString copies of the names, set from the constants through an implicit conversion.
        /// </summary>
        public static readonly StepString siaKkmSubagentID = aKkmSubagentID;
        public GuidField KkmSubagentID
        {
            get { return (GuidField)Fields[aKkmSubagentID]; }
        }
        public static readonly StepString siaPurveyorPhone = aPurveyorPhone;
        public StringField PurveyorPhone
        {
            // Phone is kept as a StringField, so no numeric format is enforced by this type.
            get { return (StringField)Fields[aPurveyorPhone]; }
        }
        public static readonly StepString siaPurveyorName = aPurveyorName;
        public StringField PurveyorName
        {
            get { return (StringField)Fields[aPurveyorName]; }
        }
        public static readonly StepString siaPurveyorVATIN = aPurveyorVATIN;
        public StringField PurveyorVATIN
        {
            // Each property fetches its field by name and casts it on every call; nothing is
            // cached.
            get { return (StringField)Fields[aPurveyorVATIN]; }
        }
        #endregion EntityAttributesFields

        #region EntityPointersFields
        public static readonly StepString sipBranch = pBranch;
        public BRANCH Branch
        {
            // Reads cast the stored Value to BRANCH; the setter replaces the Value.
            get { return (BRANCH)Fields[pBranch].Value; }
            set { Fields[pBranch].Value = value; }
        }
        #endregion EntityPointersFields
    }
}
