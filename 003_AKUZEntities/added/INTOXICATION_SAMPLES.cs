/*
 * Extends ROUTE_TO_DIAGNOSTICS_SAMPLES with the sample measurements the intoxication forms enter:
 * a decimal temperature and measured quantity, a creatinine-in-range flag, and pH, relative
 * density and sample quantity as text. The attribute-name and step regions are empty; every
 * attribute sits in the form regions as a name constant, a typed property over Fields and a
 * StepString. Its constants and GetInstance methods hide the base ones, so it is created and
 * loaded under its own entity name.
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
	public class INTOXICATION_SAMPLES : ROUTE_TO_DIAGNOSTICS_SAMPLES
	{
		#region Attributes names
		#endregion

		#region Object description
		public new const string ObjectDescription = "INTOXICATION_SAMPLES";
		public new const string _Entity = "AKUZ.INTOXICATION_SAMPLES";
		#endregion

		#region Constructors
		/// <summary>
		/// _Entity resolves to this class's hiding constant, so the base receives
		/// "AKUZ.INTOXICATION_SAMPLES".
		/// </summary>
		public INTOXICATION_SAMPLES() : base(_Entity)
		{
		}

		protected INTOXICATION_SAMPLES(string DataName) : base(DataName)
		{
		}

		protected INTOXICATION_SAMPLES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected INTOXICATION_SAMPLES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new INTOXICATION_SAMPLES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, so a copy keeps its source's entity name.
			return new INTOXICATION_SAMPLES(DataName);
		}
		#endregion

		#region Static object instances retrieving methods
		public new static INTOXICATION_SAMPLES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Hides the base GetInstance; the cast throws if the factory returns an object of
			// another class.
			return apartment == null ? (INTOXICATION_SAMPLES)BaseObject.GetInstance(_Entity, isNew) : (INTOXICATION_SAMPLES)apartment.GetInstance(_Entity, isNew);
		}

		public new static INTOXICATION_SAMPLES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (INTOXICATION_SAMPLES)BaseObject.GetInstance(_Entity, primaryKey) : (INTOXICATION_SAMPLES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		#endregion

		#region Attributes the client forms use
		public const string aTemperature = "Temperature";
		public global::PriteTra.Common.Fields.DecimalField Temperature
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aTemperature]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaTemperature = new global::PriteTra.Expression.StepString(aTemperature);
		// Bound to form controls (the control kind gives the type).
		public const string aIsCreatinineInRange = "IsCreatinineInRange";
		/// <summary>
		/// A single flag records whether creatinine is in range. This class holds no creatinine
		/// value and computes nothing, so the flag is only what is entered.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField IsCreatinineInRange
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aIsCreatinineInRange]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaIsCreatinineInRange = new global::PriteTra.Expression.StepString(aIsCreatinineInRange);

		public const string aPhIndex = "PhIndex";
		/// <summary>
		/// pH, relative density and sample quantity are StringFields, so they are held as text and
		/// any numeric comparison needs parsing first; MeasuredQuantity below is a DecimalField
		/// instead.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField PhIndex
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPhIndex]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPhIndex = new global::PriteTra.Expression.StepString(aPhIndex);

		public const string aRelativeDensity = "RelativeDensity";
		public global::PriteTra.Common.Fields.StringField RelativeDensity
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aRelativeDensity]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaRelativeDensity = new global::PriteTra.Expression.StepString(aRelativeDensity);

		public const string aSampleQuantity = "SampleQuantity";
		public global::PriteTra.Common.Fields.StringField SampleQuantity
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSampleQuantity]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSampleQuantity = new global::PriteTra.Expression.StepString(aSampleQuantity);
		#endregion

		#region Attributes the client forms use (2)
		public const string aMeasuredQuantity = "MeasuredQuantity";
		/// <summary>
		/// The decimal counterpart to the text SampleQuantity above; the two are separate
		/// attributes.
		/// </summary>
		public global::PriteTra.Common.Fields.DecimalField MeasuredQuantity
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aMeasuredQuantity]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMeasuredQuantity = new global::PriteTra.Expression.StepString(aMeasuredQuantity);
		#endregion
	}
}
