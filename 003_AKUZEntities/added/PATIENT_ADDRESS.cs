/*
 * Holds a patient's address: house, block, flat and ZIP text, links to city, street, district and
 * political district, two GUID fields, a Location choice and a free-text fallback.
 * CalculateAttribute fills two attributes, Address and cShortAddress. Address is built by
 * ADDRESS.BuildAddress from the ZIP code, city, street, house, block and flat. cShortAddress is
 * assembled from the city and street types and names and the house. DisplayName shows Address and
 * falls back to the free text. GetAdressPC lists the paths to fetch so an address and the names of
 * its links load together.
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
	public partial class PATIENT_ADDRESS : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// aAddress has no typed property below: DisplayName reads it straight from Fields and
		/// CalculateAttribute fills it.
		/// </summary>
		public const string aCityAddress = "CityAddress";
		public const string aAddressID = "AddressID";
		public const string aFIASUpdateDate = "FIASUpdateDate";
		public const string aAddress = "Address";
		public const string aFreeAddressString = "FreeAddressString";
		public const string aHouse = "House";
		public const string pStreet = "Street";
		public const string pDistrict = "District";
		public const string pCity = "City";
		public const string aBlock = "Block";
		public const string aFlat = "Flat";
		public const string aAOGUID = "AOGUID";
		/// <summary>
		/// The codes of this choice are the constants of PATIENT_ADDRESS._Location, 0 and 1.
		/// </summary>
		public const string chLocation = "Location";
		public const string aHouseGUID = "HouseGUID";
		public const string aZIPCode = "ZIPCode";
		public const string aAddressFederalService = "AddressFederalService";
		public const string pPoliticalDistrict = "PoliticalDistrict";
		/// <summary>Calculated: the short form "г. Town, ул. Main, д. 5" (town, street and house, as ADDRESS gives it).</summary>
		public const string acShortAddress = "cShortAddress";
		#endregion

		#region Object description
		public const string ObjectDescription = "Свойство для навигации \"Как указано в TDL\". Описание навигации: Как указано в TDL";
		public const string _Entity = "AKUZ.PATIENT_ADDRESS";
		#endregion

		#region Constructors
		public PATIENT_ADDRESS() : base(_Entity)
		{
		}

		protected PATIENT_ADDRESS(string DataName) : base(DataName)
		{
		}

		protected PATIENT_ADDRESS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENT_ADDRESS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PATIENT_ADDRESS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_ADDRESS(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// CityAddress has a property and a StepString but takes part in neither GetAdressPC nor
		/// the calculations.
		/// </summary>
		public StringField CityAddress
		{
			get { return (StringField)Fields[aCityAddress]; }
		}
		public GuidField AddressID
		{
			get { return (GuidField)Fields[aAddressID]; }
		}

		/// <summary>
		/// When the address was last checked against the GAR/FIAS register (GarFiasUpdateHolder picks the addresses
		/// without it).
		/// </summary>
		public DateTimeField FIASUpdateDate
		{
			get { return (DateTimeField)Fields[aFIASUpdateDate]; }
		}

		public StringField FreeAddressString
		{
			get { return (StringField)Fields[aFreeAddressString]; }
		}

		public StringField House
		{
			get { return (StringField)Fields[aHouse]; }
		}

		/// <summary>
		/// The street link supplies its name and type to cShortAddress and the object itself to
		/// ADDRESS.BuildAddress.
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

		/// <summary>
		/// The city link supplies its type and name to cShortAddress, its region's name to
		/// GetAdressPC, and the object itself to BuildAddress.
		/// </summary>
		public CITY City
		{
			get { return (CITY)Fields[pCity].Value; }
			set { Fields[pCity].Value = value; }
		}

		public StringField Block
		{
			get { return (StringField)Fields[aBlock]; }
		}

		public StringField Flat
		{
			get { return (StringField)Fields[aFlat]; }
		}

		public GuidField AOGUID
		{
			get { return (GuidField)Fields[aAOGUID]; }
		}

		/// <summary>
		/// Returns the choice field itself; its codes are those in _Location.
		/// </summary>
		public ChoiceField Location
		{
			get { return (ChoiceField)Fields[chLocation]; }
		}

		public GuidField HouseGUID
		{
			get { return (GuidField)Fields[aHouseGUID]; }
		}

		public StringField ZIPCode
		{
			get { return (StringField)Fields[aZIPCode]; }
		}

		public StringField AddressFederalService
		{
			get { return (StringField)Fields[aAddressFederalService]; }
		}

		/// <summary>
		/// PoliticalDistrict, like District, is fetched by GetAdressPC but used by neither
		/// calculated attribute.
		/// </summary>
		public POLITICAL_DISTRICT PoliticalDistrict
		{
			get { return (POLITICAL_DISTRICT)Fields[pPoliticalDistrict].Value; }
			set { Fields[pPoliticalDistrict].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment selects the global BaseObject lookup, otherwise the apartment's; the
		/// result is cast to PATIENT_ADDRESS.
		/// </summary>
		public static PATIENT_ADDRESS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PATIENT_ADDRESS)BaseObject.GetInstance(_Entity, isNew) : (PATIENT_ADDRESS)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENT_ADDRESS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PATIENT_ADDRESS)BaseObject.GetInstance(_Entity, primaryKey) : (PATIENT_ADDRESS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		// The key is AddressID, not the conventional PatientAddressID.
		[ObjectPropertyKey]
		public static readonly StepString siaAddressID = new StepString(aAddressID);
		/// <summary>
		/// GetAdressPC does not add the steps for the FIAS date, Address, CityAddress and
		/// ShortAddress.
		/// </summary>
		public static readonly StepString siaFIASUpdateDate = new StepString(aFIASUpdateDate);
		public static readonly StepString siaAddress = new StepString(aAddress);
		public static readonly StepString siaFreeAddressString = new StepString(aFreeAddressString);
		public static readonly StepString siaHouse = new StepString(aHouse);
		public static readonly StepString sipStreet = new StepString(pStreet);
		public static readonly StepString sipDistrict = new StepString(pDistrict);
		public static readonly StepString sipCity = new StepString(pCity);
		public static readonly StepString siaBlock = new StepString(aBlock);
		public static readonly StepString siaFlat = new StepString(aFlat);
		public static readonly StepString siaAOGUID = new StepString(aAOGUID);
		public static readonly StepString sichLocation = new StepString(chLocation);
		public static readonly StepString siaHouseGUID = new StepString(aHouseGUID);
		public static readonly StepString siaZIPCode = new StepString(aZIPCode);
		public static readonly StepString siaAddressFederalService = new StepString(aAddressFederalService);
		public static readonly StepString sipPoliticalDistrict = new StepString(pPoliticalDistrict);
		public static readonly StepString siaCityAddress = new StepString(aCityAddress);
		public static readonly StepString siaShortAddress = new StepString(acShortAddress);
		#endregion

		/// <summary>
		/// Paths for loading an address in one fetch, as ORG_ADDRESS.GetAdressPC: the own fields, the city name and
		/// its region name, the street name and type, the district links, Location and both GUIDs.
		/// </summary>
		public static PathsCollection GetAdressPC()
		{
			// Each Add appends one path: a bare step requests an own attribute or a link, and a
			// multi-step Path follows links to a field of the linked object.
			PathsCollection pc = new PathsCollection();

			pc.Add(siaHouse);
			pc.Add(siaBlock);
			pc.Add(siaFlat);
			pc.Add(siaZIPCode);
			pc.Add(siaFreeAddressString);

			// The second Path takes two link steps, City and then Region, before reaching the
			// region's name.
			pc.Add(new Path(sipCity, CITY.siaName));
			pc.Add(new Path(sipCity, CITY.sipRegion, REGION.siaName));
			// The street's name and type are requested, but the city's type, which cShortAddress
			// reads, is not among these paths.
			pc.Add(new Path(sipStreet, STREET.siaName));
			pc.Add(new Path(sipStreet, STREET.siaStreetType));

			// The district links are added as bare steps, so only the links are requested, not the
			// districts' names.
			pc.Add(sipPoliticalDistrict);
			pc.Add(sipDistrict);
			pc.Add(sichLocation);
			pc.Add(siaAOGUID);
			pc.Add(siaHouseGUID);

			return pc;
		}

		/// <summary>
		/// An address is shown by its text (Address, else the free text), as the card searches' «Адрес» show it; one with
		/// neither (the card stores an empty one when none is typed) is shown empty, not by the entity's caption and key.
		/// </summary>
		public override string DisplayName
		{
			get
			{
				// The as cast yields null for a missing or non-text value, and IsNullOrEmpty then
				// treats that like an empty address.
				var address = Fields[aAddress].Value as string;
				// For example, Address "" with free text "Main 5" gives "Main 5", and a non-empty
				// Address wins even when free text is set. With both null the result is "", never
				// null.
				return string.IsNullOrEmpty(address) ? FreeAddressString.Value ?? string.Empty : address;
			}
		}

		#region Calculated attributes
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// This dispatches on the requested field's attribute name: only acShortAddress and
			// aAddress are handled here, and every other name goes to the base.
			switch (of.Description.Name)
			{
				case acShortAddress:
					// The separators are appended whatever each part holds, so the result keeps
					// the shape "type. name, type. name, д. house" even when a part is empty.
					var builder = new System.Text.StringBuilder();
					builder.Append(GetAttributeAsString(new Path(sipCity, CITY.siaCityType)));
					builder.Append(". ");
					builder.Append(GetAttributeAsString(new Path(sipCity, CITY.siaName)));
					builder.Append(", ");
					builder.Append(GetAttributeAsString(new Path(sipStreet, STREET.siaStreetType)));
					builder.Append(". ");
					builder.Append(GetAttributeAsString(new Path(sipStreet, STREET.siaName)));
					builder.Append(", д. ");
					// Path(siaHouse) reads the own House attribute through the same mechanism as
					// the linked parts.
					builder.Append(GetAttributeAsString(new Path(siaHouse)));
					of.Value = builder.ToString();
					break;
				case aAddress:
					// BuildAddress receives the city and street objects themselves and the text
					// values of the other parts; district, political district and Location play no
					// part.
					of.Value = ADDRESS.BuildAddress(ZIPCode.Value, City, Street, House.Value, Block.Value, Flat.Value);
					break;
				default:
					// Passing other names on keeps any calculations the base defines working for
					// this type.
					base.CalculateAttribute(of, step);
					break;
			}
		}
		#endregion
	}
}
