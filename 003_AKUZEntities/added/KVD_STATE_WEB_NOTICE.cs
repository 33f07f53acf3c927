/*
 * Maps the AKUZ.KVD_STATE_WEB_NOTICE entity onto AKUZDataObject with one Guid field, read by name
 * from the base's Fields. The constructors pass the base an entity name, a description with
 * apartment and key, or deserialization state. The KernelGetObject overrides return this same
 * class. Unlike ISSUE_PLACE and the KEK dictionaries, it declares no static GetInstance helpers.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// An AKUZ entity that 009's KvdProcessHandler names (a using alias) and reads nothing of; no file declares it or
	/// shows its attributes, so it holds only its key.
	/// </summary>
	[Serializable]
	public class KVD_STATE_WEB_NOTICE : AKUZDataObject
	{
		#region Attributes names
		public const string aKvdStateWebNoticeID = "KvdStateWebNoticeID";
		#endregion

		#region Object description
		public const string ObjectDescription = "KVD_STATE_WEB_NOTICE";
		public const string _Entity = "AKUZ.KVD_STATE_WEB_NOTICE";
		#endregion

		#region Constructors
		public KVD_STATE_WEB_NOTICE() : base(_Entity)
		{
		}

		protected KVD_STATE_WEB_NOTICE(string DataName) : base(DataName)
		{
		}

		protected KVD_STATE_WEB_NOTICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// This constructor serves deserialization of the [Serializable] type and hands all the
		/// state to the base.
		/// </summary>
		protected KVD_STATE_WEB_NOTICE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new KVD_STATE_WEB_NOTICE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new KVD_STATE_WEB_NOTICE(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The cast throws InvalidCastException if the field stored under this name is not a
		/// GuidField.
		/// </summary>
		public GuidField KvdStateWebNoticeID
		{
			get { return (GuidField)Fields[aKvdStateWebNoticeID]; }
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaKvdStateWebNoticeID = new StepString(aKvdStateWebNoticeID);
		#endregion
	}
}
