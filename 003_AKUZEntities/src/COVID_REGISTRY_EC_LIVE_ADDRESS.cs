/*
 * Defines an address record attached to a COVID_REGISTRY_REG_EPIDCONTACT. It holds a GuidField
 * identifier, GUID and name pairs for area and street, a house GUID and house string, a flat
 * string, and a reference to an EHR.Entities.EHR_RUS_J5PHS5F9RA record under the region key.
 * Values are read and written through the inherited Fields collection by the string key constants,
 * and the StepString fields name the same attributes for expression paths. Apart from its
 * identifier and entity name, the keys and code are the same as in COVID_REGISTRY_EC_REG_ADDRESS.
 * Instances come from the GetInstance overloads or from the KernelGetObject overrides.
 */
#pragma warning disable 1591

using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
	/// <summary>
	/// Фактический адрес проживания контактного лица в регистрационной информации пациента регистра COVID-19
	/// </summary>
	[Serializable]
	public class COVID_REGISTRY_EC_LIVE_ADDRESS : AKUZDataObject
	{
		#region Константы

		/// <summary>
		/// Each key has the same text as its StepString below, so a rename must change both.
		/// </summary>
		public const string aCovidRegistryEcLiveAddressID = "CovidRegistryEcLiveAddressID";
		public const string aarea_guid = "area_guid";
		public const string astreet_guid = "street_guid";
		public const string ahouse_guid = "house_guid";
		public const string aarea_name = "area_name";
		public const string astreet_name = "street_name";
		public const string ahouse = "house";
		public const string aflat = "flat";
		public const string pCovidRegistryRegEpidcontact = "CovidRegistryRegEpidcontact";
		public const string pregion = "region";

		public const string ObjectDescription = "Фактический адрес проживания контактного лица в регистрационной информации пациента регистра COVID-19";
		public const string _Entity = "AKUZ.COVID_REGISTRY_EC_LIVE_ADDRESS";
		#endregion Константы

		#region Шаги выражений

		public static readonly StepString siaCovidRegistryEcLiveAddressID = new StepString("CovidRegistryEcLiveAddressID");
		public static readonly StepString siaarea_guid = new StepString("area_guid");
		public static readonly StepString siastreet_guid = new StepString("street_guid");
		public static readonly StepString siahouse_guid = new StepString("house_guid");
		public static readonly StepString siaarea_name = new StepString("area_name");
		public static readonly StepString siastreet_name = new StepString("street_name");
		public static readonly StepString siahouse = new StepString("house");
		public static readonly StepString siaflat = new StepString("flat");
		public static readonly StepString sipCovidRegistryRegEpidcontact = new StepString("CovidRegistryRegEpidcontact");
		public static readonly StepString sipregion = new StepString("region");
		#endregion Шаги выражений

		#region Конструкторы

		public COVID_REGISTRY_EC_LIVE_ADDRESS()
			: base(_Entity)
		{
		}

		protected COVID_REGISTRY_EC_LIVE_ADDRESS(string DataName)
			: base(DataName)
		{
		}

		protected COVID_REGISTRY_EC_LIVE_ADDRESS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected COVID_REGISTRY_EC_LIVE_ADDRESS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Overrides the base factory hook and returns an instance of this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COVID_REGISTRY_EC_LIVE_ADDRESS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_EC_LIVE_ADDRESS(DataName);
		}

		#endregion Конструкторы

		#region Свойства

		public GuidField CovidRegistryEcLiveAddressID => (GuidField)Fields[aCovidRegistryEcLiveAddressID];

		/// <summary>
		/// Each GUID here has a matching name field below: area_guid with area_name, street_guid
		/// with street_name, and house_guid with house. The class stores both independently and
		/// keeps nothing consistent between them.
		/// </summary>
		public GuidField area_guid => (GuidField)Fields[aarea_guid];

		public GuidField street_guid => (GuidField)Fields[astreet_guid];

		public GuidField house_guid => (GuidField)Fields[ahouse_guid];

		public StringField area_name => (StringField)Fields[aarea_name];

		public StringField street_name => (StringField)Fields[astreet_name];

		public StringField house => (StringField)Fields[ahouse];

		/// <summary>
		/// The flat number is a free StringField with no GUID counterpart.
		/// </summary>
		public StringField flat => (StringField)Fields[aflat];

		/// <summary>
		/// Reads the owning contact from the field's Value and casts it; a null Value gives null.
		/// </summary>
		public COVID_REGISTRY_REG_EPIDCONTACT CovidRegistryRegEpidcontact
		{
			get { return (COVID_REGISTRY_REG_EPIDCONTACT)Fields[pCovidRegistryRegEpidcontact].Value; }
			set { Fields[pCovidRegistryRegEpidcontact].Value = value; }
		}

		/// <summary>
		/// Reads the region reference from the field's Value and casts it: a null Value gives null,
		/// and any other type throws InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_J5PHS5F9RA region
		{
			get { return (EHR.Entities.EHR_RUS_J5PHS5F9RA)Fields[pregion].Value; }
			set { Fields[pregion].Value = value; }
		}

		#endregion Свойства

		#region Методы

		/// <summary>
		/// Uses BaseObject.GetInstance when apartment is null and the apartment's GetInstance
		/// otherwise. isNew defaults to true.
		/// </summary>
		public static COVID_REGISTRY_EC_LIVE_ADDRESS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_EC_LIVE_ADDRESS)BaseObject.GetInstance(_Entity, isNew);
			}

			return (COVID_REGISTRY_EC_LIVE_ADDRESS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up by primary key with the same routing, and the cast throws if the returned
		/// object is of another class.
		/// </summary>
		public static COVID_REGISTRY_EC_LIVE_ADDRESS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_EC_LIVE_ADDRESS)BaseObject.GetInstance(_Entity, primaryKey);
			}

			return (COVID_REGISTRY_EC_LIVE_ADDRESS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Методы
	}
}
