/*
 * Declares the persistent data object for entity AKUZ.CDA_SCALE_ESTIMATION. It has a Guid key,
 * references to a CDA_SECTION_RISKFACTOR and an EHR_RUS_EHNDEH99SI entry, and three string fields:
 * Result, Units and Interpretation. Every accessor looks up its field in the inherited Fields
 * collection by one of the name constants, so those strings are the only link between the
 * properties and the stored attributes. Instances come from the static GetInstance overloads,
 * which go through an Apartment when one is given and through BaseObject otherwise. The
 * KernelGetObject overrides let the base produce objects of this exact class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SCALE_ESTIMATION : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The prefix a marks a plain attribute that is returned as its field object, and p marks a
		/// reference whose Value holds another entity. The accessors below find each field only by
		/// this exact text.
		/// </summary>
		public const string aCdaScaleEstimationID = "CdaScaleEstimationID";
		public const string pCdaSectionRiskfactor = "CdaSectionRiskfactor";
		public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
		public const string aResult = "Result";
		public const string aUnits = "Units";
		public const string aInterpretation = "Interpretation";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SCALE_ESTIMATION";
		public const string _Entity = "AKUZ.CDA_SCALE_ESTIMATION";
		#endregion

		#region Constructors
		public CDA_SCALE_ESTIMATION() : base(_Entity)
		{
		}

		protected CDA_SCALE_ESTIMATION(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Receives the description, apartment and key value handed over by the KernelGetObject
		/// override below.
		/// </summary>
		protected CDA_SCALE_ESTIMATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// This is the constructor shape that .NET serialization looks for on a [Serializable]
		/// type; it passes everything on to the base.
		/// </summary>
		protected CDA_SCALE_ESTIMATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SCALE_ESTIMATION(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes this instance's DataName rather than _Entity, so the new object keeps whatever
		/// data name this one was created with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SCALE_ESTIMATION(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaScaleEstimationID
		{
			get { return (GuidField)Fields[aCdaScaleEstimationID]; }
		}

		public CDA_SECTION_RISKFACTOR CdaSectionRiskfactor
		{
			// An empty field gives null here, because casting null to a class type succeeds; a
			// stored value of another type throws InvalidCastException.
			get { return (CDA_SECTION_RISKFACTOR)Fields[pCdaSectionRiskfactor].Value; }
			set { Fields[pCdaSectionRiskfactor].Value = value; }
		}

		public EHR.Entities.EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
		{
			get { return (EHR.Entities.EHR_RUS_EHNDEH99SI)Fields[pEhrRusEhndeh99si].Value; }
			set { Fields[pEhrRusEhndeh99si].Value = value; }
		}

		public StringField Result
		{
			get { return (StringField)Fields[aResult]; }
		}

		public StringField Units
		{
			get { return (StringField)Fields[aUnits]; }
		}

		public StringField Interpretation
		{
			get { return (StringField)Fields[aInterpretation]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SCALE_ESTIMATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// When apartment is null the lookup is the static BaseObject.GetInstance, otherwise it
			// is the given apartment's. Both lookups are keyed by _Entity, and the cast throws if
			// the object returned is not this class. Calling GetInstance() with no arguments
			// selects this overload with isNew true.
			return apartment == null ? (CDA_SCALE_ESTIMATION)BaseObject.GetInstance(_Entity, isNew) : (CDA_SCALE_ESTIMATION)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SCALE_ESTIMATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the overload above. Any other value, for example a Guid
			// key, can only convert to object and lands here.
			return apartment == null ? (CDA_SCALE_ESTIMATION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SCALE_ESTIMATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the attribute-name constant with the same suffix, so renaming a
		/// constant changes its step string too.
		/// </summary>
		public static readonly StepString siaCdaScaleEstimationID = new StepString(aCdaScaleEstimationID);
		public static readonly StepString sipCdaSectionRiskfactor = new StepString(pCdaSectionRiskfactor);
		public static readonly StepString sipEhrRusEhndeh99si = new StepString(pEhrRusEhndeh99si);
		public static readonly StepString siaResult = new StepString(aResult);
		public static readonly StepString siaUnits = new StepString(aUnits);
		public static readonly StepString siaInterpretation = new StepString(aInterpretation);
		#endregion
	}
}
