/*
 * Entity class for AKUZ.EXECUTE_LEXEM_COUNTER. It holds a Guid id, an integer sort key and a
 * pointer to a LOYALITY_TRANSACTION, each read through a typed view of the base object's
 * name-keyed Fields collection. The static GetInstance overloads create or fetch instances through
 * a given Apartment, or through BaseObject when none is given. The KernelGetObject overrides
 * construct this type. There is no Initialize override, so fields start with whatever the base
 * class gives them.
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
    /// Лог применения лексем начисления бонусов [AKUZ.EXECUTE_LEXEM_COUNTER]
    /// </summary>
    [Serializable]
    public class EXECUTE_LEXEM_COUNTER : AKUZDataObject
    {
        #region Constructors
        /// <summary>
        /// Binds a new object to the _Entity name.
        /// </summary>
        public EXECUTE_LEXEM_COUNTER() : base(_Entity) { }
        protected EXECUTE_LEXEM_COUNTER(string DataName) : base(DataName) { }
        protected EXECUTE_LEXEM_COUNTER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor that passes the stored state to the base class.
        /// </summary>
        protected EXECUTE_LEXEM_COUNTER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion Constructors

        #region Factory methods
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this type built from the description, apartment and key, rather than a base
            // object.
            return new EXECUTE_LEXEM_COUNTER(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Only DataName is carried into the new instance.
            return new EXECUTE_LEXEM_COUNTER(this.DataName);
        }

        /// <summary>
        /// Constructs instance of EXECUTE_LEXEM_COUNTER
        /// </summary>
        public new static EXECUTE_LEXEM_COUNTER GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the static BaseObject.GetInstance; otherwise the apartment
            // supplies the object. The cast throws InvalidCastException if a different type comes
            // back.
            if (apartment == null) return (EXECUTE_LEXEM_COUNTER)BaseObject.GetInstance(_Entity, isNew);
            else return (EXECUTE_LEXEM_COUNTER)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Constructs instance of EXECUTE_LEXEM_COUNTER
        /// </summary>
        public static EXECUTE_LEXEM_COUNTER GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same routing as the isNew overload, looked up by primary key instead.
            if (apartment == null) return (EXECUTE_LEXEM_COUNTER)BaseObject.GetInstance(_Entity, primaryKey);
            else return (EXECUTE_LEXEM_COUNTER)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Factory methods

        #region EntityFields
        /// <summary>
        /// Описание объекта 
        /// </summary>
        public const string ObjectDescription = "Лог применения лексем начисления бонусов";

        /// <summary>
        /// Имя сущности 
        /// </summary>
        public const string _Entity = "AKUZ.EXECUTE_LEXEM_COUNTER";

        #endregion EntityFields

        #region EntityAttributesFieldsName
        /// <summary>
        /// Keys into Fields; the properties below rely on these strings matching the stored field
        /// names.
        /// </summary>
        public const string aExecuteLexemCounterID = "ExecuteLexemCounterID";
        public const string aExecuteSortKey = "ExecuteSortKey";

        /// <summary>
        /// Pointer field name; its Value holds the LOYALITY_TRANSACTION object.
        /// </summary>
        public const string pLoyalityTransaction = "LoyalityTransaction";
        #endregion EntityAttributesFieldsName

        #region EntityAttributesFields
        /// <summary>
        /// StepString copies of the names, set from the string constants through an implicit
        /// conversion.
        /// </summary>
        public static readonly StepString siaExecuteLexemCounterID = aExecuteLexemCounterID;
        public GuidField ExecuteLexemCounterID
        {
            get { return (GuidField)Fields[aExecuteLexemCounterID]; }
        }
        public static readonly StepString siaExecuteSortKey = aExecuteSortKey;
        public IntField ExecuteSortKey
        {
            // The field is fetched by name and cast on every access; nothing is cached.
            get { return (IntField)Fields[aExecuteSortKey]; }
        }
        #endregion EntityAttributesFields

        #region EntityPointersFields
        public static readonly StepString sipLoyalityTransaction = pLoyalityTransaction;
        public LOYALITY_TRANSACTION LoyalityTransaction
        {
            // Reads cast the stored Value to LOYALITY_TRANSACTION; the setter replaces that Value.
            get { return (LOYALITY_TRANSACTION)Fields[pLoyalityTransaction].Value; }
            set { Fields[pLoyalityTransaction].Value = value; }
        }
        #endregion EntityPointersFields
    }
}
