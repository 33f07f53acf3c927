/*
 * Describes a security audit record, entity VCLib.SECURITY_AUDIT. The only attribute declared here
 * is its Guid key, SecurityAuditID, read from the inherited Fields collection.
 * SECURITY_AUDIT_CHANGESET points at these records through its SecurityAudit reference, and this
 * class declares no collection of those changes. Instances come from GetInstance, either globally
 * or within an Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// Аудит безопасности: a record of the security audit that the supervisor's lists show (read-only there); its
	/// changes are SECURITY_AUDIT_CHANGESET records.
	/// </summary>
	[Serializable]
	public class SECURITY_AUDIT : VCLibDataObject
	{
		#region Constants

		public const string aSecurityAuditID = "SecurityAuditID";
		public const string ObjectDescription = "Аудит безопасности";
		public const string _Entity = "VCLib.SECURITY_AUDIT";

		/// <summary>
		/// The single StepString matches the single attribute constant; any attribute added later
		/// needs both.
		/// </summary>
		public static readonly StepString siaSecurityAuditID = new StepString(aSecurityAuditID);

		#endregion

		#region Constructors

		public SECURITY_AUDIT()
			: base(_Entity)
		{
		}

		protected SECURITY_AUDIT(string DataName)
			: base(DataName)
		{
		}

		protected SECURITY_AUDIT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected SECURITY_AUDIT(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Returns a new SECURITY_AUDIT from the matching constructor, so objects made by the base
		/// through this hook keep this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SECURITY_AUDIT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SECURITY_AUDIT(DataName);
		}

		#endregion

		#region Properties

		public GuidField SecurityAuditID
		{
			// The cast throws InvalidCastException if the key attribute is not a GuidField.
			get { return (GuidField)Fields[aSecurityAuditID]; }
		}

		#endregion

		#region Get instance

		public static SECURITY_AUDIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment means the static BaseObject.GetInstance; otherwise the apartment
			// answers. The result is cast to SECURITY_AUDIT.
			if (apartment == null)
				return (SECURITY_AUDIT)BaseObject.GetInstance(_Entity, isNew);
			else
				return (SECURITY_AUDIT)apartment.GetInstance(_Entity, isNew);
		}

		public static SECURITY_AUDIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (SECURITY_AUDIT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (SECURITY_AUDIT)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
