/*
 * Defines a serializable data-object entity that keeps one Guid identifier, twenty-four boolean
 * flags and a reference to an OBSTETRICS_RISKS_ANKETA object in the inherited Fields collection
 * under string keys. The typed properties index Fields by their paired constants and cast the
 * returned entries, so a property works only while its constant names an entry of the expected
 * type. Each constant also seeds a static StepString for use in expressions. Instances come from
 * the GetInstance overloads, which go through BaseObject or a supplied Apartment with the _Entity
 * key. They can also come from the KernelGetObject overrides, which call the protected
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
    #region AKUZ.PREGNANT_COMPLICATIONS_PT2 object class 

    /// <summary>
    /// Marked for .NET runtime serialization; deserialization uses the protected constructor that
    /// takes SerializationInfo and StreamingContext.
    /// </summary>
    [Serializable]
    public class PREGNANT_COMPLICATIONS_PT2 : AKUZDataObject
    {
        #region Constructors, IDs, Fields, Pointers and so on.

        /// <summary>
        /// Hands _Entity to the base, which ties a directly constructed object to the same key that
        /// GetInstance requests.
        /// </summary>
        public PREGNANT_COMPLICATIONS_PT2() : base(_Entity) { ; }
        /// <summary>
        /// Accepts any data name; the parameterless KernelGetObject override passes the current
        /// DataName here, so the new object keeps that name even if it differs from _Entity.
        /// </summary>
        protected PREGNANT_COMPLICATIONS_PT2(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Binds a new instance to a description, an apartment and a primary-key value; the
        /// three-argument KernelGetObject override is its only caller in this class.
        /// </summary>
        protected PREGNANT_COMPLICATIONS_PT2(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

#region Serialization support

        /// <summary>
        /// Delegates all deserialization to the base; with no instance fields declared here, there
        /// is no extra state to restore.
        /// </summary>
        protected PREGNANT_COMPLICATIONS_PT2(SerializationInfo info, StreamingContext context) : base(info, context) { ; }

#endregion
        /// <summary>
        /// Produces this concrete type for the base signature that returns BaseObject, forwarding
        /// all three arguments unchanged.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
          return new PREGNANT_COMPLICATIONS_PT2(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a new instance from the current object's DataName rather than from _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
          return new PREGNANT_COMPLICATIONS_PT2(DataName); 
        }
        
        
         /// <summary>
         /// Gives access to the GuidField itself, with no setter, so the key is read or changed
         /// through that field. The cast throws InvalidCastException if the stored entry is not a
         /// GuidField.
         /// </summary>
         public GuidField PregnantComplicationsPt2ID
         {
            get {return (GuidField)(Fields[aPregnantComplicationsPt2ID]); } 
         }
        
        
        /// <summary>
        /// This string keys both Fields and siaPregnantComplicationsPt2ID; editing it moves both to
        /// a different entry.
        /// </summary>
        public const string aPregnantComplicationsPt2ID = "PregnantComplicationsPt2ID";
        
        
         /// <summary>
         /// OrviLow, OrviMiddle and OrviHigh are independent flags read by the same index-and-cast
         /// pattern used by every BoolField property here. The class does not enforce that only one
         /// of the three is set.
         /// </summary>
         public BoolField OrviLow
         {
            get {return (BoolField)(Fields[aOrviLow]); } 
         }
        
        
        public const string aOrviLow = "OrviLow";
        
        
         public BoolField OrviMiddle
         {
            get {return (BoolField)(Fields[aOrviMiddle]); } 
         }
        
        
        public const string aOrviMiddle = "OrviMiddle";
        
        
         public BoolField OrviHigh
         {
            get {return (BoolField)(Fields[aOrviHigh]); } 
         }
        
        
        public const string aOrviHigh = "OrviHigh";
        
        
         public BoolField Pneumonia
         {
            get {return (BoolField)(Fields[aPneumonia]); } 
         }
        
        
        public const string aPneumonia = "Pneumonia";
        
        
         /// <summary>
         /// SuspiciousForCovid, ProbableCovid and ConfirmedCovid are three separate BoolField
         /// entries, and nothing in this class ties them together or makes them exclusive.
         /// </summary>
         public BoolField SuspiciousForCovid
         {
            get {return (BoolField)(Fields[aSuspiciousForCovid]); } 
         }
        
        
        public const string aSuspiciousForCovid = "SuspiciousForCovid";
        
        
         public BoolField ProbableCovid
         {
            get {return (BoolField)(Fields[aProbableCovid]); } 
         }
        
        
        public const string aProbableCovid = "ProbableCovid";
        
        
         public BoolField ConfirmedCovid
         {
            get {return (BoolField)(Fields[aConfirmedCovid]); } 
         }
        
        
        public const string aConfirmedCovid = "ConfirmedCovid";
        
        
         public BoolField TransientIschemic
         {
            get {return (BoolField)(Fields[aTransientIschemic]); } 
         }
        
        
        public const string aTransientIschemic = "TransientIschemic";
        
        
         public BoolField IschemicStroke
         {
            get {return (BoolField)(Fields[aIschemicStroke]); } 
         }
        
        
        public const string aIschemicStroke = "IschemicStroke";
        
        
         public BoolField HemorrhagicStroke
         {
            get {return (BoolField)(Fields[aHemorrhagicStroke]); } 
         }
        
        
        public const string aHemorrhagicStroke = "HemorrhagicStroke";
        
        
         public BoolField GastrointestinalInfections
         {
            get {return (BoolField)(Fields[aGastrointestinalInfections]); } 
         }
        
        
        public const string aGastrointestinalInfections = "GastrointestinalInfections";
        
        
         public BoolField ChlamydialInfection
         {
            get {return (BoolField)(Fields[aChlamydialInfection]); } 
         }
        
        
        public const string aChlamydialInfection = "ChlamydialInfection";
        
        
         public BoolField NonspecificVulvovaginitis
         {
            get {return (BoolField)(Fields[aNonspecificVulvovaginitis]); } 
         }
        
        
        public const string aNonspecificVulvovaginitis = "NonspecificVulvovaginitis";
        
        
         public BoolField BacterialVaginosis
         {
            get {return (BoolField)(Fields[aBacterialVaginosis]); } 
         }
        
        
        public const string aBacterialVaginosis = "BacterialVaginosis";
        
        
         public BoolField Gonorrhea
         {
            get {return (BoolField)(Fields[aGonorrhea]); } 
         }
        
        
        public const string aGonorrhea = "Gonorrhea";
        
        
         public BoolField Sepsis
         {
            get {return (BoolField)(Fields[aSepsis]); } 
         }
        
        
        public const string aSepsis = "Sepsis";
        
        
         public BoolField AsymptomaticBacteriuria
         {
            get {return (BoolField)(Fields[aAsymptomaticBacteriuria]); } 
         }
        
        
        public const string aAsymptomaticBacteriuria = "AsymptomaticBacteriuria";
        
        
         public BoolField GestationalPyelonephritis
         {
            get {return (BoolField)(Fields[aGestationalPyelonephritis]); } 
         }
        
        
        public const string aGestationalPyelonephritis = "GestationalPyelonephritis";
        
        
         public BoolField Stenting
         {
            get {return (BoolField)(Fields[aStenting]); } 
         }
        
        
        public const string aStenting = "Stenting";
        
        
         public BoolField Nephrectomy
         {
            get {return (BoolField)(Fields[aNephrectomy]); } 
         }
        
        
        public const string aNephrectomy = "Nephrectomy";
        
        
         /// <summary>
         /// Thromboembolism, Thrombosis, Thrombophlebitis and CavaFilter are stored independently,
         /// and setting one has no effect here on the others.
         /// </summary>
         public BoolField Thromboembolism
         {
            get {return (BoolField)(Fields[aThromboembolism]); } 
         }
        
        
        public const string aThromboembolism = "Thromboembolism";
        
        
         public BoolField Thrombosis
         {
            get {return (BoolField)(Fields[aThrombosis]); } 
         }
        
        
        public const string aThrombosis = "Thrombosis";
        
        
         public BoolField Thrombophlebitis
         {
            get {return (BoolField)(Fields[aThrombophlebitis]); } 
         }
        
        
        public const string aThrombophlebitis = "Thrombophlebitis";
        
        
         public BoolField CavaFilter
         {
            get {return (BoolField)(Fields[aCavaFilter]); } 
         }
        
        
        public const string aCavaFilter = "CavaFilter";
        
        
         /// <summary>
         /// This is the only property in the class that returns a stored Value instead of the field
         /// object, and the only one with a setter.
         /// </summary>
         public OBSTETRICS_RISKS_ANKETA ObstetricsRisksAnketa
         {
            // A null Value yields null through the cast, while a Value of any other type throws
            // InvalidCastException on read.
            get {return (OBSTETRICS_RISKS_ANKETA)(Fields[pObstetricsRisksAnketa].Value); }
            // Stores the assigned object directly in the field's Value with no checks in this
            // setter, so null is passed through as given.
            set {Fields[pObstetricsRisksAnketa].Value = value; } 
         }
        
        
        /// <summary>
        /// Shares its text with sipObstetricsRisksAnketa because that wrapper is built from this
        /// constant.
        /// </summary>
        public const string pObstetricsRisksAnketa = "ObstetricsRisksAnketa";
        
        
        
        #endregion

        #region static readonly expression parts
        
        /// <summary>
        /// Each wrapper is created once, at type initialisation, from its string constant, so it
        /// cannot drift from the key the matching property uses.
        /// </summary>
        public static readonly StepString siaPregnantComplicationsPt2ID = new StepString(aPregnantComplicationsPt2ID);
        
        public static readonly StepString siaOrviLow = new StepString(aOrviLow);
        
        public static readonly StepString siaOrviMiddle = new StepString(aOrviMiddle);
        
        public static readonly StepString siaOrviHigh = new StepString(aOrviHigh);
        
        public static readonly StepString siaPneumonia = new StepString(aPneumonia);
        
        public static readonly StepString siaSuspiciousForCovid = new StepString(aSuspiciousForCovid);
        
        public static readonly StepString siaProbableCovid = new StepString(aProbableCovid);
        
        public static readonly StepString siaConfirmedCovid = new StepString(aConfirmedCovid);
        
        public static readonly StepString siaTransientIschemic = new StepString(aTransientIschemic);
        
        public static readonly StepString siaIschemicStroke = new StepString(aIschemicStroke);
        
        public static readonly StepString siaHemorrhagicStroke = new StepString(aHemorrhagicStroke);
        
        public static readonly StepString siaGastrointestinalInfections = new StepString(aGastrointestinalInfections);
        
        public static readonly StepString siaChlamydialInfection = new StepString(aChlamydialInfection);
        
        public static readonly StepString siaNonspecificVulvovaginitis = new StepString(aNonspecificVulvovaginitis);
        
        public static readonly StepString siaBacterialVaginosis = new StepString(aBacterialVaginosis);
        
        public static readonly StepString siaGonorrhea = new StepString(aGonorrhea);
        
        public static readonly StepString siaSepsis = new StepString(aSepsis);
        
        public static readonly StepString siaAsymptomaticBacteriuria = new StepString(aAsymptomaticBacteriuria);
        
        public static readonly StepString siaGestationalPyelonephritis = new StepString(aGestationalPyelonephritis);
        
        public static readonly StepString siaStenting = new StepString(aStenting);
        
        public static readonly StepString siaNephrectomy = new StepString(aNephrectomy);
        
        public static readonly StepString siaThromboembolism = new StepString(aThromboembolism);
        
        public static readonly StepString siaThrombosis = new StepString(aThrombosis);
        
        public static readonly StepString siaThrombophlebitis = new StepString(aThrombophlebitis);
        
        public static readonly StepString siaCavaFilter = new StepString(aCavaFilter);
        
        /// <summary>
        /// Closes the set of 26 wrappers, one for every constant in the class: the identifier, the
        /// 24 flags and the reference key.
        /// </summary>
        public static readonly StepString sipObstetricsRisksAnketa = new StepString(pObstetricsRisksAnketa);
        
        #endregion
		#region GetInstance

        /// <summary>
        /// When apartment is null the static BaseObject.GetInstance serves the request; otherwise
        /// the given apartment does. The result is cast, so an object of another type throws
        /// InvalidCastException. Calling GetInstance(false) binds here and passes isNew false.
        /// </summary>
        public static PREGNANT_COMPLICATIONS_PT2 GetInstance(bool isNew = true, Apartment apartment = null)
        {
          return apartment == null ? (PREGNANT_COMPLICATIONS_PT2)BaseObject.GetInstance(_Entity, isNew) : (PREGNANT_COMPLICATIONS_PT2)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Takes the key as object and follows the same apartment branch. A bool argument binds to
        /// the overload above, so GetInstance(true) never reaches this method unless the value is
        /// typed as object.
        /// </summary>
        public static PREGNANT_COMPLICATIONS_PT2 GetInstance(Object primaryKey, Apartment apartment = null)
        {
          return apartment == null ? (PREGNANT_COMPLICATIONS_PT2)BaseObject.GetInstance(_Entity, primaryKey) : (PREGNANT_COMPLICATIONS_PT2)apartment.GetInstance(_Entity, primaryKey);  
        }
        #endregion

        /// <summary>
        /// Russian display caption marking this entity as part two of two; nothing in this class
        /// reads it.
        /// </summary>
        public const string ObjectDescription = "Осложнения текущей беременности со стороны матери (2 часть)";
        /// <summary>
        /// This identifier drives the parameterless constructor and both GetInstance overloads, so
        /// all of them address one entity.
        /// </summary>
        public const string _Entity = "AKUZ.PREGNANT_COMPLICATIONS_PT2"; // Object Id of the Description
    } // end of AKUZ.PREGNANT_COMPLICATIONS_PT2

    #endregion AKUZ.PREGNANT_COMPLICATIONS_PT2 object class
}
