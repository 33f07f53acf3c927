/*
 * An AKUZDataObject entity keyed by PolicyHistoryID that ties a policy identifier to a PATIENT.
 * Patient is held as an object link, while PolicyID is kept as a plain GUID. The framework builds
 * instances through KernelGetObject, and callers fetch them through GetInstance. The StepStrings
 * address the key, the patient link and PolicyID in paths.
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
	public class POLICY_HISTORY : AKUZDataObject
	{
		#region Attributes names
		public const string aPolicyHistoryID = "PolicyHistoryID";
		public const string pPatient = "Patient";
		#endregion

		#region Object description
		public const string ObjectDescription = "POLICY_HISTORY";
		public const string _Entity = "AKUZ.POLICY_HISTORY";
		#endregion

		#region Constructors
		public POLICY_HISTORY() : base(_Entity)
		{
		}

		protected POLICY_HISTORY(string DataName) : base(DataName)
		{
		}

		protected POLICY_HISTORY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected POLICY_HISTORY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The factory must construct POLICY_HISTORY so the casts in GetInstance hold for loaded
		/// objects.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new POLICY_HISTORY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new POLICY_HISTORY(DataName);
		}
		#endregion

		#region Fields
		public GuidField PolicyHistoryID
		{
			get { return (GuidField)Fields[aPolicyHistoryID]; }
		}

		/// <summary>
		/// The getter casts the field's Value to PATIENT, giving null when it is null, and the
		/// setter stores the given patient.
		/// </summary>
		public PATIENT Patient
		{
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment selects the global BaseObject lookup, otherwise the apartment's; the
		/// result is cast to POLICY_HISTORY.
		/// </summary>
		public static POLICY_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (POLICY_HISTORY)BaseObject.GetInstance(_Entity, isNew) : (POLICY_HISTORY)apartment.GetInstance(_Entity, isNew);
		}

		public static POLICY_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (POLICY_HISTORY)BaseObject.GetInstance(_Entity, primaryKey) : (POLICY_HISTORY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaPolicyHistoryID = new StepString(aPolicyHistoryID);
		public static readonly StepString sipPatient = new StepString(pPatient);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// PolicyID is a GuidField rather than a typed link, so its property returns only the
		/// identifier; no policy object is cast or returned here.
		/// </summary>
		public const string aPolicyID = "PolicyID";
		public global::PriteTra.Common.Fields.GuidField PolicyID
		{
			get { return (global::PriteTra.Common.Fields.GuidField)Fields[aPolicyID]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPolicyID = new global::PriteTra.Expression.StepString(aPolicyID);
		#endregion
	}
}
