/*
 * Defines the special-instructions record: a Guid key, a free-text SpecialInstructions string, and
 * single associations to TRTMPLAN_DRUG_INSTR and CONSILIUM_TRTMPLAN_RADIOTHERAPY. Like the other
 * entities, it keeps every value in the base Fields collection under its string constants and
 * exposes StepString wrappers for building paths. Instances come from GetInstance, either new or
 * by primary key. It adds no validation, required paths or initialisation of its own, so any such
 * rules come from AKUZDataObject.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.Common;
using EHR.Entities;
using STOR.Entities;
using AKUZ.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
    [Serializable()]
    public class DRUG_INSTR_ASSERTION : AKUZDataObject
    {
        #region Constants

        #region Attributes

        public const string aDrugInstrAssertionID = "DrugInstrAssertionID";
        /// <summary>
        /// Key of the free-text attribute, exposed below as a StringField.
        /// </summary>
        public const string aSpecialInstructions = "SpecialInstructions";

        #endregion

        #region SingleAssociations

        /// <summary>
        /// Association keys. Nothing in this class prevents both from being set on one object.
        /// </summary>
        public const string pTrtmplanDrugInstr = "TrtmplanDrugInstr";
        public const string pConsiliumTrtmplanRadiotherapy = "ConsiliumTrtmplanRadiotherapy";

        #endregion

        public const string ObjectDescription = "Особые указания";
        public const string _Entity = "AKUZ.DRUG_INSTR_ASSERTION";
        #endregion

        #region Constructors

        /// <summary>
        /// The public constructor binds the object to _Entity. The protected ones serve subclasses,
        /// the kernel factory overrides and deserialization.
        /// </summary>
        public DRUG_INSTR_ASSERTION() : base(_Entity) { }

        protected DRUG_INSTR_ASSERTION(string DataName) : base(DataName) { }

        protected DRUG_INSTR_ASSERTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected DRUG_INSTR_ASSERTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


        /// <summary>
        /// Lets the base class create objects of this exact type, either bound to a description,
        /// apartment and key, or by DataName alone.
        /// </summary>
        override protected BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        { return new DRUG_INSTR_ASSERTION(od, apartment, pkValue); }

        override protected BaseObject KernelGetObject()
        { return new DRUG_INSTR_ASSERTION(DataName); }


        #endregion

        #region StepStrings

        /// <summary>
        /// StepString wrappers of the constants, for use in paths and error keys.
        /// </summary>
        public static readonly StepString siaDrugInstrAssertionID = new StepString(aDrugInstrAssertionID);
        public static readonly StepString siaSpecialInstructions = new StepString(aSpecialInstructions);

        public static readonly StepString sipTrtmplanDrugInstr = new StepString(pTrtmplanDrugInstr);
        public static readonly StepString sipConsiliumTrtmplanRadiotherapy = new StepString(pConsiliumTrtmplanRadiotherapy);


        #endregion

        #region Attributes

        public GuidField DrugInstrAssertionID => (GuidField)Fields[aDrugInstrAssertionID];
        /// <summary>
        /// The cast expects a StringField in the description; any other field type throws
        /// InvalidCastException on access.
        /// </summary>
        public StringField SpecialInstructions => (StringField)Fields[aSpecialInstructions];

        #endregion

        #region SingleAssociations

        /// <summary>
        /// Справочник '4.2.5 Группированный справочник лекарственных схем лечения пациента'
        /// </summary>
        public TRTMPLAN_DRUG_INSTR TrtmplanDrugInstr
        {
            get { return (TRTMPLAN_DRUG_INSTR)Fields[pTrtmplanDrugInstr].Value; }
            set { Fields[pTrtmplanDrugInstr].Value = value; }
        }

        public CONSILIUM_TRTMPLAN_RADIOTHERAPY ConsiliumTrtmplanRadiotherapy
        {
            // The getter casts the stored Value, so an empty field reads back as null. The setter
            // writes the object straight into the field.
            get { return (CONSILIUM_TRTMPLAN_RADIOTHERAPY)Fields[pConsiliumTrtmplanRadiotherapy].Value; }
            set { Fields[pConsiliumTrtmplanRadiotherapy].Value = value; }
        }



        #endregion

        #region Get Instance

        /// <returns>New instances</returns>
        public static DRUG_INSTR_ASSERTION GetInstance(bool isNew = true, Apartment apartment = null) => apartment == null ? (DRUG_INSTR_ASSERTION)GetInstance(_Entity, isNew) : (DRUG_INSTR_ASSERTION)apartment.GetInstance(_Entity, isNew);

        /// <summary>
        /// Both overloads use the given apartment when one is passed and otherwise the base static
        /// GetInstance. This one looks up by primary key.
        /// </summary>
        public static DRUG_INSTR_ASSERTION GetInstance(object primaryKey, Apartment apartment = null) => apartment == null ? (DRUG_INSTR_ASSERTION)GetInstance(_Entity, primaryKey) : (DRUG_INSTR_ASSERTION)apartment.GetInstance(_Entity, primaryKey);

        #endregion
    }
}
