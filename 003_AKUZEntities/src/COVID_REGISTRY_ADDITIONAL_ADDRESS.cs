/*
 * Describes one workplace, school or childcare address attached to a COVID-19 registry record, as
 * a data object whose values live in the inherited Fields collection under the string constants at
 * the top. Each typed property is a thin cast over one Fields entry, so every constant must match
 * a field name the object description supplies, or the lookup or cast fails at run time. Instances
 * come from the static GetInstance overloads or from the KernelGetObject overrides, and the
 * StepString statics give ready-made handles on the same names.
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
    /// <summary>Место работы (учёбы, детское учреждение) в регистровой записи регистра COVID-19</summary>
	[Serializable()]
	public class COVID_REGISTRY_ADDITIONAL_ADDRESS : AKUZDataObject
	{
	public const string ObjectDescription = "Место работы (учёбы, детское учреждение) в регистровой записи регистра COVID-19";
	/// <summary>
	/// Names prefixed with a back the scalar fields read through the typed properties below;
	/// renaming one changes which Fields entry both its property and its StepString point to.
	/// </summary>
	public const string aCovidRegistryAdditionalAddressID = "CovidRegistryAdditionalAddressID";
	public const string aplace_name = "place_name";
	public const string aplace_subname = "place_subname";
	public const string aarea_guid = "area_guid";
	public const string astreet_guid = "street_guid";
	public const string ahouse_guid = "house_guid";
	public const string aarea_name = "area_name";
	public const string astreet_name = "street_name";
	public const string ahouse = "house";
	public const string anext_visit_date = "next_visit_date";
	public const string aflat = "flat";
	/// <summary>
	/// Names prefixed with p are object-valued entries, read and written through the field's Value
	/// rather than through a typed field wrapper.
	/// </summary>
	public const string pCovidRegistryReg = "CovidRegistryReg";
	/// <summary>
	/// Full entity name used by both GetInstance overloads; the public constructor passes the same
	/// literal separately, so the two must be changed together.
	/// </summary>
	public const string _Entity = "AKUZ.COVID_REGISTRY_ADDITIONAL_ADDRESS";
	public const string pregion = "region";

	/// <summary>
	/// Takes any entity name rather than the fixed one, which lets KernelGetObject() pass this
	/// object's DataName through unchanged.
	/// </summary>
	protected COVID_REGISTRY_ADDITIONAL_ADDRESS(string DataName) : base(DataName) {
	}

	protected COVID_REGISTRY_ADDITIONAL_ADDRESS(IObjectDescription od, Apartment apartment, object pkValue)
		: base(od, apartment, pkValue)
	{
	}

	/// <summary>
	/// Has the shape .NET serialization uses to rebuild ISerializable objects; it adds no state and
	/// leaves all restoring to the base.
	/// </summary>
	protected COVID_REGISTRY_ADDITIONAL_ADDRESS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
	}

	/// <summary>
	/// Both KernelGetObject overrides let base-class code create instances of this concrete type
	/// instead of the base type; this one passes the description, apartment and primary key
	/// straight through.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new COVID_REGISTRY_ADDITIONAL_ADDRESS(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new COVID_REGISTRY_ADDITIONAL_ADDRESS(this.DataName);
	}

	/// <summary>Место работы (учёбы, детское учреждение) в регистровой записи регистра COVID-19</summary>
	public COVID_REGISTRY_ADDITIONAL_ADDRESS()
		: base("AKUZ.COVID_REGISTRY_ADDITIONAL_ADDRESS") {
	}
	/// <summary>Место работы (учёбы, детское учреждение) в регистровой записи регистра COVID-19</summary>
	public GuidField CovidRegistryAdditionalAddressID
	{
		get
		{
			return (GuidField)Fields[aCovidRegistryAdditionalAddressID];
		}
	}

	/// <summary>Наименование места работы (учебы)</summary>
	public StringField place_name
	{
		get
		{
			return (StringField)Fields[aplace_name];
		}
	}

	/// <summary>Должность (звание или класс)</summary>
	public StringField place_subname
	{
		get
		{
			return (StringField)Fields[aplace_subname];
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

	/// <summary>Дата следующего посещения</summary>
	public DateTimeField next_visit_date
	{
		get
		{
			return (DateTimeField)Fields[anext_visit_date];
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

	/// <summary>
	/// Linked registry record, typed as COVID_REGISTRY_EMERGENCY_NOTICE; the getter casts the
	/// field's Value, so a stored object of another type throws InvalidCastException while an empty
	/// link comes back as null.
	/// </summary>
	public COVID_REGISTRY_EMERGENCY_NOTICE CovidRegistryReg
	{
		get { return (COVID_REGISTRY_EMERGENCY_NOTICE)Fields[pCovidRegistryReg].Value; }
		set { Fields[pCovidRegistryReg].Value = value; }
	}

	/// <summary>
	/// Same pattern for the region reference: reads and writes go straight to the field's Value.
	/// </summary>
	public EHR_RUS_J5PHS5F9RA region
	{
		get { return (EHR_RUS_J5PHS5F9RA)Fields[pregion].Value; }
		set { Fields[pregion].Value = value; }
	}

		/// <summary>
		/// With no apartment, falls back to the inherited static GetInstance keyed by _Entity;
		/// otherwise the given apartment produces the object. Either way the result is cast, so the
		/// entity name must map to this class.
		/// </summary>
		public static COVID_REGISTRY_ADDITIONAL_ADDRESS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_ADDITIONAL_ADDRESS)GetInstance(_Entity, isNew);
			}
			return (COVID_REGISTRY_ADDITIONAL_ADDRESS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Passes the primary key instead of the isNew flag, through the apartment if one is given
		/// and through the inherited static method otherwise.
		/// </summary>
		public static COVID_REGISTRY_ADDITIONAL_ADDRESS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_ADDITIONAL_ADDRESS)GetInstance(_Entity, primaryKey);
			}
			return (COVID_REGISTRY_ADDITIONAL_ADDRESS)apartment.GetInstance(_Entity, primaryKey);
		}

	/// <summary>
	/// One StepString per name constant, created once per type because they are static readonly;
	/// keep this list in step with the constants above.
	/// </summary>
	public static readonly StepString siaCovidRegistryAdditionalAddressID = new StepString(aCovidRegistryAdditionalAddressID);
	public static readonly StepString siaplace_name = new StepString(aplace_name);
	public static readonly StepString siaplace_subname = new StepString(aplace_subname);
	public static readonly StepString siaarea_guid = new StepString(aarea_guid);
	public static readonly StepString siastreet_guid = new StepString(astreet_guid);
	public static readonly StepString siahouse_guid = new StepString(ahouse_guid);
	public static readonly StepString siaarea_name = new StepString(aarea_name);
	public static readonly StepString siastreet_name = new StepString(astreet_name);
	public static readonly StepString siahouse = new StepString(ahouse);
	public static readonly StepString sianext_visit_date = new StepString(anext_visit_date);
	public static readonly StepString siaflat = new StepString(aflat);
	public static readonly StepString sipCovidRegistryReg = new StepString(pCovidRegistryReg);
	public static readonly StepString sipregion = new StepString(pregion);
	}
}
