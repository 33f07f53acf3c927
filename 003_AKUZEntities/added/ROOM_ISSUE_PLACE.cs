/*
 * Adds a single Room reference to ISSUE_PLACE, stored as Fields["Room"].Value and cast to ROOM on
 * read, with the usual factory hooks and GetInstance helpers bound to AKUZ.ROOM_ISSUE_PLACE.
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
	public class ROOM_ISSUE_PLACE : ISSUE_PLACE
	{
		#region Attributes names
		public const string pRoom = "Room";
		#endregion

		#region Object description
		/// <summary>
		/// ObjectDescription here repeats the class name, while _Entity carries the AKUZ prefix
		/// used for construction and loading.
		/// </summary>
		public new const string ObjectDescription = "ROOM_ISSUE_PLACE";
		public new const string _Entity = "AKUZ.ROOM_ISSUE_PLACE";
		#endregion

		#region Constructors
		public ROOM_ISSUE_PLACE() : base(_Entity)
		{
		}

		protected ROOM_ISSUE_PLACE(string DataName) : base(DataName)
		{
		}

		protected ROOM_ISSUE_PLACE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ROOM_ISSUE_PLACE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ROOM_ISSUE_PLACE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ROOM_ISSUE_PLACE(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Reading casts the stored value to ROOM, so a stored object of an unrelated type throws
		/// InvalidCastException, while an object of a ROOM subclass passes.
		/// </summary>
		public ROOM Room
		{
			get { return (ROOM)Fields[pRoom].Value; }
			set { Fields[pRoom].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Hides ISSUE_PLACE.GetInstance so the result is typed and built as this entity. The
		/// apartment argument chooses between the global factory and the apartment-scoped one.
		/// </summary>
		public static new ROOM_ISSUE_PLACE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ROOM_ISSUE_PLACE)BaseObject.GetInstance(_Entity, isNew) : (ROOM_ISSUE_PLACE)apartment.GetInstance(_Entity, isNew);
		}

		public static new ROOM_ISSUE_PLACE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ROOM_ISSUE_PLACE)BaseObject.GetInstance(_Entity, primaryKey) : (ROOM_ISSUE_PLACE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString sipRoom = new StepString(pRoom);
		#endregion
	}
}
