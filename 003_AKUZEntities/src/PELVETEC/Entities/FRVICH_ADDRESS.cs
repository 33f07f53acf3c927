/*
 * Defines an address record as a data object whose values live in the inherited Fields collection,
 * looked up by the name constants declared below. Typed properties cast Fields entries to
 * GuidField, StringField or IntField. The reference properties read and write the Value of entries
 * that hold linked FIAS.Entities.ADDROBJ, FIAS.Entities.HOUSE and EHR objects. The KernelGetObject
 * overrides let the base create instances of this exact class. The static GetInstance methods
 * either go through the inherited factory or through a given Apartment, and cast the result; a
 * parallel set of StepString fields repeats each key name.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using FIAS.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class FRVICH_ADDRESS : AKUZDataObject
	{
	#region Declarations
	/// <summary>
	/// Each a-constant is the key of a plain value in Fields and each p-constant the key of a
	/// linked object. The text must match the StepString of the same name further down, so rename
	/// both together.
	/// </summary>
	public const string aFrvichAddressID = "FrvichAddressID";
	public const string aAoidArea = "AoidArea";
	public const string aAoidStreet = "AoidStreet";
	public const string aHouseid = "Houseid";
	public const string aRegion = "Region";
	public const string aAreaName = "AreaName";
	public const string aPrefixArea = "PrefixArea";
	public const string aStreetName = "StreetName";
	public const string aPrefixStreet = "PrefixStreet";
	public const string aHouse = "House";
	public const string aFlat = "Flat";
	public const string pFIASCity = "FIASCity";
	public const string pFIASStreet = "FIASStreet";
	public const string pFIASHouse = "FIASHouse";
	public const string pRegionObj = "RegionObj";
	
	/// <summary>
	/// Human-readable description of the entity, kept as a constant next to the entity name.
	/// </summary>
	public const string ObjectDescription = "Адрес";
	/// <summary>
	/// Entity name passed to the base by the parameterless constructor and used as the lookup key
	/// in both GetInstance overloads.
	/// </summary>
	public const string _Entity = "AKUZ.FRVICH_ADDRESS";
	#endregion

	#region Constructors
		public FRVICH_ADDRESS() : base(_Entity) { }
		/// <summary>
		/// Used by KernelGetObject() to build a fresh object under the current DataName rather than
		/// the fixed _Entity.
		/// </summary>
		protected FRVICH_ADDRESS(string DataName) : base(DataName) { }
		protected FRVICH_ADDRESS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Serialization constructor that hands SerializationInfo to the base, so a deserialized
		/// object comes back as this subtype.
		/// </summary>
		protected FRVICH_ADDRESS(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The base calls these overrides to get a new object of this class. If they returned any
		/// other type, the casts in GetInstance would fail.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new FRVICH_ADDRESS(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new FRVICH_ADDRESS(DataName); }
	#endregion

	#region Fields
		/// <summary>
		/// Each property casts the Fields entry for its key, so a stored field of another type
		/// throws InvalidCastException. A missing key behaves as the Fields indexer does.
		/// </summary>
		public GuidField FrvichAddressID { get { return (GuidField)Fields[aFrvichAddressID]; } }
		public StringField AoidArea { get { return (StringField)Fields[aAoidArea]; } }
		public StringField AoidStreet { get { return (StringField)Fields[aAoidStreet]; } }
		public StringField Houseid { get { return (StringField)Fields[aHouseid]; } }
		/// <summary>
		/// Region is the only IntField here; the other plain values are strings or the Guid key.
		/// </summary>
		public IntField Region { get { return (IntField)Fields[aRegion]; } }
		public StringField AreaName { get { return (StringField)Fields[aAreaName]; } }
		public StringField PrefixArea { get { return (StringField)Fields[aPrefixArea]; } }
		public StringField StreetName { get { return (StringField)Fields[aStreetName]; } }
		public StringField PrefixStreet { get { return (StringField)Fields[aPrefixStreet]; } }
		public StringField House { get { return (StringField)Fields[aHouse]; } }
		public StringField Flat { get { return (StringField)Fields[aFlat]; } }
	#endregion
	#region Parents
		/// <summary>
		/// Parent accessors go through the entry's Value. A null Value reads back as null, while an
		/// object of another class throws InvalidCastException on read.
		/// </summary>
		public FIAS.Entities.ADDROBJ FIASCity { get { return (FIAS.Entities.ADDROBJ)Fields[pFIASCity].Value; } set { Fields[pFIASCity].Value = value; } }
		public FIAS.Entities.ADDROBJ FIASStreet { get { return (FIAS.Entities.ADDROBJ)Fields[pFIASStreet].Value; } set { Fields[pFIASStreet].Value = value; } }
		public FIAS.Entities.HOUSE FIASHouse { get { return (FIAS.Entities.HOUSE)Fields[pFIASHouse].Value; } set { Fields[pFIASHouse].Value = value; } }
		public EHR.Entities.EHR_RUS_J5PHS5F9RA RegionObj { get { return (EHR.Entities.EHR_RUS_J5PHS5F9RA)Fields[pRegionObj].Value; } set { Fields[pRegionObj].Value = value; } }
	#endregion
	#region Methods
		/// <summary>
		/// Without an Apartment the inherited static factory is used; with one, creation is
		/// delegated to that apartment, and isNew is passed through unchanged.
		/// </summary>
		public static AKUZ.Entities.FRVICH_ADDRESS GetInstance(bool isNew = true, Apartment apartment = null)
		{ if (apartment == null) return (AKUZ.Entities.FRVICH_ADDRESS)GetInstance(_Entity, isNew);
		 	return (AKUZ.Entities.FRVICH_ADDRESS)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Same routing as the other overload, but the object is requested by primaryKey instead of
		/// by a new-or-existing flag.
		/// </summary>
		public static AKUZ.Entities.FRVICH_ADDRESS GetInstance(object primaryKey, Apartment apartment = null)
		{ if (apartment == null) return (AKUZ.Entities.FRVICH_ADDRESS)GetInstance(_Entity, primaryKey);
		  return (AKUZ.Entities.FRVICH_ADDRESS)apartment.GetInstance(_Entity, primaryKey);
		}

		
	#endregion
		#region Step-objects
		/// <summary>
		/// Static StepString copies of the key names, one per constant above, created once when the
		/// type is initialized.
		/// </summary>
		public static readonly StepString siaFrvichAddressID = new StepString("FrvichAddressID");
		public static readonly StepString siaAoidArea = new StepString("AoidArea");
		public static readonly StepString siaAoidStreet = new StepString("AoidStreet");
		public static readonly StepString siaHouseid = new StepString("Houseid");
		public static readonly StepString siaRegion = new StepString("Region");
		public static readonly StepString siaAreaName = new StepString("AreaName");
		public static readonly StepString siaPrefixArea = new StepString("PrefixArea");
		public static readonly StepString siaStreetName = new StepString("StreetName");
		public static readonly StepString siaPrefixStreet = new StepString("PrefixStreet");
		public static readonly StepString siaHouse = new StepString("House");
		public static readonly StepString siaFlat = new StepString("Flat");
		public static readonly StepString sipFIASCity = new StepString("FIASCity");
		public static readonly StepString sipFIASStreet = new StepString("FIASStreet");
		public static readonly StepString sipFIASHouse = new StepString("FIASHouse");
		public static readonly StepString sipRegionObj = new StepString("RegionObj");
		#endregion
	}
}
