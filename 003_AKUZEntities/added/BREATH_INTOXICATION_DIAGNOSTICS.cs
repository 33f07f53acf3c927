/*
 * Wraps one stored breath alcohol test record as a typed object. Each property looks up the
 * record's Fields collection by a string constant declared here and casts the result, so the
 * constant, the property and the matching StepString must all carry the same name. Callers get
 * instances from the static GetInstance overloads, which go to the given Apartment or, without
 * one, to BaseObject. The framework makes further copies through the KernelGetObject overrides.
 * The class keeps no instance state of its own: every value lives in the base's Fields.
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
	public class BREATH_INTOXICATION_DIAGNOSTICS : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// These names are the keys into Fields and the text of the StepStrings below. Renaming one
		/// without renaming the stored attribute breaks the property that reads it.
		/// </summary>
		public const string aBreathIntoxicationDiagnosticsID = "BreathIntoxicationDiagnosticsID";
		public const string chAnotherResult = "AnotherResult";
		public const string pCheckDevice = "CheckDevice";
		#endregion

		#region Object description
		public const string ObjectDescription = "Первый отказ от освидетельствования на состояние алкогольного опьянения с помощью технического средства измерений";
		public const string _Entity = "AKUZ.BREATH_INTOXICATION_DIAGNOSTICS";
		#endregion

		#region Constructors
		public BREATH_INTOXICATION_DIAGNOSTICS() : base(_Entity)
		{
		}

		protected BREATH_INTOXICATION_DIAGNOSTICS(string DataName) : base(DataName)
		{
		}

		protected BREATH_INTOXICATION_DIAGNOSTICS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// The serialization data goes straight to the base, since all values sit in the base's
		/// Fields and this class adds none to restore.
		/// </summary>
		protected BREATH_INTOXICATION_DIAGNOSTICS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This is the factory the base uses to build an object for a description, apartment and
		/// key. A subclass that does not override it would get a BREATH_INTOXICATION_DIAGNOSTICS
		/// back, not its own type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BREATH_INTOXICATION_DIAGNOSTICS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// DataName is passed rather than _Entity, so a copy keeps the data name of the object
			// it was made from.
			return new BREATH_INTOXICATION_DIAGNOSTICS(DataName);
		}
		#endregion

		#region Fields
		public GuidField BreathIntoxicationDiagnosticsID
		{
			get { return (GuidField)Fields[aBreathIntoxicationDiagnosticsID]; }
		}

		public ChoiceField AnotherResult
		{
			get { return (ChoiceField)Fields[chAnotherResult]; }
		}

		public INTOXICATION_CHECK_DEVICE CheckDevice
		{
			// The getter casts Value. A null Value gives null, and a value of any other type
			// throws InvalidCastException. The setter stores the object as given.
			get { return (INTOXICATION_CHECK_DEVICE)Fields[pCheckDevice].Value; }
			set { Fields[pCheckDevice].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments GetInstance resolves here with isNew true, because the key overload
		/// has no default for primaryKey. GetInstance(true) also lands here, since bool is an exact
		/// match. A bool key must be cast to object to reach the other overload.
		/// </summary>
		public static BREATH_INTOXICATION_DIAGNOSTICS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (BREATH_INTOXICATION_DIAGNOSTICS)BaseObject.GetInstance(_Entity, isNew) : (BREATH_INTOXICATION_DIAGNOSTICS)apartment.GetInstance(_Entity, isNew);
		}

		public static BREATH_INTOXICATION_DIAGNOSTICS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) comes here with a null key, because null cannot convert to bool.
			// The key is passed through unchanged, and the Apartment or BaseObject resolves it.
			return apartment == null ? (BREATH_INTOXICATION_DIAGNOSTICS)BaseObject.GetInstance(_Entity, primaryKey) : (BREATH_INTOXICATION_DIAGNOSTICS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaBreathIntoxicationDiagnosticsID = new StepString(aBreathIntoxicationDiagnosticsID);
		public static readonly StepString sichAnotherResult = new StepString(chAnotherResult);
		public static readonly StepString sipCheckDevice = new StepString(pCheckDevice);
		#endregion

		#region Attributes the client forms use
		public const string aStartTime = "StartTime";
		/// <summary>
		/// The global:: prefix makes PriteTra resolve from the root namespace, so a nested
		/// namespace or type of the same name inside AKUZ cannot shadow it.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField StartTime
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aStartTime]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaStartTime = new global::PriteTra.Expression.StepString(aStartTime);
		// The measured breath alcohol (decimal: the forms compare it with the device error 0.161).
		public const string aBreathAlcohole = "BreathAlcohole";
		public global::PriteTra.Common.Fields.DecimalField BreathAlcohole
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aBreathAlcohole]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaBreathAlcohole = new global::PriteTra.Expression.StepString(aBreathAlcohole);
		#endregion
	}
}
