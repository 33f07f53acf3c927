/*
 * Wraps one stored record of this entity, whose values live in the inherited Fields collection and
 * are reached by the string keys declared below. Flag and identifier properties look up their key
 * and cast the stored field object. ObstetricsRisksAnketa instead reads and writes that field's
 * Value to link the record to an OBSTETRICS_RISKS_ANKETA object. Callers get instances from the
 * static GetInstance overloads, which pass _Entity to a given Apartment or else to BaseObject,
 * while the base class can build new objects through the KernelGetObject overrides. The StepString
 * fields wrap the same keys for expression use.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Осложнения текущей беременности со стороны матери (3 часть)
    /// </summary>
    [Serializable] 
    public class PREGNANT_COMPLICATIONS_PT3 : AKUZDataObject
    {
		#region Field name constants
		/// <summary>
		/// Each constant is the key that both the matching property getter and the matching
		/// StepString field use, so its text must equal the field name held in Fields. Being const,
		/// the values are copied into any code that uses them, and that code must be rebuilt after
		/// a change.
		/// </summary>
		public const string aPregnantComplicationsPt3ID = "PregnantComplicationsPt3ID";
		public const string aGdmInsulin = "GdmInsulin";
		public const string aGdmInsulinNon = "GdmInsulinNon";
		public const string aDCUterineSurgical = "DCUterineSurgical";
		public const string aDCUterine = "DCUterine";
		public const string aThreatenedAbortionBleeding = "ThreatenedAbortionBleeding";
		public const string aThreatenedAbortion = "ThreatenedAbortion";
		public const string aUterusLengthLess = "UterusLengthLess";
		public const string aUterusCerclage = "UterusCerclage";
		public const string aObstetricPessary = "ObstetricPessary";
		public const string aProgesteroneCorrection = "ProgesteroneCorrection";
		public const string aThreatPrBleeding = "ThreatPrBleeding";
		public const string aThreatPr = "ThreatPr";
		public const string aPrpUp = "PrpUp";
		public const string aPrpAfter = "PrpAfter";
		public const string aLongDry = "LongDry";
		public const string aMonochorionicDiamniotic = "MonochorionicDiamniotic";
		public const string aMonochorionicMonoamniotic = "MonochorionicMonoamniotic";
		public const string aDichorionicDiamniotic = "DichorionicDiamniotic";
		public const string aPregnancyWithTriple = "PregnancyWithTriple";
		public const string aThreatPrLate = "ThreatPrLate";
		public const string aPrpEarly = "PrpEarly";
		/// <summary>
		/// Unlike the other keys, this one backs a property that reads and writes the field's Value
		/// as a whole object rather than returning the field wrapper.
		/// </summary>
		public const string pObstetricsRisksAnketa = "ObstetricsRisksAnketa";
		#endregion //Field name constants

		#region ObjectDescription
		public const string ObjectDescription = "Осложнения текущей беременности со стороны матери (3 часть)";
		#endregion //ObjectDescription

		#region Entity
		/// <summary>
		/// Entity name that the public constructor passes to the base and that both GetInstance
		/// overloads use to ask for objects of this type.
		/// </summary>
		public const string _Entity = "AKUZ.PREGNANT_COMPLICATIONS_PT3";
		#endregion //Entity
		
        /// <summary>
        /// The public constructor fixes the data name to _Entity, while the protected string
        /// overload lets KernelGetObject reuse whatever DataName the current instance carries.
        /// </summary>
        public PREGNANT_COMPLICATIONS_PT3() : base(_Entity) {}
        protected PREGNANT_COMPLICATIONS_PT3(string DataName) : base(DataName) {}
        protected PREGNANT_COMPLICATIONS_PT3(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue) {}
        /// <summary>
        /// Deserialization path for the [Serializable] type; all restoring is left to the base.
        /// </summary>
        protected PREGNANT_COMPLICATIONS_PT3(SerializationInfo info, StreamingContext context) 
			: base(info, context) {}

        /// <summary>
        /// Factory hook the base class can call; it returns this exact type, so code that downcasts
        /// the result to PREGNANT_COMPLICATIONS_PT3 gets a matching object.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new PREGNANT_COMPLICATIONS_PT3(od, apartment, pkValue);
        }

        /// <summary>
        /// Uses this object's DataName rather than _Entity, so an instance created under another
        /// data name yields new objects under that same name.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new PREGNANT_COMPLICATIONS_PT3(DataName);
        }

		#region Поля класса PREGNANT_COMPLICATIONS_PT3
		/// <summary>
		/// The explicit cast throws InvalidCastException if the stored field object is of another
		/// type, and passes null through unchanged.
		/// </summary>
		public PriteTra.Common.Fields.GuidField PregnantComplicationsPt3ID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aPregnantComplicationsPt3ID]; }
		}

		/// <summary>
		/// Every flag property below follows this pattern and returns the BoolField object itself,
		/// not a plain bool, so callers read or set the value through that field.
		/// </summary>
		public PriteTra.Common.Fields.BoolField GdmInsulin
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aGdmInsulin]; }
		}

		public PriteTra.Common.Fields.BoolField GdmInsulinNon
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aGdmInsulinNon]; }
		}

		public PriteTra.Common.Fields.BoolField DCUterineSurgical
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aDCUterineSurgical]; }
		}

		public PriteTra.Common.Fields.BoolField DCUterine
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aDCUterine]; }
		}

		public PriteTra.Common.Fields.BoolField ThreatenedAbortionBleeding
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aThreatenedAbortionBleeding]; }
		}

		public PriteTra.Common.Fields.BoolField ThreatenedAbortion
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aThreatenedAbortion]; }
		}

		public PriteTra.Common.Fields.BoolField UterusLengthLess
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aUterusLengthLess]; }
		}

		public PriteTra.Common.Fields.BoolField UterusCerclage
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aUterusCerclage]; }
		}

		public PriteTra.Common.Fields.BoolField ObstetricPessary
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aObstetricPessary]; }
		}

		public PriteTra.Common.Fields.BoolField ProgesteroneCorrection
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aProgesteroneCorrection]; }
		}

		public PriteTra.Common.Fields.BoolField ThreatPrBleeding
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aThreatPrBleeding]; }
		}

		public PriteTra.Common.Fields.BoolField ThreatPr
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aThreatPr]; }
		}

		public PriteTra.Common.Fields.BoolField PrpUp
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aPrpUp]; }
		}

		public PriteTra.Common.Fields.BoolField PrpAfter
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aPrpAfter]; }
		}

		public PriteTra.Common.Fields.BoolField LongDry
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aLongDry]; }
		}

		public PriteTra.Common.Fields.BoolField MonochorionicDiamniotic
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aMonochorionicDiamniotic]; }
		}

		public PriteTra.Common.Fields.BoolField MonochorionicMonoamniotic
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aMonochorionicMonoamniotic]; }
		}

		public PriteTra.Common.Fields.BoolField DichorionicDiamniotic
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aDichorionicDiamniotic]; }
		}

		public PriteTra.Common.Fields.BoolField PregnancyWithTriple
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aPregnancyWithTriple]; }
		}

		public PriteTra.Common.Fields.BoolField ThreatPrLate
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aThreatPrLate]; }
		}

		public PriteTra.Common.Fields.BoolField PrpEarly
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aPrpEarly]; }
		}

		/// <summary>
		/// The getter casts the field's Value, so an empty link comes back as null, and the setter
		/// stores the given object directly into that field.
		/// </summary>
		public AKUZ.Entities.OBSTETRICS_RISKS_ANKETA ObstetricsRisksAnketa
		{
			get {  return (AKUZ.Entities.OBSTETRICS_RISKS_ANKETA)Fields[pObstetricsRisksAnketa].Value; }
			set { Fields[pObstetricsRisksAnketa].Value = value; }
		}
		#endregion //Поля класса PREGNANT_COMPLICATIONS_PT3
    
        #region Методы класса PREGNANT_COMPLICATIONS_PT3
        /// <summary>
        /// A call with no arguments, or with a bool as its first argument, binds here. A null
        /// apartment falls back to the static BaseObject.GetInstance.
        /// </summary>
        public static PREGNANT_COMPLICATIONS_PT3 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null) return (PREGNANT_COMPLICATIONS_PT3)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else return (PREGNANT_COMPLICATIONS_PT3)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// For example, GetInstance(someGuid) lands here because a Guid converts only to object,
        /// while a key typed as bool would go to the other overload. The result is downcast, so a
        /// factory object of another type raises InvalidCastException.
        /// </summary>
        public static PREGNANT_COMPLICATIONS_PT3 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null) return (PREGNANT_COMPLICATIONS_PT3)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else return (PREGNANT_COMPLICATIONS_PT3)apartment.GetInstance(_Entity, primaryKey); 
        }
        #endregion //Методы класса PREGNANT_COMPLICATIONS_PT3
		#region Поля - Step
		/// <summary>
		/// These are built once at type initialisation from the key constants, so changing a key
		/// changes both the property lookup and its expression token.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaPregnantComplicationsPt3ID = new PriteTra.Expression.StepString(aPregnantComplicationsPt3ID);
		public static readonly PriteTra.Expression.StepString siaGdmInsulin = new PriteTra.Expression.StepString(aGdmInsulin);
		public static readonly PriteTra.Expression.StepString siaGdmInsulinNon = new PriteTra.Expression.StepString(aGdmInsulinNon);
		public static readonly PriteTra.Expression.StepString siaDCUterineSurgical = new PriteTra.Expression.StepString(aDCUterineSurgical);
		public static readonly PriteTra.Expression.StepString siaDCUterine = new PriteTra.Expression.StepString(aDCUterine);
		public static readonly PriteTra.Expression.StepString siaThreatenedAbortionBleeding = new PriteTra.Expression.StepString(aThreatenedAbortionBleeding);
		public static readonly PriteTra.Expression.StepString siaThreatenedAbortion = new PriteTra.Expression.StepString(aThreatenedAbortion);
		public static readonly PriteTra.Expression.StepString siaUterusLengthLess = new PriteTra.Expression.StepString(aUterusLengthLess);
		public static readonly PriteTra.Expression.StepString siaUterusCerclage = new PriteTra.Expression.StepString(aUterusCerclage);
		public static readonly PriteTra.Expression.StepString siaObstetricPessary = new PriteTra.Expression.StepString(aObstetricPessary);
		public static readonly PriteTra.Expression.StepString siaProgesteroneCorrection = new PriteTra.Expression.StepString(aProgesteroneCorrection);
		public static readonly PriteTra.Expression.StepString siaThreatPrBleeding = new PriteTra.Expression.StepString(aThreatPrBleeding);
		public static readonly PriteTra.Expression.StepString siaThreatPr = new PriteTra.Expression.StepString(aThreatPr);
		public static readonly PriteTra.Expression.StepString siaPrpUp = new PriteTra.Expression.StepString(aPrpUp);
		public static readonly PriteTra.Expression.StepString siaPrpAfter = new PriteTra.Expression.StepString(aPrpAfter);
		public static readonly PriteTra.Expression.StepString siaLongDry = new PriteTra.Expression.StepString(aLongDry);
		public static readonly PriteTra.Expression.StepString siaMonochorionicDiamniotic = new PriteTra.Expression.StepString(aMonochorionicDiamniotic);
		public static readonly PriteTra.Expression.StepString siaMonochorionicMonoamniotic = new PriteTra.Expression.StepString(aMonochorionicMonoamniotic);
		public static readonly PriteTra.Expression.StepString siaDichorionicDiamniotic = new PriteTra.Expression.StepString(aDichorionicDiamniotic);
		public static readonly PriteTra.Expression.StepString siaPregnancyWithTriple = new PriteTra.Expression.StepString(aPregnancyWithTriple);
		public static readonly PriteTra.Expression.StepString siaThreatPrLate = new PriteTra.Expression.StepString(aThreatPrLate);
		public static readonly PriteTra.Expression.StepString siaPrpEarly = new PriteTra.Expression.StepString(aPrpEarly);
		public static readonly PriteTra.Expression.StepString sipObstetricsRisksAnketa = new PriteTra.Expression.StepString(pObstetricsRisksAnketa);
		#endregion //Поля - Step
   }
}
