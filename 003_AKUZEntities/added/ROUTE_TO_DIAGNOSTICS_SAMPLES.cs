/*
 * Models a sample taken under a referral to diagnostics. It points to its ROUTE_TO_DIAGNOSTICS,
 * records when and by whom the sample was taken, holds the tube and direction numbers, payment
 * kind and sample kind, and owns child lists of executions and files. A single reference links it
 * to a rejection record, which points back to the sample through its own RouteToDiagnosticsSamples
 * attribute. Every property is a name lookup in the inherited Fields, and instances are built or
 * loaded through the static GetInstance helpers for AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class ROUTE_TO_DIAGNOSTICS_SAMPLES : AKUZDataObject
	{
		#region Attributes names
		public const string aRouteToDiagnosticsSamplesID = "RouteToDiagnosticsSamplesID";
		public const string pRouteToDiagnostics = "RouteToDiagnostics";
		public const string aDateTimeSampling = "DateTimeSampling";
		public const string aTestTubeNumber = "TestTubeNumber";
		public const string aNumberDirection = "NumberDirection";
		public const string pPost = "Post";
		public const string pUsers = "Users";
		public const string pPaymentType = "PaymentType";
		public const string pSampleDiagnostics = "SampleDiagnostics";
		public const string cPatientAppointmentExecutions = "PatientAppointmentExecutions";
		public const string cRouteToDiagnosticsFiles = "RouteToDiagnosticsFiles";
		/// <summary>
		/// The l prefix marks a single linked object rather than a child list; its property reads
		/// and writes Fields[name].Value like the p attributes.
		/// </summary>
		public const string lRouteToDiagnosticsSamplesReject = "RouteToDiagnosticsSamplesReject";
		/// <summary>
		/// Declared last among the names, although its property comes second among the fields; only
		/// the string matters for the lookup, not the order.
		/// </summary>
		public const string aDateTimeCreate = "DateTimeCreate";
		#endregion

		#region Object description
		/// <summary>
		/// The description is a human-readable label of the entity; _Entity below is the key used
		/// to build and load it.
		/// </summary>
		public const string ObjectDescription = "Маршрутизация проб для проведения лабораторного исследования";
		public const string _Entity = "AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES";
		#endregion

		#region Constructors
		public ROUTE_TO_DIAGNOSTICS_SAMPLES() : base(_Entity)
		{
		}

		protected ROUTE_TO_DIAGNOSTICS_SAMPLES(string DataName) : base(DataName)
		{
		}

		protected ROUTE_TO_DIAGNOSTICS_SAMPLES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ROUTE_TO_DIAGNOSTICS_SAMPLES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returning this exact type from the factory hooks lets the casts in GetInstance succeed
		/// for objects the framework creates.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ROUTE_TO_DIAGNOSTICS_SAMPLES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ROUTE_TO_DIAGNOSTICS_SAMPLES(DataName);
		}
		#endregion

		#region Fields
		public GuidField RouteToDiagnosticsSamplesID
		{
			get { return (GuidField)Fields[aRouteToDiagnosticsSamplesID]; }
		}

		/// <summary>When the sample was created (stamped by the server on the first save, with Users).</summary>
		public DateTimeField DateTimeCreate
		{
			get { return (DateTimeField)Fields[aDateTimeCreate]; }
		}

		/// <summary>
		/// Referral to diagnostics the sample is taken for.
		/// </summary>
		public ROUTE_TO_DIAGNOSTICS RouteToDiagnostics
		{
			get { return (ROUTE_TO_DIAGNOSTICS)Fields[pRouteToDiagnostics].Value; }
			set { Fields[pRouteToDiagnostics].Value = value; }
		}

		/// <summary>
		/// Date and time the sample was taken.
		/// </summary>
		public DateTimeField DateTimeSampling
		{
			get { return (DateTimeField)Fields[aDateTimeSampling]; }
		}

		/// <summary>
		/// Number of the test tube.
		/// </summary>
		public StringField TestTubeNumber
		{
			get { return (StringField)Fields[aTestTubeNumber]; }
		}

		/// <summary>
		/// The direction number is a StringField like TestTubeNumber, so it is kept as text and
		/// leading zeros or letters survive.
		/// </summary>
		public StringField NumberDirection
		{
			get { return (StringField)Fields[aNumberDirection]; }
		}

		/// <summary>
		/// Post of the worker who took the sample.
		/// </summary>
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		/// <summary>
		/// User who took the sample.
		/// </summary>
		public USERS Users
		{
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}

		/// <summary>
		/// Payment kind of the study.
		/// </summary>
		public ENUMS PaymentType
		{
			get { return (ENUMS)Fields[pPaymentType].Value; }
			set { Fields[pPaymentType].Value = value; }
		}

		/// <summary>
		/// Kind of sample.
		/// </summary>
		public SAMPLE_DIAGNOSTICS SampleDiagnostics
		{
			get { return (SAMPLE_DIAGNOSTICS)Fields[pSampleDiagnostics].Value; }
			set { Fields[pSampleDiagnostics].Value = value; }
		}

		/// <summary>
		/// Executions (consumables) of the sampling.
		/// </summary>
		public ChildList PatientAppointmentExecutions
		{
			get { return (ChildList)Fields[cPatientAppointmentExecutions]; }
		}

		/// <summary>
		/// Files of the sample.
		/// </summary>
		public ChildList RouteToDiagnosticsFiles
		{
			get { return (ChildList)Fields[cRouteToDiagnosticsFiles]; }
		}
		/// <summary>
		/// Holds one rejection object for the sample, not a list, so assigning another rejection
		/// through this property replaces the earlier reference.
		/// </summary>
		public ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT RouteToDiagnosticsSamplesReject
		{
			get { return (ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT)Fields[lRouteToDiagnosticsSamplesReject].Value; }
			set { Fields[lRouteToDiagnosticsSamplesReject].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Builds a new sample when isNew is true, which is the default, or asks the same factory
		/// for a non-new instance when it is false. When given, the apartment argument scopes the
		/// object to that apartment.
		/// </summary>
		public static ROUTE_TO_DIAGNOSTICS_SAMPLES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ROUTE_TO_DIAGNOSTICS_SAMPLES)BaseObject.GetInstance(_Entity, isNew) : (ROUTE_TO_DIAGNOSTICS_SAMPLES)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key; the key is typed object, while the ID attribute of this entity is
		/// a GuidField.
		/// </summary>
		public static ROUTE_TO_DIAGNOSTICS_SAMPLES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ROUTE_TO_DIAGNOSTICS_SAMPLES)BaseObject.GetInstance(_Entity, primaryKey) : (ROUTE_TO_DIAGNOSTICS_SAMPLES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Step values are paired one-to-one with the name constants and in the same order, so a
		/// new attribute needs its constant, its property and its step added together.
		/// </summary>
		public static readonly StepString siaRouteToDiagnosticsSamplesID = new StepString(aRouteToDiagnosticsSamplesID);
		public static readonly StepString sipRouteToDiagnostics = new StepString(pRouteToDiagnostics);
		public static readonly StepString siaDateTimeSampling = new StepString(aDateTimeSampling);
		public static readonly StepString siaTestTubeNumber = new StepString(aTestTubeNumber);
		public static readonly StepString siaNumberDirection = new StepString(aNumberDirection);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipUsers = new StepString(pUsers);
		public static readonly StepString sipPaymentType = new StepString(pPaymentType);
		public static readonly StepString sipSampleDiagnostics = new StepString(pSampleDiagnostics);
		public static readonly StepString sicPatientAppointmentExecutions = new StepString(cPatientAppointmentExecutions);
		public static readonly StepString sicRouteToDiagnosticsFiles = new StepString(cRouteToDiagnosticsFiles);
		public static readonly StepString silRouteToDiagnosticsSamplesReject = new StepString(lRouteToDiagnosticsSamplesReject);
		public static readonly StepString siaDateTimeCreate = new StepString(aDateTimeCreate);
		#endregion
	}
}
