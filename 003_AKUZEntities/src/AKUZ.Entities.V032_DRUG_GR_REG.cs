/*
 * Gives typed access to the AKUZ.V032_DRUG_GR_REG entity, which holds a code, a name, a scheme
 * code and a begin and end date next to its Guid key. Every property fetches its field object from
 * the inherited Fields collection by a constant key and casts it, so no value is cached in this
 * class. Objects are obtained through GetInstance, either new or by primary key, through the
 * shared static factory or a supplied Apartment. The framework builds them through the two
 * KernelGetObject overrides. The sia StepString members give expression code the same attribute
 * names.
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
    /// Сочетание схемы лечения и группы препаратов
    /// </summary>
    [Serializable]
    public class V032_DRUG_GR_REG : AKUZDataObject
    {
        /// <summary>
        /// Keys used with Fields; each value must match a field defined for this entity and the
        /// literal in its sia step string.
        /// </summary>
        public const string aV032DrugGrRegID = "V032DrugGrRegID";
        public const string aScheDrugGrCd = "ScheDrugGrCd";
        public const string aName = "Name";
        public const string aSchemCode = "SchemCode";
        public const string aDATEBEG = "DATEBEG";
        public const string aDATEEND = "DATEEND";
        public const string ObjectDescription = @"Сочетание схемы лечения и группы препаратов";
        /// <summary>
        /// Used by GetInstance to name the entity; the parameterless constructor passes an
        /// identical literal to the base class.
        /// </summary>
        public const string _Entity = @"AKUZ.V032_DRUG_GR_REG";
        
        #region Constructors
        public V032_DRUG_GR_REG() :
            base(@"AKUZ.V032_DRUG_GR_REG")
        {}
        
        protected V032_DRUG_GR_REG(string DataName) :
        	base (DataName)
        { }
                
        protected V032_DRUG_GR_REG(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        { }
        
        #region Serialization
        protected V032_DRUG_GR_REG(SerializationInfo info, StreamingContext context) :
            base(info, context)
        { }
        #endregion
        #endregion

        #region Factory
        /// <summary>
        /// Without this override the framework could not produce a V032_DRUG_GR_REG when
        /// materializing an object for this description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new V032_DRUG_GR_REG(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a new object that carries over only the DataName of the current instance.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new V032_DRUG_GR_REG(DataName);
        }
        #endregion
        
        #region Fields
        public Fld.GuidField V032DrugGrRegID
        {
            get { return (Fld.GuidField)Fields[aV032DrugGrRegID]; }
        }

        public Fld.StringField ScheDrugGrCd
        {
            // A plain string field; the cast fails with InvalidCastException if the field under
            // this key has another type.
            get { return (Fld.StringField)Fields[aScheDrugGrCd]; }
        }

        public Fld.StringField Name
        {
            get { return (Fld.StringField)Fields[aName]; }
        }

        public Fld.StringField SchemCode
        {
            get { return (Fld.StringField)Fields[aSchemCode]; }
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
        /// GetInstance() with no arguments lands here and asks the shared static factory for a new
        /// object. When an Apartment is supplied, the request goes to that Apartment instead.
        /// </summary>
        public static V032_DRUG_GR_REG GetInstance(bool isNew=true, Apartment apartment=null)
        {
            if (apartment == null)
                return (V032_DRUG_GR_REG)GetInstance(_Entity, isNew);
            else
                return (V032_DRUG_GR_REG)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Fetches by primary key. A key typed as bool would bind to the isNew overload, so it has
        /// to be passed as object to reach this one.
        /// </summary>
        public static V032_DRUG_GR_REG GetInstance(object primaryKey, Apartment apartment=null)
        {
           if (apartment == null)
                return (V032_DRUG_GR_REG)GetInstance(_Entity, primaryKey);
            else
                return (V032_DRUG_GR_REG)apartment.GetInstance(_Entity, primaryKey);
        }

        #region Entity step references
        /// <summary>
        /// Step names used in expressions; each literal must stay equal to the matching a-prefixed
        /// constant.
        /// </summary>
        public readonly static Expr.StepString siaV032DrugGrRegID = new PriteTra.Expression.StepString("V032DrugGrRegID");
        public readonly static Expr.StepString siaScheDrugGrCd = new PriteTra.Expression.StepString("ScheDrugGrCd");
        public readonly static Expr.StepString siaName = new PriteTra.Expression.StepString("Name");
        public readonly static Expr.StepString siaSchemCode = new PriteTra.Expression.StepString("SchemCode");
        public readonly static Expr.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
        public readonly static Expr.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");

        #endregion
    }
}
