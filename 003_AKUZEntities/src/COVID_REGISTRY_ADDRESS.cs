/*
 * Holds one patient address in the COVID-19 registry, with district, street and house given both
 * as GUIDs and as text, and addr_type telling a registration address from a residence address.
 * Values live in the inherited Fields collection and each property casts the entry named by its
 * constant, so the constants, the StepString statics and the field names in the object description
 * must agree. Objects are obtained through the GetInstance overloads, which route through an
 * Apartment when one is passed.
 */
using System;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using EHR.Entities;
using OBSC.Entities;
using FIAS.Entities;
using STOR.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>Адрес пациента в регистре COVID-19</summary>
	[Serializable()]
	public class COVID_REGISTRY_ADDRESS : AKUZDataObject
	{
	public const string ObjectDescription = "Адрес пациента в регистре COVID-19";
	public const string aCovidRegistryAddressID = "CovidRegistryAddressID";
	public const string _Entity = "AKUZ.COVID_REGISTRY_ADDRESS";
	public const string aarea_guid = "area_guid";
	public const string astreet_guid = "street_guid";
	public const string ahouse_guid = "house_guid";
	public const string aarea_name = "area_name";
	public const string astreet_name = "street_name";
	public const string ahouse = "house";
	public const string aflat = "flat";
	public const string aflat_type = "flat_type";
	/// <summary>
	/// The ch prefix marks the ChoiceField entry whose codes are listed in _addr_type.
	/// </summary>
	public const string chaddr_type = "addr_type";
	/// <summary>
	/// Object-valued link to the owning COVID_REGISTRY_PERSON; unlike the scalar fields it is
	/// exposed as the object itself, with a setter.
	/// </summary>
	public const string pCovidRegistryPerson = "CovidRegistryPerson";
	public const string pregion = "region";

		/// <summary>
		/// Codes for addr_type: 0 is the registration address and 1 the residence address, per the
		/// trailing labels; compare against these instead of bare numbers.
		/// </summary>
		public static class _addr_type
		{
			public const Int32 _0 = 0; // 'Регистрации'
			public const Int32 _1 = 1; // 'Проживания'
		}

	protected COVID_REGISTRY_ADDRESS(string DataName) : base(DataName) {
	}

	protected COVID_REGISTRY_ADDRESS(IObjectDescription od, Apartment apartment, object pkValue)
		: base(od, apartment, pkValue)
	{
	}

	/// <summary>
	/// Serialization constructor that adds no state and forwards everything to the base.
	/// </summary>
	protected COVID_REGISTRY_ADDRESS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
	}

	/// <summary>
	/// Creates this concrete type for base-class code that needs a new object from a description,
	/// apartment and primary key.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new COVID_REGISTRY_ADDRESS(od, apartment, pkValue);
	}

	/// <summary>
	/// Creates a new instance carrying this object's DataName through the protected name-taking
	/// constructor.
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		return new COVID_REGISTRY_ADDRESS(this.DataName);
	}

	/// <summary>Адрес пациента в регистре COVID-19</summary>
	public COVID_REGISTRY_ADDRESS()
		: base("AKUZ.COVID_REGISTRY_ADDRESS") {
	}
	/// <summary>Адрес пациента в регистре COVID-19</summary>
	public GuidField CovidRegistryAddressID
	{
		get
		{
			return (GuidField)Fields[aCovidRegistryAddressID];
		}
	}

	/// <summary>Код района</summary>
	public GuidField area_guid
	{
		get
		{
			return (GuidField)Fields[aarea_guid];
		}
	}

	/// <summary>Код улицы</summary>
	public GuidField street_guid
	{
		get
		{
			return (GuidField)Fields[astreet_guid];
		}
	}

	/// <summary>Код дома</summary>
	public GuidField house_guid
	{
		get
		{
			return (GuidField)Fields[ahouse_guid];
		}
	}

	/// <summary>Район</summary>
	public StringField area_name
	{
		get
		{
			return (StringField)Fields[aarea_name];
		}
	}

	/// <summary>Улица</summary>
	public StringField street_name
	{
		get
		{
			return (StringField)Fields[astreet_name];
		}
	}

	/// <summary>Дом</summary>
	public StringField house
	{
		get
		{
			return (StringField)Fields[ahouse];
		}
	}

	/// <summary>Квартира</summary>
	public StringField flat
	{
		get
		{
			return (StringField)Fields[aflat];
		}
	}

	/// <summary>Тип квартиры</summary>
	public IntField flat_type
	{
		// flat_type is a plain IntField with no code table here, unlike addr_type.
		get
		{
			return (IntField)Fields[aflat_type];
		}
	}

	/// <summary>Тип адреса</summary>
	public ChoiceField addr_type
	{
		get
		{
			return (ChoiceField)Fields[chaddr_type];
		}
	}

	/// <summary>Регистровая запись</summary>
	public COVID_REGISTRY_PERSON CovidRegistryPerson
	{
		// The getter casts the field's Value; an empty link comes back as null and a link of
		// another type throws.
		get { return (COVID_REGISTRY_PERSON)Fields[pCovidRegistryPerson].Value; }
		set { Fields[pCovidRegistryPerson].Value = value; }
	}

	public EHR_RUS_J5PHS5F9RA region
	{
		get { return (EHR_RUS_J5PHS5F9RA)Fields[pregion].Value; }
		set { Fields[pregion].Value = value; }
	}

		/// <summary>
		/// Without an apartment the inherited static GetInstance builds the object from _Entity;
		/// with one, the apartment does, and the cast requires that the entity name resolves to
		/// COVID_REGISTRY_ADDRESS.
		/// </summary>
		public static COVID_REGISTRY_ADDRESS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_ADDRESS)GetInstance(_Entity, isNew);
			}
			return (COVID_REGISTRY_ADDRESS)apartment.GetInstance(_Entity, isNew);
		}

		public static COVID_REGISTRY_ADDRESS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_ADDRESS)GetInstance(_Entity, primaryKey);
			}
			return (COVID_REGISTRY_ADDRESS)apartment.GetInstance(_Entity, primaryKey);
		}

	/// <summary>
	/// Static StepString copies of the name constants, built once; each must mirror a constant
	/// above.
	/// </summary>
	public static readonly StepString siaCovidRegistryAddressID = new StepString(aCovidRegistryAddressID);
	public static readonly StepString siaarea_guid = new StepString(aarea_guid);
	public static readonly StepString siastreet_guid = new StepString(astreet_guid);
	public static readonly StepString siahouse_guid = new StepString(ahouse_guid);
	public static readonly StepString siaarea_name = new StepString(aarea_name);
	public static readonly StepString siastreet_name = new StepString(astreet_name);
	public static readonly StepString siahouse = new StepString(ahouse);
	public static readonly StepString siaflat = new StepString(aflat);
	public static readonly StepString siaflat_type = new StepString(aflat_type);
	public static readonly StepString sichaddr_type = new StepString(chaddr_type);
	public static readonly StepString sipCovidRegistryPerson = new StepString(pCovidRegistryPerson);
	public static readonly StepString sipregion = new StepString(pregion);
	}
}
