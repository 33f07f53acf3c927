/*
 * Entity class for a patient's identity document in the COVID-19 registry. It records a GUID
 * field, document series and number, the issuing body as text, a begin date, a reference to the
 * COVID_REGISTRY_PERSON it belongs to, and a document type held as an EHR_RUS_NN5MEATU5T object.
 * Plain columns are exposed as their field objects and have no setters. The two references unwrap
 * and cast their field's Value. GetInstance obtains objects through BaseObject or a given
 * Apartment by the entity name _Entity, and the KernelGetObject overrides keep framework-made
 * objects of this class typed as COVID_REGISTRY_PERSDOC.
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
	/// Документ пациента в регистре COVID-19
	/// </summary>
	[Serializable]
	public class COVID_REGISTRY_PERSDOC: AKUZDataObject
	{
		#region .ctors
		#region public
		/// <summary>
		/// Binds the new document to the entity name _Entity.
		/// </summary>
		public COVID_REGISTRY_PERSDOC(): 
			base(_Entity)
		{
		}
		#endregion
		#region protected
		/// <summary>
		/// Used by KernelGetObject() so the new object keeps this object's DataName.
		/// </summary>
		protected COVID_REGISTRY_PERSDOC(string DataName): 
			base(DataName)
		{
		}
		
		protected COVID_REGISTRY_PERSDOC(IObjectDescription od, Apartment apartment, object pkValue): 
			base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Deserialization constructor; all restoration is handled by the base.
		/// </summary>
		protected COVID_REGISTRY_PERSDOC(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{}
		#endregion
		#endregion
		#region Object interface implementation (with typecast)
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete type to the framework's creation hook, so casts in GetInstance
			// succeed for objects it creates.
			return new COVID_REGISTRY_PERSDOC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_PERSDOC(DataName);
		}
		#endregion

		#region properties
		#region Fields
		#region CovidRegistryPersdocID
		public GuidField CovidRegistryPersdocID
		{
			get { return (GuidField) Fields[aCovidRegistryPersdocID]; }
		}

		#endregion
		#region pd_series
		/// <summary>
		/// Series and number are separate StringField objects; callers change them on the returned
		/// field, not through this property.
		/// </summary>
		public StringField pd_series
		{
			get { return (StringField) Fields[apd_series]; }
		}

		#endregion
		#region pd_number
		public StringField pd_number
		{
			get { return (StringField) Fields[apd_number]; }
		}

		#endregion
		#region issued_by
		public StringField issued_by
		{
			get { return (StringField) Fields[aissued_by]; }
		}

		#endregion
		#region date_begin
		/// <summary>
		/// Only a begin date is stored for the document; its value is read and written on the
		/// returned DateTimeField.
		/// </summary>
		public DateTimeField date_begin
		{
			get { return (DateTimeField) Fields[adate_begin]; }
		}

		#endregion
		#region CovidRegistryPerson
		public COVID_REGISTRY_PERSON CovidRegistryPerson
		{
			// Casts the Value to COVID_REGISTRY_PERSON; null passes through, while any other type
			// throws InvalidCastException. The setter writes into the same field.
			get { return (COVID_REGISTRY_PERSON) Fields[pCovidRegistryPerson].Value;}
			set { Fields[pCovidRegistryPerson].Value = value; }
		}
		#endregion
		#region persdoc_type
		public EHR_RUS_NN5MEATU5T persdoc_type
		{
			// Same read and write pattern as CovidRegistryPerson, but cast to EHR_RUS_NN5MEATU5T.
			get { return (EHR_RUS_NN5MEATU5T) Fields[ppersdoc_type].Value;}
			set { Fields[ppersdoc_type].Value = value; }
		}
		#endregion
		#endregion
		#endregion
		#region methods


		/// <summary>
		/// A new or default instance is produced by BaseObject if apartment is null, or by the
		/// apartment otherwise.
		/// </summary>
		public static COVID_REGISTRY_PERSDOC GetInstance (bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (COVID_REGISTRY_PERSDOC) BaseObject.GetInstance(_Entity, isNew);
			return (COVID_REGISTRY_PERSDOC) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key through the same two routes and casts the result to this class.
		/// </summary>
		public static COVID_REGISTRY_PERSDOC GetInstance (Object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (COVID_REGISTRY_PERSDOC) BaseObject.GetInstance(_Entity, primaryKey);
			return (COVID_REGISTRY_PERSDOC) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region constants
		/// <summary>
		/// Field keys for the Fields indexer. Each must equal the literal of the matching
		/// StepString below, since those are built from separate literals.
		/// </summary>
		public const string aCovidRegistryPersdocID = "CovidRegistryPersdocID";
		public const string apd_series = "pd_series";
		public const string apd_number = "pd_number";
		public const string aissued_by = "issued_by";
		public const string adate_begin = "date_begin";
		public const string pCovidRegistryPerson = "CovidRegistryPerson";
		public const string ppersdoc_type = "persdoc_type";
		/// <summary>
		/// Same text as the class summary.
		/// </summary>
		public const string ObjectDescription = "Документ пациента в регистре COVID-19";
		public const string _Entity = "AKUZ.COVID_REGISTRY_PERSDOC";
		#endregion
		#region FieldExps
		/// <summary>
		/// One StepString per field, built from the field name.
		/// </summary>
		public static readonly StepString siaCovidRegistryPersdocID = new StepString("CovidRegistryPersdocID");
		public static readonly StepString siapd_series = new StepString("pd_series");
		public static readonly StepString siapd_number = new StepString("pd_number");
		public static readonly StepString siaissued_by = new StepString("issued_by");
		public static readonly StepString siadate_begin = new StepString("date_begin");
		public static readonly StepString sipCovidRegistryPerson = new StepString("CovidRegistryPerson");
		public static readonly StepString sippersdoc_type = new StepString("persdoc_type");
		#endregion


	}
}

#pragma warning restore 1591
