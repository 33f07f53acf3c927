/*
 * Entity class for a patient's medical insurance entry in the COVID-19 registry. It holds a GUID
 * field, the policy series and number, and references to a COVID_REGISTRY_PERSON, an
 * EHR_RUS_F0VQ1LMPM7 and an EHR_RUS_MDN366 object. Scalar columns are exposed as the field objects
 * themselves. References are exposed through the Value of their field, cast to the target entity
 * type. Instances come from the two GetInstance overloads, which pass _Entity to BaseObject or to
 * a supplied Apartment, and the KernelGetObject overrides keep framework-created copies typed as
 * COVID_REGISTRY_INSURANCE.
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
	/// Медицинское страхование пациента в регистре COVID-19
	/// </summary>
	[Serializable]
	public class COVID_REGISTRY_INSURANCE: AKUZDataObject
	{
		#region .ctors
		#region public
		/// <summary>
		/// Every object made this way carries the entity name _Entity, the same name GetInstance
		/// passes to the framework.
		/// </summary>
		public COVID_REGISTRY_INSURANCE(): 
			base(_Entity)
		{
		}
		#endregion
		#region protected
		/// <summary>
		/// Lets KernelGetObject() create another object under this object's DataName instead of the
		/// fixed _Entity.
		/// </summary>
		protected COVID_REGISTRY_INSURANCE(string DataName): 
			base(DataName)
		{
		}
		
		protected COVID_REGISTRY_INSURANCE(IObjectDescription od, Apartment apartment, object pkValue): 
			base(od, apartment, pkValue)
		{
		}
		
		protected COVID_REGISTRY_INSURANCE(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{}
		#endregion
		#endregion
		#region Object interface implementation (with typecast)
		/// <summary>
		/// Returns a new COVID_REGISTRY_INSURANCE rather than a base object, so callers of this
		/// framework hook receive the concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COVID_REGISTRY_INSURANCE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_INSURANCE(DataName);
		}
		#endregion

		#region properties
		#region Fields
		#region CovidRegistryInsuranceID
		/// <summary>
		/// Getter only: it returns the field object itself, and its value is read or changed on
		/// that object, not through this property.
		/// </summary>
		public GuidField CovidRegistryInsuranceID
		{
			get { return (GuidField) Fields[aCovidRegistryInsuranceID]; }
		}

		#endregion
		#region policy_series
		public StringField policy_series
		{
			get { return (StringField) Fields[apolicy_series]; }
		}

		#endregion
		#region policy_number
		public StringField policy_number
		{
			get { return (StringField) Fields[apolicy_number]; }
		}

		#endregion
		#region CovidRegistryPerson
		public COVID_REGISTRY_PERSON CovidRegistryPerson
		{
			// The Value is cast to COVID_REGISTRY_PERSON; null passes through unchanged, while a
			// value of another type throws InvalidCastException. Assigning stores the object back
			// into the same field.
			get { return (COVID_REGISTRY_PERSON) Fields[pCovidRegistryPerson].Value;}
			set { Fields[pCovidRegistryPerson].Value = value; }
		}
		#endregion
		#region policy_type
		public EHR_RUS_F0VQ1LMPM7 policy_type
		{
			// Same pattern as CovidRegistryPerson: the getter casts the stored Value, the setter
			// replaces it.
			get { return (EHR_RUS_F0VQ1LMPM7) Fields[ppolicy_type].Value;}
			set { Fields[ppolicy_type].Value = value; }
		}
		#endregion
		#region ins_org
		public EHR_RUS_MDN366 ins_org
		{
			get { return (EHR_RUS_MDN366) Fields[pins_org].Value;}
			set { Fields[pins_org].Value = value; }
		}
		#endregion
		#endregion
		#endregion
		#region methods


		/// <summary>
		/// isNew is passed through untouched; only the presence of an apartment decides which
		/// GetInstance is called.
		/// </summary>
		public static COVID_REGISTRY_INSURANCE GetInstance (bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (COVID_REGISTRY_INSURANCE) BaseObject.GetInstance(_Entity, isNew);
			return (COVID_REGISTRY_INSURANCE) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up an existing object by primary key. With apartment null the static BaseObject
		/// lookup is used, otherwise the apartment's own.
		/// </summary>
		public static COVID_REGISTRY_INSURANCE GetInstance (Object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (COVID_REGISTRY_INSURANCE) BaseObject.GetInstance(_Entity, primaryKey);
			return (COVID_REGISTRY_INSURANCE) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region constants
		/// <summary>
		/// These strings are the keys of the Fields collection. Each must match the literal in the
		/// StepString of the same field below, because the two are written independently.
		/// </summary>
		public const string aCovidRegistryInsuranceID = "CovidRegistryInsuranceID";
		public const string apolicy_series = "policy_series";
		public const string apolicy_number = "policy_number";
		public const string pCovidRegistryPerson = "CovidRegistryPerson";
		public const string ppolicy_type = "policy_type";
		public const string pins_org = "ins_org";
		/// <summary>
		/// Holds the same text as the class summary.
		/// </summary>
		public const string ObjectDescription = "Медицинское страхование пациента в регистре COVID-19";
		public const string _Entity = "AKUZ.COVID_REGISTRY_INSURANCE";
		#endregion
		#region FieldExps
		public static readonly StepString siaCovidRegistryInsuranceID = new StepString("CovidRegistryInsuranceID");
		public static readonly StepString siapolicy_series = new StepString("policy_series");
		public static readonly StepString siapolicy_number = new StepString("policy_number");
		public static readonly StepString sipCovidRegistryPerson = new StepString("CovidRegistryPerson");
		public static readonly StepString sippolicy_type = new StepString("policy_type");
		public static readonly StepString sipins_org = new StepString("ins_org");
		#endregion


	}
}

#pragma warning restore 1591
