/*
 * Defines a data object bound to the entity name "AKUZ.DRUG_REQUIREMENT" that holds a Guid key, a
 * posting date, and references to a DIVISION and a POST. Each typed property reads through the
 * inherited Fields collection using the name constants, and the StepString fields wrap the same
 * names for building Path expressions. Instances come from the GetInstance overloads or the
 * KernelGetObject overrides. Initialize fills a new object's PostingDate from
 * LocalConfiguration.GetDateTime.
 */
using System;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable()]
    public class DRUG_REQUIREMENT : AKUZDataObject
    {
       #region Constants

        /// <summary>
        /// The casting properties and the StepString fields below both use these names, so renaming
        /// one means changing both places.
        /// </summary>
        public const string aDrugRequirementID = "DrugRequirementID";
        public const string aPostingDate = "PostingDate";
        public const string pDivision = "Division";
        public const string pPost = "Post";
        public const string ObjectDescription = "Накладная требование на отпуск медикаментов";
        public new const string _Entity = "AKUZ.DRUG_REQUIREMENT";
        
        #endregion
        #region Methods

        #region Basic

        public DRUG_REQUIREMENT() : 
            base(_Entity)
        {
        }

        protected DRUG_REQUIREMENT(string DataName)
            : base(DataName)
        {
        }

        protected DRUG_REQUIREMENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected DRUG_REQUIREMENT(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Both overrides return this subclass instead of a base object. The first passes the
        /// description, apartment and key through unchanged; the second reuses the current
        /// DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new DRUG_REQUIREMENT(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new DRUG_REQUIREMENT(this.DataName); }

        #endregion

        #region Access



        #region Properties

        public GuidField DrugRequirementID{get{return (GuidField)this.Fields[aDrugRequirementID];}}
        public DateTimeField PostingDate{get{return (DateTimeField)this.Fields[aPostingDate];}}
        /// <summary>
        /// Reference properties read and write through IObjectField.Value. The getter's cast yields
        /// null for an empty reference and throws if another object type is stored.
        /// </summary>
        public DIVISION Division{get{return (DIVISION)((IObjectField)this.Fields[pDivision]).Value;}set{((IObjectField)this.Fields[pDivision]).Value = value;}}
        public POST Post{get{return (POST)((IObjectField)this.Fields[pPost]).Value;}set{((IObjectField)this.Fields[pPost]).Value = value;}}
      
        #endregion
        #region Static Methods

        /// <summary>
        /// With no apartment the lookup goes to BaseObject.GetInstance; otherwise the given
        /// apartment resolves it. The result is cast to DRUG_REQUIREMENT.
        /// </summary>
        public static new DRUG_REQUIREMENT GetInstance(bool isNew = true, Apartment apartment = null)
        { 
            return (DRUG_REQUIREMENT)((apartment == null) ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); 
        }

        public static new DRUG_REQUIREMENT GetInstance(object primaryKey, Apartment apartment = null)
        { 
            return (DRUG_REQUIREMENT)((apartment == null) ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); 
        }
        #endregion

        #endregion
        #region Manipulations

        protected override void Initialize()
        {
            // PostingDate is set before base.Initialize runs, the reverse order from
            // PHYSICAL_CONTRACT.Initialize. If the base class writes the same field, the base
            // value is the one that remains.
            this.PostingDate.Value = LocalConfiguration.GetDateTime();
            base.Initialize();
        }
        #endregion

        #endregion
       
        #region Methods UI

         

        #endregion
        #region Static Fields

        public static readonly StepString siaDrugRequirementID = new StepString(aDrugRequirementID);
        public static readonly StepString siaPostingDate = new StepString(aPostingDate);
        public static readonly StepString sipDivision = new StepString(pDivision);
        public static readonly StepString sipPost = new StepString(pPost);

        #endregion

    }
}
