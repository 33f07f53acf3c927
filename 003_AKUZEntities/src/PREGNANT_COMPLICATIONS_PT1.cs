/*
 * Defines a serializable data-object entity that stores one Guid identifier, twenty-four boolean
 * flags and one reference to an OBSTETRICS_RISKS_ANKETA object in the inherited Fields collection,
 * each under a string key. Every typed property looks its field up by a public string constant and
 * casts the result, so each constant and its property must stay paired. Static StepString fields
 * wrap the same constants for use in expressions. The two static GetInstance overloads obtain
 * instances keyed by _Entity, through either the global BaseObject factory or a given Apartment.
 * The KernelGetObject overrides return new instances of this concrete type from the protected
 * constructors.
 */
using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Entities;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Exceptions;
namespace AKUZ.Entities
{
    #region AKUZ.PREGNANT_COMPLICATIONS_PT1 object class 

    /// <summary>
    /// The Serializable attribute marks the type for .NET runtime serialization, which rebuilds
    /// instances through the protected constructor taking SerializationInfo and StreamingContext.
    /// </summary>
    [Serializable]
    public class PREGNANT_COMPLICATIONS_PT1 : AKUZDataObject
    {
        #region Constructors, IDs, Fields, Pointers and so on.
        
        /// <summary>
        /// Passes _Entity to the base, so an object created this way carries the same entity key
        /// that both GetInstance overloads request.
        /// </summary>
        public PREGNANT_COMPLICATIONS_PT1() : base(_Entity) { ; }
        /// <summary>
        /// Takes an arbitrary data name instead of _Entity; the parameterless KernelGetObject
        /// override uses it to build a fresh instance carrying the current object's DataName.
        /// </summary>
        protected PREGNANT_COMPLICATIONS_PT1(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Builds an instance bound to a description, an apartment and a primary-key value; within
        /// this class only the three-argument KernelGetObject override calls it.
        /// </summary>
        protected PREGNANT_COMPLICATIONS_PT1(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

#region Serialization support

        /// <summary>
        /// Leaves all restoring of state to the base constructor; this class declares no instance
        /// fields of its own, so it has nothing further to read back.
        /// </summary>
        protected PREGNANT_COMPLICATIONS_PT1(SerializationInfo info, StreamingContext context) : base(info, context) { ; }

#endregion
        /// <summary>
        /// Returns an object of this concrete type rather than a plain BaseObject, passing the
        /// three arguments unchanged to the matching protected constructor.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
          return new PREGNANT_COMPLICATIONS_PT1(od, apartment, pkValue);
        }

        /// <summary>
        /// Names the new instance by the current object's DataName, not by _Entity, so an object
        /// built under another data name passes that name on.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
          return new PREGNANT_COMPLICATIONS_PT1(DataName); 
        }
        
        
         /// <summary>
         /// Returns the field object itself, not its value, and has no setter, so callers change
         /// the identifier through the returned GuidField. If the entry stored under
         /// aPregnantComplicationsPt1ID is of another type, the cast throws InvalidCastException.
         /// </summary>
         public GuidField PregnantComplicationsPt1ID
         {
            get {return (GuidField)(Fields[aPregnantComplicationsPt1ID]); } 
         }
        
        
        /// <summary>
        /// This key is used both as the Fields indexer key and, through
        /// siaPregnantComplicationsPt1ID, in expressions, so changing its text changes both lookups
        /// together.
        /// </summary>
        public const string aPregnantComplicationsPt1ID = "PregnantComplicationsPt1ID";
        
        
         /// <summary>
         /// Each flag property below follows this pattern: the getter indexes Fields by its paired
         /// constant and casts to BoolField. A wrong constant or a field of another type is not
         /// caught at compile time and only shows up when the getter runs.
         /// </summary>
         public BoolField Edema
         {
            get {return (BoolField)(Fields[aEdema]); } 
         }
        
        
        public const string aEdema = "Edema";
        
        
         public BoolField Proteinuria
         {
            get {return (BoolField)(Fields[aProteinuria]); } 
         }
        
        
        public const string aProteinuria = "Proteinuria";
        
        
         public BoolField GestationalArterial
         {
            get {return (BoolField)(Fields[aGestationalArterial]); } 
         }
        
        
        public const string aGestationalArterial = "GestationalArterial";
        
        
         public BoolField ModeratePreeclampsia
         {
            get {return (BoolField)(Fields[aModeratePreeclampsia]); } 
         }
        
        
        public const string aModeratePreeclampsia = "ModeratePreeclampsia";
        
        
         /// <summary>
         /// ModeratePreeclampsia and SeverePreeclampsia are separate flags, and nothing in this
         /// class stops both from being set at once.
         /// </summary>
         public BoolField SeverePreeclampsia
         {
            get {return (BoolField)(Fields[aSeverePreeclampsia]); } 
         }
        
        
        public const string aSeverePreeclampsia = "SeverePreeclampsia";
        
        
         public BoolField Eclampsia
         {
            get {return (BoolField)(Fields[aEclampsia]); } 
         }
        
        
        public const string aEclampsia = "Eclampsia";
        
        
         public BoolField PrimaryTma
         {
            get {return (BoolField)(Fields[aPrimaryTma]); } 
         }
        
        
        public const string aPrimaryTma = "PrimaryTma";
        
        
         public BoolField SecondaryTma
         {
            get {return (BoolField)(Fields[aSecondaryTma]); } 
         }
        
        
        public const string aSecondaryTma = "SecondaryTma";
        
        
         public BoolField IntrahepaticCholestasis
         {
            get {return (BoolField)(Fields[aIntrahepaticCholestasis]); } 
         }
        
        
        public const string aIntrahepaticCholestasis = "IntrahepaticCholestasis";
        
        
         public BoolField DrugInducedHepatit
         {
            get {return (BoolField)(Fields[aDrugInducedHepatit]); } 
         }
        
        
        public const string aDrugInducedHepatit = "DrugInducedHepatit";
        
        
         public BoolField FattyDegeneration
         {
            get {return (BoolField)(Fields[aFattyDegeneration]); } 
         }
        
        
        public const string aFattyDegeneration = "FattyDegeneration";
        
        
         public BoolField CompletePresentation
         {
            get {return (BoolField)(Fields[aCompletePresentation]); } 
         }
        
        
        public const string aCompletePresentation = "CompletePresentation";
        
        
         public BoolField MarginalPresentation
         {
            get {return (BoolField)(Fields[aMarginalPresentation]); } 
         }
        
        
        public const string aMarginalPresentation = "MarginalPresentation";
        
        
         public BoolField LowPresentation
         {
            get {return (BoolField)(Fields[aLowPresentation]); } 
         }
        
        
        public const string aLowPresentation = "LowPresentation";
        
        
         public BoolField PartialNonProgressive
         {
            get {return (BoolField)(Fields[aPartialNonProgressive]); } 
         }
        
        
        public const string aPartialNonProgressive = "PartialNonProgressive";
        
        
         public BoolField ProgressivePlacental
         {
            get {return (BoolField)(Fields[aProgressivePlacental]); } 
         }
        
        
        public const string aProgressivePlacental = "ProgressivePlacental";
        
        
         public BoolField BleedingWithPlacenta
         {
            get {return (BoolField)(Fields[aBleedingWithPlacenta]); } 
         }
        
        
        public const string aBleedingWithPlacenta = "BleedingWithPlacenta";
        
        
         public BoolField PlacentaIngrown
         {
            get {return (BoolField)(Fields[aPlacentaIngrown]); } 
         }
        
        
        public const string aPlacentaIngrown = "PlacentaIngrown";
        
        
         /// <summary>
         /// MildAnemia, ModerateAnemia and SevereAnemia are three independent BoolField entries,
         /// and nothing in this class keeps them mutually exclusive. The same holds for the three
         /// thrombocyte flags that follow.
         /// </summary>
         public BoolField MildAnemia
         {
            get {return (BoolField)(Fields[aMildAnemia]); } 
         }
        
        
        public const string aMildAnemia = "MildAnemia";
        
        
         public BoolField ModerateAnemia
         {
            get {return (BoolField)(Fields[aModerateAnemia]); } 
         }
        
        
        public const string aModerateAnemia = "ModerateAnemia";
        
        
         public BoolField SevereAnemia
         {
            get {return (BoolField)(Fields[aSevereAnemia]); } 
         }
        
        
        public const string aSevereAnemia = "SevereAnemia";
        
        
         public BoolField ThrombocytopeniaLow
         {
            get {return (BoolField)(Fields[aThrombocytopeniaLow]); } 
         }
        
        
        public const string aThrombocytopeniaLow = "ThrombocytopeniaLow";
        
        
         public BoolField ThrombocytopeniaMiddle
         {
            get {return (BoolField)(Fields[aThrombocytopeniaMiddle]); } 
         }
        
        
        public const string aThrombocytopeniaMiddle = "ThrombocytopeniaMiddle";
        
        
         public BoolField ThrombocytosisHigh
         {
            get {return (BoolField)(Fields[aThrombocytosisHigh]); } 
         }
        
        
        public const string aThrombocytosisHigh = "ThrombocytosisHigh";
        
        
         /// <summary>
         /// Unlike the flag properties, this property exposes the stored Value rather than the
         /// field object, and it has a setter.
         /// </summary>
         public OBSTETRICS_RISKS_ANKETA ObstetricsRisksAnketa
         {
            // The cast goes through Value, so a null Value comes back as null, while a Value of
            // another type throws InvalidCastException.
            get {return (OBSTETRICS_RISKS_ANKETA)(Fields[pObstetricsRisksAnketa].Value); }
            // Writes directly into the field's Value; this setter does no checking of its own.
            set {Fields[pObstetricsRisksAnketa].Value = value; } 
         }
        
        
        /// <summary>
        /// The same string keys both the Fields entry and sipObstetricsRisksAnketa, so the two stay
        /// in step as long as this constant is the only source.
        /// </summary>
        public const string pObstetricsRisksAnketa = "ObstetricsRisksAnketa";
        
        
        
