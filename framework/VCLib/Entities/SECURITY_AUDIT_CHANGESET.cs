/*
 * Describes one set of changes of a security audit record, entity VCLib.SECURITY_AUDIT_CHANGESET.
 * It holds a Guid key and the reference SecurityAudit, through which each change set points to its
 * SECURITY_AUDIT. The key is read as a field object from the inherited Fields collection; the
 * reference is read and written through that field's Value. The GetInstance pair and the
 * KernelGetObject hooks follow the same pattern as the other entity classes shown.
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
	/// A set of changes of a security audit record (SecurityAudit); the supervisor opens the record it belongs to.
	/// </summary>
	[Serializable]
	public class SECURITY_AUDIT_CHANGESET : VCLibDataObject
	{
		#region Constants

		public const string aSecurityAuditChangesetID = "SecurityAuditChangesetID";
		/// <summary>
		/// The p-prefix marks a reference attribute, exchanged as a SECURITY_AUDIT object through
		/// the field's Value.
		/// </summary>
		public const string pSecurityAudit = "SecurityAudit";
		public const string ObjectDescription = "Изменения аудита безопасности";
		public const string _Entity = "VCLib.SECURITY_AUDIT_CHANGESET";

		public static readonly StepString siaSecurityAuditChangesetID = new StepString(aSecurityAuditChangesetID);
		/// <summary>
		/// The sip step string names the reference attribute for expressions, so changes can be
		/// selected by the audit record they belong to.
		/// </summary>
		public static readonly StepString sipSecurityAudit = new StepString(pSecurityAudit);

		#endregion

		#region Constructors

		public SECURITY_AUDIT_CHANGESET()
			: base(_Entity)
		{
		}

		protected SECURITY_AUDIT_CHANGESET(string DataName)
			: base(DataName)
		{
		}

		protected SECURITY_AUDIT_CHANGESET(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected SECURITY_AUDIT_CHANGESET(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Both hooks build a SECURITY_AUDIT_CHANGESET, so the base class creates objects of this
		/// type through them.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SECURITY_AUDIT_CHANGESET(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SECURITY_AUDIT_CHANGESET(DataName);
		}

		#endregion

		#region Properties

		public GuidField SecurityAuditChangesetID
		{
			get { return (GuidField)Fields[aSecurityAuditChangesetID]; }
		}

		/// <summary>
		/// The audit record the changes belong to.
		/// </summary>
		public SECURITY_AUDIT SecurityAudit
		{
			// A null Value gives null; a Value that is not a SECURITY_AUDIT throws
			// InvalidCastException.
			get { return (SECURITY_AUDIT)Fields[pSecurityAudit].Value; }
			// The assigned object goes straight into the field's Value; null clears the link.
			set { Fields[pSecurityAudit].Value = value; }
		}

		#endregion

		#region Get instance

		public static SECURITY_AUDIT_CHANGESET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment, the static BaseObject.GetInstance is used; with one, the
			// apartment's own method is used. Either result is cast to this type.
			if (apartment == null)
				return (SECURITY_AUDIT_CHANGESET)BaseObject.GetInstance(_Entity, isNew);
			else
				return (SECURITY_AUDIT_CHANGESET)apartment.GetInstance(_Entity, isNew);
		}

		public static SECURITY_AUDIT_CHANGESET GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (SECURITY_AUDIT_CHANGESET)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (SECURITY_AUDIT_CHANGESET)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
