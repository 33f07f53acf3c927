/*
 * Maps an AKUZ.POST_ROOM record, a link from one POST to one ROOM, onto the BaseObject field
 * store. Each property reads through the Fields indexer keyed by the name constants. Each
 * StepString is built from the same constant, so a field lookup and a path step for one name
 * always agree. The GetInstance overloads use the given apartment when there is one and
 * BaseObject.GetInstance otherwise, then cast the result to POST_ROOM.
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
	public class POST_ROOM : AKUZDataObject
	{
		#region Attributes names
		public const string aPostRoomID = "PostRoomID";
		public const string pPost = "Post";
		public const string pRoom = "Room";
		#endregion

		#region Object description
		public const string ObjectDescription = "POST_ROOM";
		public const string _Entity = "AKUZ.POST_ROOM";
		#endregion

		#region Constructors
		public POST_ROOM() : base(_Entity)
		{
		}

		protected POST_ROOM(string DataName) : base(DataName)
		{
		}

		protected POST_ROOM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected POST_ROOM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overrides of the base factory hooks; both return POST_ROOM, so objects made through them
		/// keep this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new POST_ROOM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new POST_ROOM(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the field object rather than its value; the explicit cast throws
		/// InvalidCastException if the stored field is not a GuidField.
		/// </summary>
		public GuidField PostRoomID
		{
			get { return (GuidField)Fields[aPostRoomID]; }
		}

		/// <summary>
		/// A null Value reads back as null, and a Value of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		public ROOM Room
		{
			get { return (ROOM)Fields[pRoom].Value; }
			set { Fields[pRoom].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static POST_ROOM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (POST_ROOM)BaseObject.GetInstance(_Entity, isNew) : (POST_ROOM)apartment.GetInstance(_Entity, isNew);
		}

		public static POST_ROOM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (POST_ROOM)BaseObject.GetInstance(_Entity, primaryKey) : (POST_ROOM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaPostRoomID = new StepString(aPostRoomID);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipRoom = new StepString(pRoom);
		#endregion
	}
}