        #endregion

        #region static readonly expression parts
        
        /// <summary>
        /// Each wrapper is built once from its string constant when the type is initialised, so it
        /// always matches that key, and reusing it creates no new StepString per use.
        /// </summary>
        public static readonly StepString siaPregnantComplicationsPt1ID = new StepString(aPregnantComplicationsPt1ID);
        
        public static readonly StepString siaEdema = new StepString(aEdema);
        
        public static readonly StepString siaProteinuria = new StepString(aProteinuria);
        
        public static readonly StepString siaGestationalArterial = new StepString(aGestationalArterial);
        
        public static readonly StepString siaModeratePreeclampsia = new StepString(aModeratePreeclampsia);
        
        public static readonly StepString siaSeverePreeclampsia = new StepString(aSeverePreeclampsia);
        
        public static readonly StepString siaEclampsia = new StepString(aEclampsia);
        
        public static readonly StepString siaPrimaryTma = new StepString(aPrimaryTma);
        
        public static readonly StepString siaSecondaryTma = new StepString(aSecondaryTma);
        
        public static readonly StepString siaIntrahepaticCholestasis = new StepString(aIntrahepaticCholestasis);
        
        public static readonly StepString siaDrugInducedHepatit = new StepString(aDrugInducedHepatit);
        
        public static readonly StepString siaFattyDegeneration = new StepString(aFattyDegeneration);
        
