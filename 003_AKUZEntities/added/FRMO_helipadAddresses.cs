/*
 * Defines a serializable entity for a helipad. It holds two decimal coordinates, a choice field
 * and two references: a FrmoAddress and the FrmoAirAmbulance that owns it. Scalar and choice
 * fields are returned as field objects, while both references are read and written through their
 * field's Value. Instances are created or fetched through GetInstance under _Entity, either
 * globally or within a given Apartment. The KernelGetObject overrides keep objects built by the
 * base class typed as this class.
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
	public class FRMO_helipadAddresses : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The "ch" key is cast to ChoiceField. The "l" key is read through Value, like the "p"
		/// key.
		/// </summary>
		public const string aFrmoHelipadAddressesID = "FrmoHelipadAddressesID";
		public const string alatitude = "latitude";
		public const string alongitude = "longitude";
		public const string chtype = "type";
		public const string lFrmoAddress = "FrmoAddress";
		public const string pFrmoAirAmbulance = "FrmoAirAmbulance";
		#endregion

		#region Object description
		public const string ObjectDescription = "ФРМО: адрес вертолётной площадки";
		public const string _Entity = "AKUZ.FRMO_helipadAddresses";
		#endregion

		#region Constructors
		public FRMO_helipadAddresses() : base(_Entity)
		{
		}

		protected FRMO_helipadAddresses(string DataName) : base(DataName)
		{
		}

		protected FRMO_helipadAddresses(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_helipadAddresses(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a FRMO_helipadAddresses from the given description, apartment and key, so the
		/// typed casts in GetInstance hold.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMO_helipadAddresses(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRMO_helipadAddresses(DataName);
		}
		#endregion

		#region Fields
		public GuidField FrmoHelipadAddressesID
		{
			get { return (GuidField)Fields[aFrmoHelipadAddressesID]; }
		}

		/// <summary>
		/// Latitude and longitude are two separate DecimalFields. This class applies no range check
		/// to either value.
		/// </summary>
		public DecimalField latitude
		{
			get { return (DecimalField)Fields[alatitude]; }
		}

		public DecimalField longitude
		{
			get { return (DecimalField)Fields[alongitude]; }
		}

		/// <summary>
		/// The property is named type, which is not a reserved word in C#, so it needs no escaping.
		/// Its key string is also "type".
		/// </summary>
		public ChoiceField type
		{
			get { return (ChoiceField)Fields[chtype]; }
		}

		/// <summary>
		/// Stores the FRMO_address object in the field's Value. The getter yields null when none is
		/// set.
		/// </summary>
		public FRMO_address FrmoAddress
		{
			get { return (FRMO_address)Fields[lFrmoAddress].Value; }
			set { Fields[lFrmoAddress].Value = value; }
		}
		/// <summary>
		/// The owner of FRMO_airAmbulance.FrmoHelipadAddressess, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public FRMO_airAmbulance FrmoAirAmbulance
		{
			get { return (FRMO_airAmbulance)Fields[pFrmoAirAmbulance].Value; }
			set { Fields[pFrmoAirAmbulance].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// The request goes to BaseObject when no apartment is given, otherwise to that apartment,
		/// and the result is cast to this class.
		/// </summary>
		public static FRMO_helipadAddresses GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_helipadAddresses)BaseObject.GetInstance(_Entity, isNew) : (FRMO_helipadAddresses)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing by primary key.
		/// </summary>
		public static FRMO_helipadAddresses GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_helipadAddresses)BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_helipadAddresses)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps its key constant, including the choice and link keys.
		/// </summary>
		public static readonly StepString siaFrmoHelipadAddressesID = new StepString(aFrmoHelipadAddressesID);
		public static readonly StepString sialatitude = new StepString(alatitude);
		public static readonly StepString sialongitude = new StepString(alongitude);
		public static readonly StepString sichtype = new StepString(chtype);
		public static readonly StepString silFrmoAddress = new StepString(lFrmoAddress);
		public static readonly StepString sipFrmoAirAmbulance = new StepString(pFrmoAirAmbulance);
		#endregion
	}
}
