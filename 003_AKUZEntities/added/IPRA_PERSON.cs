/*
 * Defines the AKUZ.IPRA_PERSON entity on AKUZDataObject. Its properties read named slots from the
 * inherited Fields collection: plain fields, a Phones child list, choice fields and links to SNILS
 * and COUNTRY. Most of the attributes form two parallel address blocks, suffixed _Real_Address and
 * _Legal_Address, with matching members in each. The second region uses fully qualified types but
 * the same pattern. Instances come from the GetInstance overloads, which use an Apartment if one
 * is given and BaseObject otherwise. The base calls KernelGetObject to build this concrete type.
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
	public class IPRA_PERSON : AKUZDataObject
	{
		#region Attributes names
		public const string aIpraPersonID = "IpraPersonID";
		/// <summary>
		/// The prefix marks the kind of slot. The c prefix is a child list, ch a choice field, p a
		/// link reached through Value, and a a scalar field.
		/// </summary>
		public const string cPhones = "Phones";
		public const string chCitizenship = "Citizenship";
		public const string chIsMale = "IsMale";
		/// <summary>
		/// Each address attribute exists twice, once with _Legal_Address and once with
		/// _Real_Address. A change to one block usually needs the matching change in the other.
		/// </summary>
		public const string chPlaceKind_Legal_Address = "PlaceKind_Legal_Address";
		public const string chPlaceKind_Real_Address = "PlaceKind_Real_Address";
		public const string chPlaceType_Legal_Address = "PlaceType_Legal_Address";
		public const string chPlaceType_Real_Address = "PlaceType_Real_Address";
		public const string chType_Legal_Address = "Type_Legal_Address";
		public const string chType_Real_Address = "Type_Real_Address";
		/// <summary>
		/// A link to a SNILS entity, read and written through the slot's Value rather than as a
		/// field object.
		/// </summary>
		public const string pSNILS = "SNILS";
		#endregion

		#region Object description
		public const string ObjectDescription = "IPRA_PERSON";
		public const string _Entity = "AKUZ.IPRA_PERSON";
		#endregion

		#region Constructors
		/// <summary>
		/// Passes _Entity to the base, so an object created with new describes the same entity that
		/// GetInstance asks for.
		/// </summary>
		public IPRA_PERSON() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() so that the new object keeps the current DataName.
		/// </summary>
		protected IPRA_PERSON(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Reached through the KernelGetObject override, with the description, apartment and key
		/// supplied by the base.
		/// </summary>
		protected IPRA_PERSON(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Formatter-based deserialization looks for this signature on types that serialize through
		/// SerializationInfo; it only forwards to the base.
		/// </summary>
		protected IPRA_PERSON(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overriding this factory makes the base construct IPRA_PERSON rather than a generic
		/// BaseObject for this entity.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IPRA_PERSON(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new IPRA_PERSON(DataName);
		}
		#endregion

		#region Fields
		public GuidField IpraPersonID
		{
			get { return (GuidField)Fields[aIpraPersonID]; }
		}

		/// <summary>
		/// Phones is read by casting the Fields slot to ChildList. The slot therefore holds the
		/// collection itself, and callers add or remove entries on it rather than assigning a new
		/// list.
		/// </summary>
		public ChildList Phones
		{
			get { return (ChildList)Fields[cPhones]; }
		}

		public ChoiceField Citizenship
		{
			get { return (ChoiceField)Fields[chCitizenship]; }
		}

		/// <summary>
		/// IsMale is a ChoiceField, not a BoolField, so it is read as a choice rather than as true
		/// or false.
		/// </summary>
		public ChoiceField IsMale
		{
			get { return (ChoiceField)Fields[chIsMale]; }
		}

		/// <summary>
		/// PlaceKind, PlaceType and Type each come in a legal and a real variant. All six are
		/// ChoiceFields that pick a value for their own address block.
		/// </summary>
		public ChoiceField PlaceKind_Legal_Address
		{
			get { return (ChoiceField)Fields[chPlaceKind_Legal_Address]; }
		}

		public ChoiceField PlaceKind_Real_Address
		{
			get { return (ChoiceField)Fields[chPlaceKind_Real_Address]; }
		}

		public ChoiceField PlaceType_Legal_Address
		{
			get { return (ChoiceField)Fields[chPlaceType_Legal_Address]; }
		}

		public ChoiceField PlaceType_Real_Address
		{
			get { return (ChoiceField)Fields[chPlaceType_Real_Address]; }
		}

		public ChoiceField Type_Legal_Address
		{
			get { return (ChoiceField)Fields[chType_Legal_Address]; }
		}

		public ChoiceField Type_Real_Address
		{
			get { return (ChoiceField)Fields[chType_Real_Address]; }
		}

		/// <summary>
		/// The property shares its name with its type SNILS. The getter casts the slot's Value and
		/// throws InvalidCastException if it holds another type.
		/// </summary>
		public SNILS SNILS
		{
			get { return (SNILS)Fields[pSNILS].Value; }
			set { Fields[pSNILS].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A call with no arguments or with a bool binds here. For example, GetInstance(true) asks
		/// for a new instance and does not look up a key of true.
		/// </summary>
		public static IPRA_PERSON GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (IPRA_PERSON)BaseObject.GetInstance(_Entity, isNew) : (IPRA_PERSON)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A primary key must be a non-bool value to reach this overload. With a null apartment,
		/// BaseObject.GetInstance performs the lookup.
		/// </summary>
		public static IPRA_PERSON GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The cast throws if the factory returns another type for _Entity.
			return apartment == null ? (IPRA_PERSON)BaseObject.GetInstance(_Entity, primaryKey) : (IPRA_PERSON)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString is created once at type initialisation from its name constant and shared
		/// by all callers.
		/// </summary>
		public static readonly StepString siaIpraPersonID = new StepString(aIpraPersonID);
		/// <summary>
		/// The sic and sich prefixes follow the c and ch constants they are built from.
		/// </summary>
		public static readonly StepString sicPhones = new StepString(cPhones);
		public static readonly StepString sichCitizenship = new StepString(chCitizenship);
		public static readonly StepString sichIsMale = new StepString(chIsMale);
		public static readonly StepString sichPlaceKind_Legal_Address = new StepString(chPlaceKind_Legal_Address);
		public static readonly StepString sichPlaceKind_Real_Address = new StepString(chPlaceKind_Real_Address);
		public static readonly StepString sichPlaceType_Legal_Address = new StepString(chPlaceType_Legal_Address);
		public static readonly StepString sichPlaceType_Real_Address = new StepString(chPlaceType_Real_Address);
		public static readonly StepString sichType_Legal_Address = new StepString(chType_Legal_Address);
		public static readonly StepString sichType_Real_Address = new StepString(chType_Real_Address);
		public static readonly StepString sipSNILS = new StepString(pSNILS);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The members from here on follow the same pattern but use global:: qualified type names.
		/// These resolve from the root namespace whatever same-named members are in scope.
		/// </summary>
		public const string aBirthDate = "BirthDate";
		/// <summary>
		/// BirthDate is a DateTimeField. Nothing in this class derives the age fields from it.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField BirthDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aBirthDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaBirthDate = new global::PriteTra.Expression.StepString(aBirthDate);

		public const string aLastName = "LastName";
		public global::PriteTra.Common.Fields.StringField LastName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aLastName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaLastName = new global::PriteTra.Expression.StepString(aLastName);

		/// <summary>
		/// LastName, FirstName and SecondName are separate StringFields; this class does not join
		/// or check them.
		/// </summary>
		public const string aFirstName = "FirstName";
		public global::PriteTra.Common.Fields.StringField FirstName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aFirstName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFirstName = new global::PriteTra.Expression.StepString(aFirstName);

		public const string aSecondName = "SecondName";
		public global::PriteTra.Common.Fields.StringField SecondName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSecondName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSecondName = new global::PriteTra.Expression.StepString(aSecondName);

		/// <summary>
		/// HasNoLivingAddress and the _Real_Address fields are independent slots. Setting the flag
		/// does not clear or check those address values.
		/// </summary>
		public const string aHasNoLivingAddress = "HasNoLivingAddress";
		public global::PriteTra.Common.Fields.BoolField HasNoLivingAddress
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aHasNoLivingAddress]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaHasNoLivingAddress = new global::PriteTra.Expression.StepString(aHasNoLivingAddress);

		public const string aEmail = "Email";
		public global::PriteTra.Common.Fields.StringField Email
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aEmail]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEmail = new global::PriteTra.Expression.StepString(aEmail);

		/// <summary>
		/// DocSeries, DocNumber, DocIssueDate, DocTitle and DocIssuer describe one document across
		/// five separate fields. The class does not check that they are consistent.
		/// </summary>
		public const string aDocSeries = "DocSeries";
		public global::PriteTra.Common.Fields.StringField DocSeries
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocSeries]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocSeries = new global::PriteTra.Expression.StepString(aDocSeries);

		public const string aDocNumber = "DocNumber";
		public global::PriteTra.Common.Fields.StringField DocNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocNumber = new global::PriteTra.Expression.StepString(aDocNumber);

		public const string aDocIssueDate = "DocIssueDate";
		public global::PriteTra.Common.Fields.DateTimeField DocIssueDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDocIssueDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocIssueDate = new global::PriteTra.Expression.StepString(aDocIssueDate);

		public const string aQualification = "Qualification";
		public global::PriteTra.Common.Fields.StringField Qualification
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aQualification]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQualification = new global::PriteTra.Expression.StepString(aQualification);

		public const string aPlaceOfBirth = "PlaceOfBirth";
		public global::PriteTra.Common.Fields.StringField PlaceOfBirth
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPlaceOfBirth]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPlaceOfBirth = new global::PriteTra.Expression.StepString(aPlaceOfBirth);

		/// <summary>
		/// Value_Real_Address is one string next to the split parts of the same address that
		/// follow. The class does not build the string from those parts or split it into them.
		/// </summary>
		public const string aValue_Real_Address = "Value_Real_Address";
		public global::PriteTra.Common.Fields.StringField Value_Real_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aValue_Real_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaValue_Real_Address = new global::PriteTra.Expression.StepString(aValue_Real_Address);

		/// <summary>
		/// The zip code is a StringField, so any leading zeros stay as written.
		/// </summary>
		public const string aZipCode_Real_Address = "ZipCode_Real_Address";
		public global::PriteTra.Common.Fields.StringField ZipCode_Real_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aZipCode_Real_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaZipCode_Real_Address = new global::PriteTra.Expression.StepString(aZipCode_Real_Address);

		public const string aTerritorySubject_Real_Address = "TerritorySubject_Real_Address";
		public global::PriteTra.Common.Fields.StringField TerritorySubject_Real_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aTerritorySubject_Real_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaTerritorySubject_Real_Address = new global::PriteTra.Expression.StepString(aTerritorySubject_Real_Address);

		/// <summary>
		/// The string is the key into Fields and must match exactly as spelled, so it stays as
		/// TerritorytOther; editing it changes which slot the property reads.
		/// </summary>
		public const string aTerritorytOther_Real_Address = "TerritorytOther_Real_Address";
		public global::PriteTra.Common.Fields.StringField TerritorytOther_Real_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aTerritorytOther_Real_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaTerritorytOther_Real_Address = new global::PriteTra.Expression.StepString(aTerritorytOther_Real_Address);

		public const string aDistrict_Real_Address = "District_Real_Address";
		public global::PriteTra.Common.Fields.StringField District_Real_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDistrict_Real_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDistrict_Real_Address = new global::PriteTra.Expression.StepString(aDistrict_Real_Address);

		/// <summary>
		/// PlaceTypeOther holds free text beside the PlaceType_Real_Address choice field. The two
		/// are separate slots.
		/// </summary>
		public const string aPlaceTypeOther_Real_Address = "PlaceTypeOther_Real_Address";
		public global::PriteTra.Common.Fields.StringField PlaceTypeOther_Real_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPlaceTypeOther_Real_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPlaceTypeOther_Real_Address = new global::PriteTra.Expression.StepString(aPlaceTypeOther_Real_Address);

		public const string aCity_Real_Address = "City_Real_Address";
		public global::PriteTra.Common.Fields.StringField City_Real_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCity_Real_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCity_Real_Address = new global::PriteTra.Expression.StepString(aCity_Real_Address);

		public const string aCityDistrict_Real_Address = "CityDistrict_Real_Address";
		public global::PriteTra.Common.Fields.StringField CityDistrict_Real_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCityDistrict_Real_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCityDistrict_Real_Address = new global::PriteTra.Expression.StepString(aCityDistrict_Real_Address);

		public const string aStreet_Real_Address = "Street_Real_Address";
		public global::PriteTra.Common.Fields.StringField Street_Real_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aStreet_Real_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaStreet_Real_Address = new global::PriteTra.Expression.StepString(aStreet_Real_Address);

		public const string aHouse_Real_Address = "House_Real_Address";
		public global::PriteTra.Common.Fields.StringField House_Real_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aHouse_Real_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaHouse_Real_Address = new global::PriteTra.Expression.StepString(aHouse_Real_Address);

		/// <summary>
		/// Corpus, Building and Appartment are plain strings; the Appartment spelling is part of
		/// the key and must be kept.
		/// </summary>
		public const string aCorpus_Real_Address = "Corpus_Real_Address";
		public global::PriteTra.Common.Fields.StringField Corpus_Real_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCorpus_Real_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCorpus_Real_Address = new global::PriteTra.Expression.StepString(aCorpus_Real_Address);

		public const string aBuilding_Real_Address = "Building_Real_Address";
		public global::PriteTra.Common.Fields.StringField Building_Real_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aBuilding_Real_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaBuilding_Real_Address = new global::PriteTra.Expression.StepString(aBuilding_Real_Address);

		public const string aAppartment_Real_Address = "Appartment_Real_Address";
		public global::PriteTra.Common.Fields.StringField Appartment_Real_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aAppartment_Real_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAppartment_Real_Address = new global::PriteTra.Expression.StepString(aAppartment_Real_Address);

		/// <summary>
		/// The legal-address block that starts here mirrors the real-address block member for
		/// member: Value, ZipCode, TerritorySubject, TerritorytOther, District, PlaceTypeOther,
		/// City, CityDistrict, Street, House, Corpus, Building and Appartment.
		/// </summary>
		public const string aValue_Legal_Address = "Value_Legal_Address";
		public global::PriteTra.Common.Fields.StringField Value_Legal_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aValue_Legal_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaValue_Legal_Address = new global::PriteTra.Expression.StepString(aValue_Legal_Address);

		public const string aZipCode_Legal_Address = "ZipCode_Legal_Address";
		public global::PriteTra.Common.Fields.StringField ZipCode_Legal_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aZipCode_Legal_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaZipCode_Legal_Address = new global::PriteTra.Expression.StepString(aZipCode_Legal_Address);

		public const string aTerritorySubject_Legal_Address = "TerritorySubject_Legal_Address";
		public global::PriteTra.Common.Fields.StringField TerritorySubject_Legal_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aTerritorySubject_Legal_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaTerritorySubject_Legal_Address = new global::PriteTra.Expression.StepString(aTerritorySubject_Legal_Address);

		/// <summary>
		/// This spelling must match its real-address twin and the stored attribute name, like the
		/// constant above.
		/// </summary>
		public const string aTerritorytOther_Legal_Address = "TerritorytOther_Legal_Address";
		public global::PriteTra.Common.Fields.StringField TerritorytOther_Legal_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aTerritorytOther_Legal_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaTerritorytOther_Legal_Address = new global::PriteTra.Expression.StepString(aTerritorytOther_Legal_Address);

		public const string aDistrict_Legal_Address = "District_Legal_Address";
		public global::PriteTra.Common.Fields.StringField District_Legal_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDistrict_Legal_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDistrict_Legal_Address = new global::PriteTra.Expression.StepString(aDistrict_Legal_Address);

		public const string aPlaceTypeOther_Legal_Address = "PlaceTypeOther_Legal_Address";
		public global::PriteTra.Common.Fields.StringField PlaceTypeOther_Legal_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPlaceTypeOther_Legal_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPlaceTypeOther_Legal_Address = new global::PriteTra.Expression.StepString(aPlaceTypeOther_Legal_Address);

		public const string aCity_Legal_Address = "City_Legal_Address";
		public global::PriteTra.Common.Fields.StringField City_Legal_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCity_Legal_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCity_Legal_Address = new global::PriteTra.Expression.StepString(aCity_Legal_Address);

		public const string aCityDistrict_Legal_Address = "CityDistrict_Legal_Address";
		public global::PriteTra.Common.Fields.StringField CityDistrict_Legal_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCityDistrict_Legal_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCityDistrict_Legal_Address = new global::PriteTra.Expression.StepString(aCityDistrict_Legal_Address);

		public const string aStreet_Legal_Address = "Street_Legal_Address";
		public global::PriteTra.Common.Fields.StringField Street_Legal_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aStreet_Legal_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaStreet_Legal_Address = new global::PriteTra.Expression.StepString(aStreet_Legal_Address);

		public const string aHouse_Legal_Address = "House_Legal_Address";
		public global::PriteTra.Common.Fields.StringField House_Legal_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aHouse_Legal_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaHouse_Legal_Address = new global::PriteTra.Expression.StepString(aHouse_Legal_Address);

		public const string aCorpus_Legal_Address = "Corpus_Legal_Address";
		public global::PriteTra.Common.Fields.StringField Corpus_Legal_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCorpus_Legal_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCorpus_Legal_Address = new global::PriteTra.Expression.StepString(aCorpus_Legal_Address);

		public const string aBuilding_Legal_Address = "Building_Legal_Address";
		public global::PriteTra.Common.Fields.StringField Building_Legal_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aBuilding_Legal_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaBuilding_Legal_Address = new global::PriteTra.Expression.StepString(aBuilding_Legal_Address);

		/// <summary>
		/// The last string part of the legal address. Like its real-address twin, its key is
		/// spelled Appartment.
		/// </summary>
		public const string aAppartment_Legal_Address = "Appartment_Legal_Address";
		public global::PriteTra.Common.Fields.StringField Appartment_Legal_Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aAppartment_Legal_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAppartment_Legal_Address = new global::PriteTra.Expression.StepString(aAppartment_Legal_Address);

		/// <summary>
		/// DocTitle and DocIssuer belong with the other Doc* fields.
		/// </summary>
		public const string aDocTitle = "DocTitle";
		public global::PriteTra.Common.Fields.StringField DocTitle
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocTitle]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocTitle = new global::PriteTra.Expression.StepString(aDocTitle);

		public const string aDocIssuer = "DocIssuer";
		public global::PriteTra.Common.Fields.StringField DocIssuer
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocIssuer]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocIssuer = new global::PriteTra.Expression.StepString(aDocIssuer);

		/// <summary>
		/// FloorOfLiving is a StringField rather than an IntField, so it takes text as well as
		/// numbers and is not compared numerically.
		/// </summary>
		public const string aFloorOfLiving = "FloorOfLiving";
		public global::PriteTra.Common.Fields.StringField FloorOfLiving
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aFloorOfLiving]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFloorOfLiving = new global::PriteTra.Expression.StepString(aFloorOfLiving);

		public const string aPrimaryProfession = "PrimaryProfession";
		public global::PriteTra.Common.Fields.StringField PrimaryProfession
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPrimaryProfession]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPrimaryProfession = new global::PriteTra.Expression.StepString(aPrimaryProfession);

		/// <summary>
		/// PrimaryProfessionExperience is also stored as a string, unlike NotWorkYears further
		/// down, which is an IntField.
		/// </summary>
		public const string aPrimaryProfessionExperience = "PrimaryProfessionExperience";
		public global::PriteTra.Common.Fields.StringField PrimaryProfessionExperience
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPrimaryProfessionExperience]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPrimaryProfessionExperience = new global::PriteTra.Expression.StepString(aPrimaryProfessionExperience);

		public const string aCurrentJob = "CurrentJob";
		public global::PriteTra.Common.Fields.StringField CurrentJob
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCurrentJob]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCurrentJob = new global::PriteTra.Expression.StepString(aCurrentJob);

		/// <summary>
		/// The IsValid flags are stored per address block. Nothing in this class computes them from
		/// the address fields.
		/// </summary>
		public const string aIsValid_Real_Address = "IsValid_Real_Address";
		public global::PriteTra.Common.Fields.BoolField IsValid_Real_Address
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aIsValid_Real_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaIsValid_Real_Address = new global::PriteTra.Expression.StepString(aIsValid_Real_Address);

		public const string aIsValid_Legal_Address = "IsValid_Legal_Address";
		public global::PriteTra.Common.Fields.BoolField IsValid_Legal_Address
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aIsValid_Legal_Address]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaIsValid_Legal_Address = new global::PriteTra.Expression.StepString(aIsValid_Legal_Address);

		/// <summary>
		/// HasNoRegAddress is kept apart from HasNoLivingAddress; each flag is independent of the
		/// other and of its address block.
		/// </summary>
		public const string aHasNoRegAddress = "HasNoRegAddress";
		public global::PriteTra.Common.Fields.BoolField HasNoRegAddress
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aHasNoRegAddress]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaHasNoRegAddress = new global::PriteTra.Expression.StepString(aHasNoRegAddress);

		/// <summary>
		/// EmploymentOrientationExists and IsRegisteredInEmploymentService are separate BoolFields
		/// that this class does not link.
		/// </summary>
		public const string aEmploymentOrientationExists = "EmploymentOrientationExists";
		public global::PriteTra.Common.Fields.BoolField EmploymentOrientationExists
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aEmploymentOrientationExists]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEmploymentOrientationExists = new global::PriteTra.Expression.StepString(aEmploymentOrientationExists);

		public const string aIsRegisteredInEmploymentService = "IsRegisteredInEmploymentService";
		public global::PriteTra.Common.Fields.BoolField IsRegisteredInEmploymentService
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aIsRegisteredInEmploymentService]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaIsRegisteredInEmploymentService = new global::PriteTra.Expression.StepString(aIsRegisteredInEmploymentService);

		/// <summary>
		/// AgeYears and AgeMonths are stored integers, not computed from BirthDate here, so they
		/// can disagree with it if only one is updated.
		/// </summary>
		public const string aAgeYears = "AgeYears";
		public global::PriteTra.Common.Fields.IntField AgeYears
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aAgeYears]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAgeYears = new global::PriteTra.Expression.StepString(aAgeYears);

		public const string aAgeMonths = "AgeMonths";
		public global::PriteTra.Common.Fields.IntField AgeMonths
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aAgeMonths]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAgeMonths = new global::PriteTra.Expression.StepString(aAgeMonths);

		/// <summary>
		/// NotWorkYears is an IntField; this class sets no range on it.
		/// </summary>
		public const string aNotWorkYears = "NotWorkYears";
		public global::PriteTra.Common.Fields.IntField NotWorkYears
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aNotWorkYears]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNotWorkYears = new global::PriteTra.Expression.StepString(aNotWorkYears);

		/// <summary>
		/// Country links are p-style members: the getter casts the slot's Value to COUNTRY and the
		/// setter stores its argument. Each address block has its own country.
		/// </summary>
		public const string pCountry_Real_Address = "Country_Real_Address";
		public global::AKUZ.Entities.COUNTRY Country_Real_Address
		{
			get { return (global::AKUZ.Entities.COUNTRY)Fields[pCountry_Real_Address].Value; }
			set { Fields[pCountry_Real_Address].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipCountry_Real_Address = new global::PriteTra.Expression.StepString(pCountry_Real_Address);

		/// <summary>
		/// The legal-address country, the twin of Country_Real_Address; the two slots are set
		/// independently.
		/// </summary>
		public const string pCountry_Legal_Address = "Country_Legal_Address";
		public global::AKUZ.Entities.COUNTRY Country_Legal_Address
		{
			get { return (global::AKUZ.Entities.COUNTRY)Fields[pCountry_Legal_Address].Value; }
			set { Fields[pCountry_Legal_Address].Value = value; }
		}
		/// <summary>
		/// Built from the same constant as the property lookup above, so the name used in
		/// expressions and the Fields key stay identical.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString sipCountry_Legal_Address = new global::PriteTra.Expression.StepString(pCountry_Legal_Address);
		#endregion
	}
}