        public static readonly StepString siaCompletePresentation = new StepString(aCompletePresentation);
        
        public static readonly StepString siaMarginalPresentation = new StepString(aMarginalPresentation);
        
        public static readonly StepString siaLowPresentation = new StepString(aLowPresentation);
        
        public static readonly StepString siaPartialNonProgressive = new StepString(aPartialNonProgressive);
        
        public static readonly StepString siaProgressivePlacental = new StepString(aProgressivePlacental);
        
        public static readonly StepString siaBleedingWithPlacenta = new StepString(aBleedingWithPlacenta);
        
        public static readonly StepString siaPlacentaIngrown = new StepString(aPlacentaIngrown);
        
        public static readonly StepString siaMildAnemia = new StepString(aMildAnemia);
        
        public static readonly StepString siaModerateAnemia = new StepString(aModerateAnemia);
        
        public static readonly StepString siaSevereAnemia = new StepString(aSevereAnemia);
        
        public static readonly StepString siaThrombocytopeniaLow = new StepString(aThrombocytopeniaLow);
        
        public static readonly StepString siaThrombocytopeniaMiddle = new StepString(aThrombocytopeniaMiddle);
        
        public static readonly StepString siaThrombocytosisHigh = new StepString(aThrombocytosisHigh);
        
        /// <summary>
        /// This is the last of 26 wrappers, one for each constant in the class, including the
        /// identifier and the reference key.
        /// </summary>
        public static readonly StepString sipObstetricsRisksAnketa = new StepString(pObstetricsRisksAnketa);
        
        #endregion
		#region GetInstance

        /// <summary>
        /// A null apartment sends the request to the static BaseObject.GetInstance; otherwise it
        /// goes to that apartment's GetInstance. In both cases the result is cast, so an object of
        /// another type throws InvalidCastException. For example, GetInstance() with no arguments
        /// binds to this overload with isNew true and no apartment.
        /// </summary>
        public static PREGNANT_COMPLICATIONS_PT1 GetInstance(bool isNew = true, Apartment apartment = null)
        {
          return apartment == null ? (PREGNANT_COMPLICATIONS_PT1)BaseObject.GetInstance(_Entity, isNew) : (PREGNANT_COMPLICATIONS_PT1)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads by primary key through the same null-apartment branch. Because the key parameter
        /// is typed object, a call such as GetInstance(true) binds to the bool overload above
        /// instead, so a boolean key would have to be passed already typed as object.
        /// </summary>
        public static PREGNANT_COMPLICATIONS_PT1 GetInstance(Object primaryKey, Apartment apartment = null)
        {
          return apartment == null ? (PREGNANT_COMPLICATIONS_PT1)BaseObject.GetInstance(_Entity, primaryKey) : (PREGNANT_COMPLICATIONS_PT1)apartment.GetInstance(_Entity, primaryKey);  
        }
        #endregion

        /// <summary>
        /// Human-readable Russian caption for the entity, marked as part one of two; no code in
        /// this class reads it.
        /// </summary>
        public const string ObjectDescription = "Осложнения текущей беременности со стороны матери (1 часть)";
        /// <summary>
        /// The parameterless constructor and both GetInstance overloads use this same string, so
        /// all three refer to one entity.
        /// </summary>
        public const string _Entity = "AKUZ.PREGNANT_COMPLICATIONS_PT1"; // Object Id of the Description
    } // end of AKUZ.PREGNANT_COMPLICATIONS_PT1

    #endregion AKUZ.PREGNANT_COMPLICATIONS_PT1 object class
}
