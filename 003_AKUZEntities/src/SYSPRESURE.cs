/*
 * Holds one systolic-pressure reading as an integer, together with an integer id, and ties it to a
 * GRAPHICS owner through the Graphics reference. Its layout matches TEMPERATURE, except that value
 * is an IntField here and a StringField there. Instances are created through GetInstance and built
 * through KernelGetObject.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SYSPRESURE : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields. The id and value keys are lowercase, and the properties built on them
		/// use the same lowercase names.
		/// </summary>
		public const string
			aSyspresureID = "SyspresureID",
			aid = "id",
			avalue = "value",
			pGraphics = "Graphics";

		public static readonly StepString
			siaSyspresureID = new StepString("SyspresureID"),
			siaid = new StepString("id"),
			siavalue = new StepString("value"),
			sipGraphics = new StepString("Graphics");

		public const string ObjectDescription = @"Систолическое давление";

		public const string _Entity = "AKUZ.SYSPRESURE";


		/// <summary>
		/// SYSPRESURE
		/// </summary>
		public SYSPRESURE() : base("AKUZ.SYSPRESURE")
		{
		}

		protected SYSPRESURE(string DataName) : base(DataName)
		{
		}

		protected SYSPRESURE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SYSPRESURE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Gives the base class a new object of this type for a given description, apartment and
		/// key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SYSPRESURE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SYSPRESURE(DataName);
		}




		public GuidField SyspresureID
		{
			get
			{
				return (GuidField)Fields[aSyspresureID];
			}
		}

		/// <summary>
		/// An integer id separate from the Guid key SyspresureID; nothing in this class ties the
		/// two together.
		/// </summary>
		public IntField id
		{
			get
			{
				return (IntField)Fields[aid];
			}
		}

		/// <summary>
		/// Stored as an integer, so a fractional reading cannot be held in it.
		/// </summary>
		public IntField value
		{
			get
			{
				return (IntField)Fields[avalue];
			}
		}

		public GRAPHICS Graphics
		{
			get
			{
				// A direct cast, so a value of another type throws InvalidCastException.
				return (GRAPHICS)Fields[pGraphics].Value;
			}
			set
			{
				Fields[pGraphics].Value = value;
			}
		}




		/// <summary>
		/// Uses the given apartment if there is one, otherwise the global factory. isNew defaults
		/// to true.
		/// </summary>
		public static new SYSPRESURE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ?
				(SYSPRESURE)BaseObject.GetInstance(_Entity, isNew) : (SYSPRESURE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key through the same two routes as the overload above.
		/// </summary>
		public static new SYSPRESURE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ?
				(SYSPRESURE)BaseObject.GetInstance(_Entity, primaryKey) : (SYSPRESURE)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
