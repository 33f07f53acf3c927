/*
 * Exposes the AKUZ.VACCINAL_TYPE_FER3 entity as a typed object with an integer key and a name. The
 * two properties fetch field objects from the inherited Fields collection by constant key and cast
 * them. Objects are obtained through GetInstance from the shared factory or an Apartment. The
 * framework builds them through the KernelGetObject overrides. The StepString members repeat the
 * attribute names for expressions.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra.Common;
    using PriteTra.Description;
    using Expr = PriteTra.Expression;
    using Fld = PriteTra.Common.Fields;
    using Cll = PriteTra.Common.Collections;

    /// <summary>
    /// Тип прививки ФЭР 3
    /// </summary>
    [Serializable]
    public class VACCINAL_TYPE_FER3 : AKUZDataObject
    {
        /// <summary>
        /// Unlike the Guid keys of the V03x entities, this entity's identifier is read as an
        /// IntField.
        /// </summary>
        public const string aVaccinalTypeFer3ID = "VaccinalTypeFer3ID";
        public const string aName = "Name";
        public const string ObjectDescription = @"Тип прививки ФЭР 3";
        /// <summary>
        /// Entity name used by GetInstance; it must match the literal in the parameterless
        /// constructor.
        /// </summary>
        public const string _Entity = @"AKUZ.VACCINAL_TYPE_FER3";
        
        #region Constructors
        public VACCINAL_TYPE_FER3() :
            base(@"AKUZ.VACCINAL_TYPE_FER3")
        {}
        
        protected VACCINAL_TYPE_FER3(string DataName) :
        	base (DataName)
        { }
                
        protected VACCINAL_TYPE_FER3(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        { }
        
        #region Serialization
        protected VACCINAL_TYPE_FER3(SerializationInfo info, StreamingContext context) :
            base(info, context)
        { }
        #endregion
        #endregion

        #region Factory
        /// <summary>
        /// Factory override that makes the framework return this concrete type for a description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VACCINAL_TYPE_FER3(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a new instance with the current object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new VACCINAL_TYPE_FER3(DataName);
        }
        #endregion
        
        #region Fields
        public Fld.IntField VaccinalTypeFer3ID
        {
            // The cast throws InvalidCastException if the field stored under this key is not an
            // IntField.
            get { return (Fld.IntField)Fields[aVaccinalTypeFer3ID]; }
        }

        public Fld.StringField Name
        {
            get { return (Fld.StringField)Fields[aName]; }
        }

        #endregion

        #region Primary Key

        #endregion
        #region Fields references

        #endregion
        #region Collection links

        #endregion
        #region Primary keys references
	
        #endregion

        /// <summary>
        /// With no arguments, this creates a new object through the shared factory; a given
        /// Apartment handles the request instead.
        /// </summary>
        public static VACCINAL_TYPE_FER3 GetInstance(bool isNew=true, Apartment apartment=null)
        {
            if (apartment == null)
                return (VACCINAL_TYPE_FER3)GetInstance(_Entity, isNew);
            else
                return (VACCINAL_TYPE_FER3)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Loads an existing object by key. Because the key parameter is object, a bool argument
        /// binds to the overload above instead.
        /// </summary>
        public static VACCINAL_TYPE_FER3 GetInstance(object primaryKey, Apartment apartment=null)
        {
           if (apartment == null)
                return (VACCINAL_TYPE_FER3)GetInstance(_Entity, primaryKey);
            else
                return (VACCINAL_TYPE_FER3)apartment.GetInstance(_Entity, primaryKey);
        }

        #region Entity step references
        /// <summary>
        /// Literal attribute names for expressions; they must stay equal to the a-prefixed
        /// constants.
        /// </summary>
        public readonly static Expr.StepString siaVaccinalTypeFer3ID = new PriteTra.Expression.StepString("VaccinalTypeFer3ID");
        public readonly static Expr.StepString siaName = new PriteTra.Expression.StepString("Name");

        #endregion
    }
}
