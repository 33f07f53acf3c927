/*
 * Typed wrapper for the AKUZ.VACCINE_DRUG entity, built on DICTIONARY_BASE. It reads four string
 * attributes and two choice fields as field objects from the inherited Fields collection. Five
 * reference properties unwrap the linked object from each field's Value and write through it. Two
 * child lists come from the same Fields lookup. Objects are created or loaded through the
 * GetInstance overloads and built by the framework through the KernelGetObject overrides. The
 * StepString members give expressions the same names.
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
    /// Справочник вакцинопрепаратов
    /// </summary>
    [Serializable]
    public class VACCINE_DRUG : DICTIONARY_BASE
    {
        /// <summary>
        /// Constant prefixes follow how each key is used below: a for scalar fields, ch for choice
        /// fields, p for reference fields read through Value, and c for child lists.
        /// </summary>
        public const string aDescr = "Descr";
        public const string aProducer = "Producer";
        public const string aLand = "Land";
        public const string aDose = "Dose";
        /// <summary>
        /// Choice keys; properties under these keys return ChoiceField objects whose integer values
        /// are listed in the _DoseType and _TypeDrug classes.
        /// </summary>
        public const string chDoseType = "DoseType";
        public const string chTypeDrug = "TypeDrug";
        /// <summary>
        /// The p-prefixed keys name fields whose Value holds a linked entity object; each property
        /// below casts that Value to a type from the PHARM or EHR entity namespaces.
        /// </summary>
        public const string pCMnn = "CMnn";
        public const string pVaccineDrugLinkMedicament = "VaccineDrugLinkMedicament";
        public const string pEhrRusJu7b0p2s8b = "EhrRusJu7b0p2s8b";
        public const string pEhrRus9fagmdr69i = "EhrRus9fagmdr69i";
        public const string pEhrRusQ85Q97H1OT = "EhrRusQ85Q97H1OT";
        public const string pEhrRusEjqdjjqaqj = "EhrRusEjqdjjqaqj";
        /// <summary>
        /// Keys of the two child lists, fetched from Fields like the scalar attributes.
        /// </summary>
        public const string cVaccineTypeLinkDrugs = "VaccineTypeLinkDrugs";
        public const string cVaccineDrugLinkMedicaments = "VaccineDrugLinkMedicaments";
        public const string ObjectDescription = @"Справочник вакцинопрепаратов";
        /// <summary>
        /// Entity name used by GetInstance; the parameterless constructor repeats the same literal.
        /// </summary>
        public const string _Entity = @"AKUZ.VACCINE_DRUG";
        
        #region Constructors
        public VACCINE_DRUG() :
            base(@"AKUZ.VACCINE_DRUG")
        {}
        
        protected VACCINE_DRUG(string DataName) :
        	base (DataName)
        { }
                
        protected VACCINE_DRUG(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        { }
        
        #region Serialization
        protected VACCINE_DRUG(SerializationInfo info, StreamingContext context) :
            base(info, context)
        { }
        #endregion
        #endregion

        #region Factory
        /// <summary>
        /// Factory override so the framework builds a VACCINE_DRUG for a given description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VACCINE_DRUG(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a new object that shares only the current instance's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new VACCINE_DRUG(DataName);
        }
        #endregion
        
        #region Fields
        public Fld.StringField Descr
        {
            // Scalar properties return the field object itself, not its value; the cast throws
            // InvalidCastException if the entry has another type.
            get { return (Fld.StringField)Fields[aDescr]; }
        }

        public Fld.StringField Producer
        {
            get { return (Fld.StringField)Fields[aProducer]; }
        }

        public Fld.StringField Land
        {
            get { return (Fld.StringField)Fields[aLand]; }
        }

        public Fld.StringField Dose
        {
            get { return (Fld.StringField)Fields[aDose]; }
        }

        public Fld.ChoiceField DoseType
        {
            // Returns the choice field itself; its integer value is compared against the constants
            // in _DoseType.
            get { return (Fld.ChoiceField)Fields[chDoseType]; }
        }

        /// <summary>
        /// Named integer constants for the values of DoseType, 0 through 3.
        /// </summary>
        public static class _DoseType
        { 
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        public Fld.ChoiceField TypeDrug
        {
            get { return (Fld.ChoiceField)Fields[chTypeDrug]; }
        }

        /// <summary>
        /// Named integer constants for the values of TypeDrug, 0 through 2.
        /// </summary>
        public static class _TypeDrug
        { 
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        #endregion
        #region Fields references

        public PHARM.Entities.C_MNN CMnn
        {
            // Unlike the scalar properties, this one returns the referenced C_MNN object from the
            // field's Value. If Value holds an object of another type, the cast throws
            // InvalidCastException; a null Value gives null.
            get { return (PHARM.Entities.C_MNN)Fields[pCMnn].Value; }
            // The setter writes the object into the field's Value, so the link changes through the
            // field object.
            set { Fields[pCMnn].Value = value; }
        }

        public EHR.Entities.EHR_RUS_JU7B0P2S8B EhrRusJu7b0p2s8b
        {
            // The EHR reference properties follow the C_MNN pattern: get casts Value to the named
            // entity type and set assigns it.
            get { return (EHR.Entities.EHR_RUS_JU7B0P2S8B)Fields[pEhrRusJu7b0p2s8b].Value; }
            set { Fields[pEhrRusJu7b0p2s8b].Value = value; }
        }

        public EHR.Entities.EHR_RUS_9FAGMDR69I EhrRus9fagmdr69i
        {
            get { return (EHR.Entities.EHR_RUS_9FAGMDR69I)Fields[pEhrRus9fagmdr69i].Value; }
            set { Fields[pEhrRus9fagmdr69i].Value = value; }
        }

        public EHR.Entities.EHR_RUS_Q85Q97H1OT EhrRusQ85Q97H1OT
        {
            get { return (EHR.Entities.EHR_RUS_Q85Q97H1OT)Fields[pEhrRusQ85Q97H1OT].Value; }
            set { Fields[pEhrRusQ85Q97H1OT].Value = value; }
        }

        public EHR.Entities.EHR_RUS_EJQDJJQAQJ EhrRusEjqdjjqaqj
        {
            get { return (EHR.Entities.EHR_RUS_EJQDJJQAQJ)Fields[pEhrRusEjqdjjqaqj].Value; }
            set { Fields[pEhrRusEjqdjjqaqj].Value = value; }
        }

        #endregion
        #region Collections
        public Cll.ChildList VaccineTypeLinkDrugs
        {
            // Child collections come from the same Fields lookup as scalars; the cast requires the
            // stored entry to be a ChildList.
            get { return (Cll.ChildList)Fields[cVaccineTypeLinkDrugs]; }
        }

        public Cll.ChildList VaccineDrugLinkMedicaments
        {
            get { return (Cll.ChildList)Fields[cVaccineDrugLinkMedicaments]; }
        }

        #endregion
        #region Collection links

        #endregion
        #region Primary keys references
	
        #endregion

        /// <summary>
        /// GetInstance() without arguments binds here and creates a new object through the shared
        /// factory. An Apartment argument routes the request to that Apartment.
        /// </summary>
        public static VACCINE_DRUG GetInstance(bool isNew=true, Apartment apartment=null)
        {
            if (apartment == null)
                return (VACCINE_DRUG)GetInstance(_Entity, isNew);
            else
                return (VACCINE_DRUG)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Loads by key; a bool argument selects the isNew overload, so a key must be passed as
        /// object to reach this one.
        /// </summary>
        public static VACCINE_DRUG GetInstance(object primaryKey, Apartment apartment=null)
        {
           if (apartment == null)
                return (VACCINE_DRUG)GetInstance(_Entity, primaryKey);
            else
                return (VACCINE_DRUG)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// The empty override does not call the base, so no commands are added to the collection
        /// for this entity.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
           
        }

        #region Entity step references
        /// <summary>
        /// Step literals for expressions; each must equal the matching constant above, since they
        /// are written out rather than referenced.
        /// </summary>
        public readonly static Expr.StepString siaDescr = new PriteTra.Expression.StepString("Descr");
        public readonly static Expr.StepString siaProducer = new PriteTra.Expression.StepString("Producer");
        public readonly static Expr.StepString siaLand = new PriteTra.Expression.StepString("Land");
        public readonly static Expr.StepString siaDose = new PriteTra.Expression.StepString("Dose");
        public readonly static Expr.StepString sichDoseType = new PriteTra.Expression.StepString("DoseType");
        public readonly static Expr.StepString sichTypeDrug = new PriteTra.Expression.StepString("TypeDrug");
        public readonly static Expr.StepString sipCMnn = new PriteTra.Expression.StepString("CMnn");
        public readonly static Expr.StepString sipVaccineDrugLinkMedicament = new PriteTra.Expression.StepString("VaccineDrugLinkMedicament");
        public readonly static Expr.StepString sipEhrRusJu7b0p2s8b = new PriteTra.Expression.StepString("EhrRusJu7b0p2s8b");
        public readonly static Expr.StepString sipEhrRus9fagmdr69i = new PriteTra.Expression.StepString("EhrRus9fagmdr69i");
        public readonly static Expr.StepString sipEhrRusQ85Q97H1OT = new PriteTra.Expression.StepString("EhrRusQ85Q97H1OT");
        public readonly static Expr.StepString sipEhrRusEjqdjjqaqj = new PriteTra.Expression.StepString("EhrRusEjqdjjqaqj");
        public readonly static Expr.StepString sicVaccineTypeLinkDrugs = new PriteTra.Expression.StepString("VaccineTypeLinkDrugs");
        public readonly static Expr.StepString sicVaccineDrugLinkMedicaments = new PriteTra.Expression.StepString("VaccineDrugLinkMedicaments");

        #endregion
    }
}
