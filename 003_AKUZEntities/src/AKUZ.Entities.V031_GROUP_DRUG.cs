/*
 * Wraps the AKUZ.V031_GROUP_DRUG entity of the PriteTra object layer as a typed class. Each
 * property looks up a field object by its string key in the inherited Fields collection and casts
 * it to a concrete field type, so callers read and write values through those field objects.
 * Instances come from the static GetInstance overloads, which pass the entity name either to the
 * shared static factory or to a given Apartment. The framework then calls back into
 * KernelGetObject to construct this class. The static StepString members repeat the attribute
 * names for use in expressions.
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
    /// Группы препаратов для лечения заболевания COVID-19
    /// </summary>
    [Serializable]
    public class V031_GROUP_DRUG : AKUZDataObject
    {
        /// <summary>
        /// Each a-prefixed constant is a key into Fields and must equal the name of a field defined
        /// for this entity; the matching sia step string below repeats the same literal instead of
        /// referencing the constant.
        /// </summary>
        public const string aV031GroupDrugID = "V031GroupDrugID";
        public const string aDrugGroupCode = "DrugGroupCode";
        public const string aManIndMNN = "ManIndMNN";
        public const string aDrugGroup = "DrugGroup";
        public const string aDATEBEG = "DATEBEG";
        public const string aDATEEND = "DATEEND";
        public const string ObjectDescription = @"Группы препаратов для лечения заболевания COVID-19";
        /// <summary>
        /// Entity name passed to both GetInstance overloads; the parameterless constructor repeats
        /// this literal, so the two must change together.
        /// </summary>
        public const string _Entity = @"AKUZ.V031_GROUP_DRUG";
        
        #region Constructors
        public V031_GROUP_DRUG() :
            base(@"AKUZ.V031_GROUP_DRUG")
        {}
        
        protected V031_GROUP_DRUG(string DataName) :
        	base (DataName)
        { }
                
        protected V031_GROUP_DRUG(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        { }
        
        #region Serialization
        protected V031_GROUP_DRUG(SerializationInfo info, StreamingContext context) :
            base(info, context)
        { }
        #endregion
        #endregion

        #region Factory
        /// <summary>
        /// Overridden so that when the framework builds an object from a description, apartment and
        /// key value, the object is a V031_GROUP_DRUG and the field properties below can work on
        /// it.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new V031_GROUP_DRUG(od, apartment, pkValue);
        }

        /// <summary>
        /// Second factory hook; builds a fresh object with the DataName of the instance it is
        /// called on.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new V031_GROUP_DRUG(DataName);
        }
        #endregion
        
        #region Fields
        public Fld.GuidField V031GroupDrugID
        {
            // The explicit cast throws InvalidCastException if the field stored under this key is
            // not a GuidField.
            get { return (Fld.GuidField)Fields[aV031GroupDrugID]; }
        }

        public Fld.IntField DrugGroupCode
        {
            get { return (Fld.IntField)Fields[aDrugGroupCode]; }
        }

        public Fld.IntField ManIndMNN
        {
            get { return (Fld.IntField)Fields[aManIndMNN]; }
        }

        public Fld.StringField DrugGroup
        {
            get { return (Fld.StringField)Fields[aDrugGroup]; }
        }

        public Fld.DateTimeField DATEBEG
        {
            get { return (Fld.DateTimeField)Fields[aDATEBEG]; }
        }

        public Fld.DateTimeField DATEEND
        {
            get { return (Fld.DateTimeField)Fields[aDATEEND]; }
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
        /// A call with no arguments binds here, with isNew true and the shared static factory;
        /// passing an Apartment sends the same request to that Apartment instead. The result is
        /// cast, so a factory object of another type throws InvalidCastException.
        /// </summary>
        public static V031_GROUP_DRUG GetInstance(bool isNew=true, Apartment apartment=null)
        {
            if (apartment == null)
                return (V031_GROUP_DRUG)GetInstance(_Entity, isNew);
            else
                return (V031_GROUP_DRUG)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Looks up an existing object by key. A bool argument binds to the isNew overload above
        /// because bool is a closer match than object.
        /// </summary>
        public static V031_GROUP_DRUG GetInstance(object primaryKey, Apartment apartment=null)
        {
           if (apartment == null)
                return (V031_GROUP_DRUG)GetInstance(_Entity, primaryKey);
            else
                return (V031_GROUP_DRUG)apartment.GetInstance(_Entity, primaryKey);
        }

        #region Entity step references
        /// <summary>
        /// These literals duplicate the a-prefixed constants, so renaming a field means changing
        /// both places.
        /// </summary>
        public readonly static Expr.StepString siaV031GroupDrugID = new PriteTra.Expression.StepString("V031GroupDrugID");
        public readonly static Expr.StepString siaDrugGroupCode = new PriteTra.Expression.StepString("DrugGroupCode");
        public readonly static Expr.StepString siaManIndMNN = new PriteTra.Expression.StepString("ManIndMNN");
        public readonly static Expr.StepString siaDrugGroup = new PriteTra.Expression.StepString("DrugGroup");
        public readonly static Expr.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
        public readonly static Expr.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");

        #endregion
    }
}
