/*
 * Declares the cancellation record of a remote direction as an AKUZDataObject entity. It holds the
 * cancelled REMOTE_DIRECTION as a link, the date, reason text, post text and a source choice. Name
 * constants index Fields, and each property casts the field to its kind. A StepString per name
 * serves expressions, and GetInstance hands out new or stored objects from BaseObject or an
 * Apartment.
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
	public class REMOTE_DIRECTION_CANCEL : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Prefixes follow the same scheme as REMOTE_DIRECTION: a value field, p linked object, ch
		/// choice, c child list. Each string must match the described attribute name.
		/// </summary>
		public const string aRemoteDirectionCancelID = "RemoteDirectionCancelID";
		public const string pRemoteDirection = "RemoteDirection";
		public const string aCancelDate = "CancelDate";
		public const string aCancelReason = "CancelReason";
		public const string aResponsiblePost = "ResponsiblePost";
		public const string chCancelSource = "CancelSource";
		public const string cRemoteDirectionCancelEntity = "RemoteDirectionCancelEntity";
		#endregion

		#region Object description
		public const string ObjectDescription = "REMOTE_DIRECTION_CANCEL";
		public const string _Entity = "AKUZ.REMOTE_DIRECTION_CANCEL";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor binds the object to _Entity. The protected ones serve the
		/// framework: another data name, loading by description, apartment and key, and
		/// deserialization.
		/// </summary>
		public REMOTE_DIRECTION_CANCEL() : base(_Entity)
		{
		}

		protected REMOTE_DIRECTION_CANCEL(string DataName) : base(DataName)
		{
		}

		protected REMOTE_DIRECTION_CANCEL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected REMOTE_DIRECTION_CANCEL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both return this exact type. A subclass that does not override them again inherits these
		/// and gets REMOTE_DIRECTION_CANCEL objects.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REMOTE_DIRECTION_CANCEL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new REMOTE_DIRECTION_CANCEL(DataName);
		}
		#endregion

		#region Fields
		public GuidField RemoteDirectionCancelID
		{
			get { return (GuidField)Fields[aRemoteDirectionCancelID]; }
		}

		/// <summary>
		/// The cancelled direction, read and set through Value. A null Value gives null, and
		/// REMOTE_DIRECTION.RemoteDirectionCancel links the other way.
		/// </summary>
		public REMOTE_DIRECTION RemoteDirection
		{
			get { return (REMOTE_DIRECTION)Fields[pRemoteDirection].Value; }
			set { Fields[pRemoteDirection].Value = value; }
		}

		public DateTimeField CancelDate
		{
			get { return (DateTimeField)Fields[aCancelDate]; }
		}

		public StringField CancelReason
		{
			get { return (StringField)Fields[aCancelReason]; }
		}

		/// <summary>
		/// ResponsiblePost is a text field, not a link to a post object.
		/// </summary>
		public StringField ResponsiblePost
		{
			get { return (StringField)Fields[aResponsiblePost]; }
		}

		public ChoiceField CancelSource
		{
			get { return (ChoiceField)Fields[chCancelSource]; }
		}

		public ChildList RemoteDirectionCancelEntity
		{
			get { return (ChildList)Fields[cRemoteDirectionCancelEntity]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment selects BaseObject's lookup, otherwise the apartment's. The cast throws
		/// if _Entity builds another type.
		/// </summary>
		public static REMOTE_DIRECTION_CANCEL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (REMOTE_DIRECTION_CANCEL)BaseObject.GetInstance(_Entity, isNew) : (REMOTE_DIRECTION_CANCEL)apartment.GetInstance(_Entity, isNew);
		}

		public static REMOTE_DIRECTION_CANCEL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (REMOTE_DIRECTION_CANCEL)BaseObject.GetInstance(_Entity, primaryKey) : (REMOTE_DIRECTION_CANCEL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString reuses its name constant, so expression paths and Fields lookups stay on
		/// the same string.
		/// </summary>
		public static readonly StepString siaRemoteDirectionCancelID = new StepString(aRemoteDirectionCancelID);
		public static readonly StepString sipRemoteDirection = new StepString(pRemoteDirection);
		public static readonly StepString siaCancelDate = new StepString(aCancelDate);
		public static readonly StepString siaCancelReason = new StepString(aCancelReason);
		public static readonly StepString siaResponsiblePost = new StepString(aResponsiblePost);
		public static readonly StepString sichCancelSource = new StepString(chCancelSource);
		public static readonly StepString sicRemoteDirectionCancelEntity = new StepString(cRemoteDirectionCancelEntity);
		#endregion
	}
}
