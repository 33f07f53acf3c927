/*
 * Defines STATE_ADDRESS. It ties a STATE to a place given by three separate references (Street,
 * District, City), plus a KladrCode text, a Houses text and the StateAddressHouses child list.
 * Each reference property reads or writes its own field's Value, and no setter touches another
 * field. Filling in the street, district or city therefore falls to the code that builds the
 * address. STATE_ADDRESS_HOUSE points back to an address through its own StateAddress reference.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Address served by a medical area (STATE): the most specific of street, district and city, with the houses of it.
	/// </summary>
	[Serializable]
	public class STATE_ADDRESS : AKUZDataObject
	{
		#region Attributes names
		public const string aStateAddressID = "StateAddressID";
		public const string aKladrCode = "KladrCode";
		public const string aHouses = "Houses";
		public const string pState = "State";
		public const string pStreet = "Street";
		public const string pDistrict = "District";
		public const string pCity = "City";
		public const string cStateAddressHouses = "StateAddressHouses";
		#endregion

		#region Object description
		public const string ObjectDescription = "Адрес участка";
		public const string _Entity = "AKUZ.STATE_ADDRESS";
		#endregion

		#region Constructors
		public STATE_ADDRESS() : base(_Entity)
		{
		}

		protected STATE_ADDRESS(string DataName) : base(DataName)
		{
		}

		protected STATE_ADDRESS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected STATE_ADDRESS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STATE_ADDRESS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new STATE_ADDRESS(DataName);
		}
		#endregion

		#region Fields
		public GuidField StateAddressID
		{
			get { return (GuidField)Fields[aStateAddressID]; }
		}

		/// <summary>
		/// KladrCode is plain text. Nothing here checks it against the Street, District or City
		/// references.
		/// </summary>
		public StringField KladrCode
		{
			get { return (StringField)Fields[aKladrCode]; }
		}

		/// <summary>
		/// Houses holds houses as one text value, next to the separate StateAddressHouses child
		/// list. This class does not keep the two in step.
		/// </summary>
		public StringField Houses
		{
			get { return (StringField)Fields[aHouses]; }
		}

		/// <summary>
		/// Reads return null when no STATE is set, because a null Value cast to STATE stays null.
		/// </summary>
		public STATE State
		{
			get { return (STATE)Fields[pState].Value; }
			set { Fields[pState].Value = value; }
		}

		/// <summary>
		/// Setting Street leaves District and City as they were. Clearing a less specific level
		/// takes its own assignment.
		/// </summary>
		public STREET Street
		{
			get { return (STREET)Fields[pStreet].Value; }
			set { Fields[pStreet].Value = value; }
		}

		public DISTRICT District
		{
			get { return (DISTRICT)Fields[pDistrict].Value; }
			set { Fields[pDistrict].Value = value; }
		}

		public CITY City
		{
			get { return (CITY)Fields[pCity].Value; }
			set { Fields[pCity].Value = value; }
		}

		/// <summary>
		/// The cast returns the field object itself, not a copy, so changes made through it act on
		/// this address's own child list.
		/// </summary>
		public ChildList StateAddressHouses
		{
			get { return (ChildList)Fields[cStateAddressHouses]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Passing an apartment sends the lookup to it. Otherwise the global BaseObject.GetInstance
		/// is used with the same entity name.
		/// </summary>
		public static STATE_ADDRESS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (STATE_ADDRESS)BaseObject.GetInstance(_Entity, isNew) : (STATE_ADDRESS)apartment.GetInstance(_Entity, isNew);
		}

		public static STATE_ADDRESS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (STATE_ADDRESS)BaseObject.GetInstance(_Entity, primaryKey) : (STATE_ADDRESS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaStateAddressID = new StepString(aStateAddressID);
		public static readonly StepString siaKladrCode = new StepString(aKladrCode);
		public static readonly StepString siaHouses = new StepString(aHouses);
		public static readonly StepString sipState = new StepString(pState);
		public static readonly StepString sipStreet = new StepString(pStreet);
		public static readonly StepString sipDistrict = new StepString(pDistrict);
		public static readonly StepString sipCity = new StepString(pCity);
		/// <summary>
		/// The child list's step uses the sic prefix, next to sia for attributes and sip for
		/// references.
		/// </summary>
		public static readonly StepString sicStateAddressHouses = new StepString(cStateAddressHouses);
		#endregion
	}
}
