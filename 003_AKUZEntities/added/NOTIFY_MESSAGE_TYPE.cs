/*
 * Maps the AKUZ.NOTIFY_MESSAGE_TYPE entity, which exposes only its Guid key. The key is returned
 * as a GuidField from the inherited Fields collection. GetInstance creates or loads an instance
 * through BaseObject or an Apartment, and one StepString wraps the key's name.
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
	public class NOTIFY_MESSAGE_TYPE : AKUZDataObject
	{
		#region Attributes names
		public const string aNotifyMessageTypeID = "NotifyMessageTypeID";
		#endregion

		#region Object description
		public const string ObjectDescription = "NOTIFY_MESSAGE_TYPE";
		public const string _Entity = "AKUZ.NOTIFY_MESSAGE_TYPE";
		#endregion

		#region Constructors
		public NOTIFY_MESSAGE_TYPE() : base(_Entity)
		{
		}

		protected NOTIFY_MESSAGE_TYPE(string DataName) : base(DataName)
		{
		}

		protected NOTIFY_MESSAGE_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected NOTIFY_MESSAGE_TYPE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both hooks return a NOTIFY_MESSAGE_TYPE, so objects built through them keep this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new NOTIFY_MESSAGE_TYPE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new NOTIFY_MESSAGE_TYPE(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the key field itself; its Guid is read through the field, and the cast throws if
		/// the field is not a GuidField.
		/// </summary>
		public GuidField NotifyMessageTypeID
		{
			get { return (GuidField)Fields[aNotifyMessageTypeID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// apartment decides the source, BaseObject when null and the apartment otherwise, and
		/// isNew defaults to true.
		/// </summary>
		public static NOTIFY_MESSAGE_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (NOTIFY_MESSAGE_TYPE)BaseObject.GetInstance(_Entity, isNew) : (NOTIFY_MESSAGE_TYPE)apartment.GetInstance(_Entity, isNew);
		}

		public static NOTIFY_MESSAGE_TYPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (NOTIFY_MESSAGE_TYPE)BaseObject.GetInstance(_Entity, primaryKey) : (NOTIFY_MESSAGE_TYPE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The only path step this class declares, for its key.
		/// </summary>
		public static readonly StepString siaNotifyMessageTypeID = new StepString(aNotifyMessageTypeID);
		#endregion
	}
}
