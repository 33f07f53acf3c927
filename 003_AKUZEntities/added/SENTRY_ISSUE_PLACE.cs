/*
 * Entity type derived from ISSUE_PLACE that adds a Guid identifier and a Post reference to a
 * RESOURCE object, under its own entity name. Attributes are reached through the inherited Fields
 * collection by the name constants. Instances come from GetInstance, via BaseObject or a given
 * apartment, and are cast to this type.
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
	public class SENTRY_ISSUE_PLACE : ISSUE_PLACE
	{
		#region Attributes names
		public const string aSentryIssuePlaceID = "SentryIssuePlaceID";
		/// <summary>
		/// Post reads and writes Fields["Post"].Value. The getter's cast accepts RESOURCE or a
		/// subclass, gives null for an empty reference and throws InvalidCastException for another
		/// type.
		/// </summary>
		public const string pPost = "Post";
		#endregion

		#region Object description
		public const string ObjectDescription = "SENTRY_ISSUE_PLACE";
		public const string _Entity = "AKUZ.SENTRY_ISSUE_PLACE";
		#endregion

		#region Constructors
		public SENTRY_ISSUE_PLACE() : base(_Entity)
		{
		}

		protected SENTRY_ISSUE_PLACE(string DataName) : base(DataName)
		{
		}

		protected SENTRY_ISSUE_PLACE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SENTRY_ISSUE_PLACE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SENTRY_ISSUE_PLACE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Builds the new instance under this object's DataName, so it keeps the entity name
			// this one was built with.
			return new SENTRY_ISSUE_PLACE(DataName);
		}
		#endregion

		#region Fields
		public GuidField SentryIssuePlaceID
		{
			get { return (GuidField)Fields[aSentryIssuePlaceID]; }
		}

		public RESOURCE Post
		{
			get { return (RESOURCE)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With apartment null, BaseObject's lookup supplies the object; otherwise the given
		/// apartment does.
		/// </summary>
		public static SENTRY_ISSUE_PLACE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SENTRY_ISSUE_PLACE)BaseObject.GetInstance(_Entity, isNew) : (SENTRY_ISSUE_PLACE)apartment.GetInstance(_Entity, isNew);
		}

		public static SENTRY_ISSUE_PLACE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SENTRY_ISSUE_PLACE)BaseObject.GetInstance(_Entity, primaryKey) : (SENTRY_ISSUE_PLACE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSentryIssuePlaceID = new StepString(aSentryIssuePlaceID);
		/// <summary>
		/// This sipPost belongs to this type only. SICK_CALL_ACCEPT declares its own sipPost for
		/// its Post attribute.
		/// </summary>
		public static readonly StepString sipPost = new StepString(pPost);
		#endregion
	}
}
