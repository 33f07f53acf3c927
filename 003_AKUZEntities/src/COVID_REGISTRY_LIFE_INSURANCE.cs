/*
 * Entity class for a patient's life insurance entry in the COVID-19 registry. It stores a GUID
 * field, an insurance number, an insurer name as plain text, a begin and an end date, and a
 * reference to a COVID_REGISTRY_PERSON. Each scalar property returns the typed field object from
 * Fields. The person reference is unwrapped from its field's Value and cast. Objects are created
 * or loaded through GetInstance with the entity name _Entity, either globally through BaseObject
 * or inside a given Apartment, and the KernelGetObject overrides return this concrete class to the
 * framework.
 */
#pragma warning disable 1591
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// Страхование жизни пациента в регистре COVID-19
	/// </summary>
	[Serializable]
	public class COVID_REGISTRY_LIFE_INSURANCE: AKUZDataObject
	{
		#region .ctors
		#region public
		/// <summary>
		/// Uses the fixed entity name _Entity; the protected constructors below accept a name or
		/// description from the caller.
		/// </summary>
		public COVID_REGISTRY_LIFE_INSURANCE(): 
			base(_Entity)
		{
		}
		#endregion
		#region protected
		protected COVID_REGISTRY_LIFE_INSURANCE(string DataName): 
			base(DataName)
		{
		}
		
		protected COVID_REGISTRY_LIFE_INSURANCE(IObjectDescription od, Apartment apartment, object pkValue): 
			base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Standard deserialization constructor; it forwards the serialized data to the base
		/// unchanged.
		/// </summary>
		protected COVID_REGISTRY_LIFE_INSURANCE(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{}
		#endregion
		#endregion
		#region Object interface implementation (with typecast)
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Gives the framework a COVID_REGISTRY_LIFE_INSURANCE for the requested description,
			// apartment and key value, instead of a base-typed object.
			return new COVID_REGISTRY_LIFE_INSURANCE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_LIFE_INSURANCE(DataName);
		}
		#endregion

		#region properties
		#region Fields
		#region CovidRegistryLifeInsuranceID
		public GuidField CovidRegistryLifeInsuranceID
		{
			get { return (GuidField) Fields[aCovidRegistryLifeInsuranceID]; }
		}

		#endregion
		#region insurance_number
		public StringField insurance_number
		{
			get { return (StringField) Fields[ainsurance_number]; }
		}

		#endregion
		#region insurer
		/// <summary>
		/// The insurer is a free StringField, unlike the insurance entity, which points to a
		/// referenced object for the insurer.
		/// </summary>
		public StringField insurer
		{
			get { return (StringField) Fields[ainsurer]; }
		}

		#endregion
		#region date_begin
		/// <summary>
		/// Returned as the DateTimeField object keyed by adate_begin; callers read or set the date
		/// on that field object.
		/// </summary>
		public DateTimeField date_begin
		{
			get { return (DateTimeField) Fields[adate_begin]; }
		}

		#endregion
		#region date_end
		/// <summary>
		/// Nothing in this class checks date_end against date_begin; both are stored as separate
		/// fields.
		/// </summary>
		public DateTimeField date_end
		{
			get { return (DateTimeField) Fields[adate_end]; }
		}

		#endregion
		#region CovidRegistryPerson
		public COVID_REGISTRY_PERSON CovidRegistryPerson
		{
			// Casts the stored Value to COVID_REGISTRY_PERSON; null yields null, and any other
			// type throws InvalidCastException.
			get { return (COVID_REGISTRY_PERSON) Fields[pCovidRegistryPerson].Value;}
			set { Fields[pCovidRegistryPerson].Value = value; }
		}
		#endregion
		#endregion
		#endregion
		#region methods


		public static COVID_REGISTRY_LIFE_INSURANCE GetInstance (bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (COVID_REGISTRY_LIFE_INSURANCE) BaseObject.GetInstance(_Entity, isNew);
			return (COVID_REGISTRY_LIFE_INSURANCE) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, choosing BaseObject or the given apartment by whether apartment is
		/// null, and casts the result to this class.
		/// </summary>
		public static COVID_REGISTRY_LIFE_INSURANCE GetInstance (Object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (COVID_REGISTRY_LIFE_INSURANCE) BaseObject.GetInstance(_Entity, primaryKey);
			return (COVID_REGISTRY_LIFE_INSURANCE) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region constants
		/// <summary>
		/// Keys for the Fields indexer. The StepString fields below repeat the same literals rather
		/// than reusing these constants, so both must be kept in step.
		/// </summary>
		public const string aCovidRegistryLifeInsuranceID = "CovidRegistryLifeInsuranceID";
		public const string ainsurance_number = "insurance_number";
		public const string ainsurer = "insurer";
		public const string adate_begin = "date_begin";
		public const string adate_end = "date_end";
		public const string pCovidRegistryPerson = "CovidRegistryPerson";
		public const string ObjectDescription = "Страхование жизни пациента в регистре COVID-19";
		public const string _Entity = "AKUZ.COVID_REGISTRY_LIFE_INSURANCE";
		#endregion
		#region FieldExps

		/// <summary>
		/// One StepString per field, each built from the field's name.
		/// </summary>
		public static readonly StepString siaCovidRegistryLifeInsuranceID = new StepString("CovidRegistryLifeInsuranceID");
		public static readonly StepString siainsurance_number = new StepString("insurance_number");
		public static readonly StepString siainsurer = new StepString("insurer");
		public static readonly StepString siadate_begin = new StepString("date_begin");
		public static readonly StepString siadate_end = new StepString("date_end");
		public static readonly StepString sipCovidRegistryPerson = new StepString("CovidRegistryPerson");
		#endregion


	}
}

#pragma warning restore 1591
