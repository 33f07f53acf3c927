/*
 * Defines STATE_ADDRESS_HOUSE, one house entry of a medical area address. It has three text
 * attributes (House, Block, Flat), a GUID key and a StateAddress reference that ties the entry to
 * its STATE_ADDRESS. Lists, ranges and the "*" form are stored as plain strings. Nothing in this
 * class parses or checks them, so a value such as "1-9" is kept exactly as entered.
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
	/// Houses, blocks and flats of a medical area address (lists and ranges; "*" means any house).
	/// </summary>
	[Serializable]
	public class STATE_ADDRESS_HOUSE : AKUZDataObject
	{
		#region Attributes names
		public const string aStateAddressHouseID = "StateAddressHouseID";
		public const string aHouse = "House";
		public const string aBlock = "Block";
		public const string aFlat = "Flat";
		public const string pStateAddress = "StateAddress";
		#endregion

		#region Object description
		public const string ObjectDescription = "Дома адреса участка";
		public const string _Entity = "AKUZ.STATE_ADDRESS_HOUSE";
		#endregion

		#region Constructors
		public STATE_ADDRESS_HOUSE() : base(_Entity)
		{
		}

		protected STATE_ADDRESS_HOUSE(string DataName) : base(DataName)
		{
		}

		protected STATE_ADDRESS_HOUSE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected STATE_ADDRESS_HOUSE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STATE_ADDRESS_HOUSE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new STATE_ADDRESS_HOUSE(DataName);
		}
		#endregion

		#region Fields
		public GuidField StateAddressHouseID
		{
			get { return (GuidField)Fields[aStateAddressHouseID]; }
		}

		/// <summary>
		/// House, Block and Flat are independent strings. This class does not compare them with
		/// each other or with the parent address's Houses text.
		/// </summary>
		public StringField House
		{
			get { return (StringField)Fields[aHouse]; }
		}

		public StringField Block
		{
			get { return (StringField)Fields[aBlock]; }
		}

		public StringField Flat
		{
			get { return (StringField)Fields[aFlat]; }
		}

		/// <summary>
		/// Reading returns the parent address, or null when none is set, since casting null yields
		/// null. The setter puts the object straight into Value with no check.
		/// </summary>
		public STATE_ADDRESS StateAddress
		{
			get { return (STATE_ADDRESS)Fields[pStateAddress].Value; }
			set { Fields[pStateAddress].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With isNew left at true and no apartment, a fresh instance comes from the global lookup.
		/// </summary>
		public static STATE_ADDRESS_HOUSE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (STATE_ADDRESS_HOUSE)BaseObject.GetInstance(_Entity, isNew) : (STATE_ADDRESS_HOUSE)apartment.GetInstance(_Entity, isNew);
		}

		public static STATE_ADDRESS_HOUSE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (STATE_ADDRESS_HOUSE)BaseObject.GetInstance(_Entity, primaryKey) : (STATE_ADDRESS_HOUSE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Steps mirror the five attribute constants, so a query step and a field lookup always use
		/// the same name.
		/// </summary>
		public static readonly StepString siaStateAddressHouseID = new StepString(aStateAddressHouseID);
		public static readonly StepString siaHouse = new StepString(aHouse);
		public static readonly StepString siaBlock = new StepString(aBlock);
		public static readonly StepString siaFlat = new StepString(aFlat);
		public static readonly StepString sipStateAddress = new StepString(pStateAddress);
		#endregion
	}
}
