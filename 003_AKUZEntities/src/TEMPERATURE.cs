/*
 * Holds one temperature reading as text, together with an integer id, and ties it to a GRAPHICS
 * owner through the Graphics reference. Its layout matches SYSPRESURE, except that value is a
 * StringField here rather than an IntField. Instances are created through GetInstance and built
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
	public class TEMPERATURE : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields. The id and value keys are lowercase, matching the property names.
		/// </summary>
		public const string
			aTemperatureID = "TemperatureID",
			aid = "id",
			avalue = "value",
			pGraphics = "Graphics";

		public static readonly StepString
			siaTemperatureID = new StepString("TemperatureID"),
			siaid = new StepString("id"),
			siavalue = new StepString("value"),
			sipGraphics = new StepString("Graphics");

		public const string ObjectDescription = @"Температура";

		public const string _Entity = "AKUZ.TEMPERATURE";


		/// <summary>
		/// TEMPERATURE
		/// </summary>
		public TEMPERATURE() : base("AKUZ.TEMPERATURE")
		{
		}

		protected TEMPERATURE(string DataName) : base(DataName)
		{
		}

		protected TEMPERATURE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected TEMPERATURE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Gives the base class a new object of this type for a given description, apartment and
		/// key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TEMPERATURE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TEMPERATURE(DataName);
		}




		public GuidField TemperatureID
		{
			get
			{
				return (GuidField)Fields[aTemperatureID];
			}
		}

		/// <summary>
		/// An integer id separate from the Guid key TemperatureID; nothing in this class ties the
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
		/// Held as text, unlike the integer value of SYSPRESURE. No parsing or format check happens
		/// in this class.
		/// </summary>
		public StringField value
		{
			get
			{
				return (StringField)Fields[avalue];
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
		public static new TEMPERATURE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ?
				(TEMPERATURE)BaseObject.GetInstance(_Entity, isNew) : (TEMPERATURE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key through the same two routes as the overload above.
		/// </summary>
		public static new TEMPERATURE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ?
				(TEMPERATURE)BaseObject.GetInstance(_Entity, primaryKey) : (TEMPERATURE)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
