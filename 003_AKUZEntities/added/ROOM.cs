/*
 * Describes a room as a kind of RESOURCE, adding a name, a code, a post reference, a further
 * reference and a child list of post rooms, each reached by name through the inherited Fields. Its
 * hidden constants and static GetInstance helpers make construction and loading use the AKUZ.ROOM
 * entity instead of the base's.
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
	public class ROOM : RESOURCE
	{
		#region Attributes names
		public const string aName = "Name";
		public const string aCode = "Code";
		public const string pPost = "Post";
		public const string pEhrRusEp3fvd4dul = "EhrRusEp3fvd4dul";
		public const string cPostRooms = "PostRooms";
		#endregion

		#region Object description
		/// <summary>
		/// The new modifier hides RESOURCE's constants. Code in this class, including the
		/// base(_Entity) calls, uses AKUZ.ROOM, while RESOURCE's own code keeps its own values.
		/// </summary>
		public new const string ObjectDescription = "Кабинет";
		public new const string _Entity = "AKUZ.ROOM";
		#endregion

		#region Constructors
		public ROOM() : base(_Entity)
		{
		}

		protected ROOM(string DataName) : base(DataName)
		{
		}

		protected ROOM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ROOM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overrides the inherited factory hooks so that objects built for this description are
		/// ROOM, not the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ROOM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ROOM(DataName);
		}
		#endregion

		#region Fields
		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}

		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		public EHR.Entities.EHR_RUS_EP3FVD4DUL EhrRusEp3fvd4dul
		{
			get { return (EHR.Entities.EHR_RUS_EP3FVD4DUL)Fields[pEhrRusEp3fvd4dul].Value; }
			set { Fields[pEhrRusEp3fvd4dul].Value = value; }
		}

		public ChildList PostRooms
		{
			get { return (ChildList)Fields[cPostRooms]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Hides RESOURCE.GetInstance. A call through ROOM returns a ROOM built for AKUZ.ROOM,
		/// while a call through RESOURCE still uses the base entity.
		/// </summary>
		public static new ROOM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ROOM)BaseObject.GetInstance(_Entity, isNew) : (ROOM)apartment.GetInstance(_Entity, isNew);
		}

		public static new ROOM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ROOM)BaseObject.GetInstance(_Entity, primaryKey) : (ROOM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipEhrRusEp3fvd4dul = new StepString(pEhrRusEp3fvd4dul);
		public static readonly StepString sicPostRooms = new StepString(cPostRooms);
		#endregion
	}
}
