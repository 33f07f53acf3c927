/*
 * Maps the AKUZ.V033_SCHEM_COD_DRUG entity onto a typed class with a Guid key, two string codes
 * and begin and end dates. Property getters fetch field objects from the inherited Fields
 * collection by constant key and cast them to the concrete field type. The static GetInstance pair
 * creates or loads objects through either the shared factory or an Apartment. The KernelGetObject
 * overrides let the framework construct this class rather than its base. StepString members mirror
 * the attribute names for expression building.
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
    /// V033 Соответствие кода препарата схеме лечения
    /// </summary>
    [Serializable]
    public class V033_SCHEM_COD_DRUG : AKUZDataObject
    {
        /// <summary>
        /// Each constant is the Fields key of one attribute; the value must match both the defined
        /// field name and the literal in the matching sia step string.
        /// </summary>
        public const string aV033SchemCodDrugID = "V033SchemCodDrugID";
        public const string aScheDrugGrCd = "ScheDrugGrCd";
        public const string aDrugCode = "DrugCode";
        public const string aDATEBEG = "DATEBEG";
        public const string aDATEEND = "DATEEND";
        public const string ObjectDescription = @"V033 Соответствие кода препарата схеме лечения";
        /// <summary>
        /// Entity name that GetInstance passes on; the parameterless constructor passes the same
        /// literal to the base class.
        /// </summary>
        public const string _Entity = @"AKUZ.V033_SCHEM_COD_DRUG";
        
        #region Constructors
        public V033_SCHEM_COD_DRUG() :
            base(@"AKUZ.V033_SCHEM_COD_DRUG")
        {}
        
        protected V033_SCHEM_COD_DRUG(string DataName) :
        	base (DataName)
        { }
                
        protected V033_SCHEM_COD_DRUG(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        { }
        
        #region Serialization
        protected V033_SCHEM_COD_DRUG(SerializationInfo info, StreamingContext context) :
            base(info, context)
        { }
        #endregion
        #endregion

        #region Factory
        /// <summary>
        /// Factory hook the framework uses to construct this concrete type for a given description,
        /// apartment and key value.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new V033_SCHEM_COD_DRUG(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds an empty object sharing the current instance's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new V033_SCHEM_COD_DRUG(DataName);
        }
        #endregion
        
        #region Fields
        public Fld.GuidField V033SchemCodDrugID
        {
            get { return (Fld.GuidField)Fields[aV033SchemCodDrugID]; }
        }

        public Fld.StringField ScheDrugGrCd
        {
            // If the field under this key is not a StringField, the explicit cast throws
            // InvalidCastException.
            get { return (Fld.StringField)Fields[aScheDrugGrCd]; }
        }

        public Fld.StringField DrugCode
        {
            get { return (Fld.StringField)Fields[aDrugCode]; }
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
        /// With no arguments, isNew defaults to true and the shared static factory is used; a
        /// non-null Apartment receives the request instead.
        /// </summary>
        public static V033_SCHEM_COD_DRUG GetInstance(bool isNew=true, Apartment apartment=null)
        {
            if (apartment == null)
                return (V033_SCHEM_COD_DRUG)GetInstance(_Entity, isNew);
            else
                return (V033_SCHEM_COD_DRUG)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Loads by primary key through the same two routes. A bool argument would select the isNew
        /// overload, since bool is a closer match than object.
        /// </summary>
        public static V033_SCHEM_COD_DRUG GetInstance(object primaryKey, Apartment apartment=null)
        {
           if (apartment == null)
                return (V033_SCHEM_COD_DRUG)GetInstance(_Entity, primaryKey);
            else
                return (V033_SCHEM_COD_DRUG)apartment.GetInstance(_Entity, primaryKey);
        }

        #region Entity step references
        /// <summary>
        /// Expression step literals; they repeat the constant values, so a rename must touch both.
        /// </summary>
        public readonly static Expr.StepString siaV033SchemCodDrugID = new PriteTra.Expression.StepString("V033SchemCodDrugID");
        public readonly static Expr.StepString siaScheDrugGrCd = new PriteTra.Expression.StepString("ScheDrugGrCd");
        public readonly static Expr.StepString siaDrugCode = new PriteTra.Expression.StepString("DrugCode");
        public readonly static Expr.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
        public readonly static Expr.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");

        #endregion
    }
}
