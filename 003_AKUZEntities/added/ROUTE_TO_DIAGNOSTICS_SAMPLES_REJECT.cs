/*
 * Records a rejection of a diagnostics sample: its own GUID key, a reference to the rejected
 * ROUTE_TO_DIAGNOSTICS_SAMPLES, the recording time and the user, each found by name in the
 * inherited Fields. The sample holds the matching single link, so the two refer to each other
 * through separate attributes. Instances are built or loaded for
 * AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT through GetInstance, globally or within an apartment.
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
	public class ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT : AKUZDataObject
	{
		#region Attributes names
		public const string aRouteToDiagnosticsSamplesRejectID = "RouteToDiagnosticsSamplesRejectID";
		public const string pRouteToDiagnosticsSamples = "RouteToDiagnosticsSamples";
		public const string aRecordTime = "RecordTime";
		public const string pUsers = "Users";
		#endregion

		#region Object description
		public const string ObjectDescription = "Отбраковка образца";
		public const string _Entity = "AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT";
		#endregion

		#region Constructors
		public ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT() : base(_Entity)
		{
		}

		protected ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT(string DataName) : base(DataName)
		{
		}

		protected ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The factory hooks return this type, so objects the framework builds for the description
		/// match the casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT(DataName);
		}
		#endregion

		#region Fields
		public GuidField RouteToDiagnosticsSamplesRejectID
		{
			get { return (GuidField)Fields[aRouteToDiagnosticsSamplesRejectID]; }
		}

		/// <summary>
		/// Points back to the rejected sample. This setter assigns only this attribute's Value; the
		/// sample's RouteToDiagnosticsSamplesReject is a different field.
		/// </summary>
		public ROUTE_TO_DIAGNOSTICS_SAMPLES RouteToDiagnosticsSamples
		{
			get { return (ROUTE_TO_DIAGNOSTICS_SAMPLES)Fields[pRouteToDiagnosticsSamples].Value; }
			set { Fields[pRouteToDiagnosticsSamples].Value = value; }
		}

		/// <summary>
		/// RecordTime is returned as the DateTimeField itself, so its value is read and written
		/// through the field.
		/// </summary>
		public DateTimeField RecordTime
		{
			get { return (DateTimeField)Fields[aRecordTime]; }
		}

		public USERS Users
		{
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment selects BaseObject.GetInstance; otherwise the apartment's own
		/// GetInstance builds the object inside that apartment.
		/// </summary>
		public static ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT)BaseObject.GetInstance(_Entity, isNew) : (ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT)apartment.GetInstance(_Entity, isNew);
		}

		public static ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT)BaseObject.GetInstance(_Entity, primaryKey) : (ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaRouteToDiagnosticsSamplesRejectID = new StepString(aRouteToDiagnosticsSamplesRejectID);
		public static readonly StepString sipRouteToDiagnosticsSamples = new StepString(pRouteToDiagnosticsSamples);
		public static readonly StepString siaRecordTime = new StepString(aRecordTime);
		public static readonly StepString sipUsers = new StepString(pUsers);
		#endregion
	}
}
