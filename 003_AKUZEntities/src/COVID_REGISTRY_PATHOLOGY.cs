/*
 * Entity class for a comorbid disease entry attached to a COVID-19 registry record. It holds a
 * GUID field, an MKBCode string, and a reference to the owning COVID_REGISTRY_REG. Scalar columns
 * are returned as their typed field objects. The registry-record reference goes through the
 * field's Value with a cast. GetInstance creates or loads objects by passing _Entity to BaseObject
 * or to a supplied Apartment, and the KernelGetObject overrides make framework-created objects
 * come back as COVID_REGISTRY_PATHOLOGY.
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
	/// Сопутствующее заболевание в регистровой записи регистра COVID-19
	/// </summary>
	[Serializable]
	public class COVID_REGISTRY_PATHOLOGY: AKUZDataObject
	{
		#region .ctors
		#region public
		/// <summary>
		/// Creates an object bound to the fixed entity name _Entity.
		/// </summary>
		public COVID_REGISTRY_PATHOLOGY(): 
			base(_Entity)
		{
		}
		#endregion
		#region protected
		protected COVID_REGISTRY_PATHOLOGY(string DataName): 
			base(DataName)
		{
		}
		
		/// <summary>
		/// Called from KernelGetObject with a description, apartment and key value.
		/// </summary>
		protected COVID_REGISTRY_PATHOLOGY(IObjectDescription od, Apartment apartment, object pkValue): 
			base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Standard deserialization constructor that defers to the base.
		/// </summary>
		protected COVID_REGISTRY_PATHOLOGY(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{}
		#endregion
		#endregion
		#region Object interface implementation (with typecast)
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Ensures the framework receives this concrete class rather than a base-typed object.
			return new COVID_REGISTRY_PATHOLOGY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_PATHOLOGY(DataName);
		}
		#endregion

		#region properties
		#region Fields
		#region CovidRegistryPathologyID
		public GuidField CovidRegistryPathologyID
		{
			get { return (GuidField) Fields[aCovidRegistryPathologyID]; }
		}

		#endregion
		#region MKBCode
		/// <summary>
		/// The code is kept as a StringField; nothing here validates its format.
		/// </summary>
		public StringField MKBCode
		{
			get { return (StringField) Fields[aMKBCode]; }
		}

		#endregion
		#region CovidRegistryReg
		public COVID_REGISTRY_REG CovidRegistryReg
		{
			// Links the disease entry to its registry record; a null Value gives null, and a
			// stored object of another type throws InvalidCastException.
			get { return (COVID_REGISTRY_REG) Fields[pCovidRegistryReg].Value;}
			set { Fields[pCovidRegistryReg].Value = value; }
		}
		#endregion
		#endregion
		#endregion
		#region methods


		/// <summary>
		/// The object comes from BaseObject when apartment is null and from the apartment
		/// otherwise, then is cast to this type.
		/// </summary>
		public static COVID_REGISTRY_PATHOLOGY GetInstance (bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (COVID_REGISTRY_PATHOLOGY) BaseObject.GetInstance(_Entity, isNew);
			return (COVID_REGISTRY_PATHOLOGY) apartment.GetInstance(_Entity, isNew);
		}

		public static COVID_REGISTRY_PATHOLOGY GetInstance (Object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (COVID_REGISTRY_PATHOLOGY) BaseObject.GetInstance(_Entity, primaryKey);
			return (COVID_REGISTRY_PATHOLOGY) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region constants
		/// <summary>
		/// Keys for Fields, duplicated as literals in the StepString fields below; a rename must
		/// touch both.
		/// </summary>
		public const string aCovidRegistryPathologyID = "CovidRegistryPathologyID";
		public const string aMKBCode = "MKBCode";
		public const string pCovidRegistryReg = "CovidRegistryReg";
		public const string ObjectDescription = "Сопутствующее заболевание в регистровой записи регистра COVID-19";
		public const string _Entity = "AKUZ.COVID_REGISTRY_PATHOLOGY";
		#endregion
		#region FieldExps

		public static readonly StepString siaCovidRegistryPathologyID = new StepString("CovidRegistryPathologyID");
		public static readonly StepString siaMKBCode = new StepString("MKBCode");
		public static readonly StepString sipCovidRegistryReg = new StepString("CovidRegistryReg");
		#endregion


	}
}

#pragma warning restore 1591
