/*
 * Maps a producer entity onto the base class's Fields collection: a Guid key, Name, an integer
 * Code, Inn and Address texts, a single Country reference and a ChildList of country links. The
 * plain attributes are returned as field wrappers. Country is read and written through the cast
 * Value of its entry, and the list is returned as stored. MEDICAMENT_PRODUCER_COUNTRY_LINK holds
 * references to both this type and COUNTRY, alongside the single Country held here.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace PHARM.Entities
{
	[Serializable]
	public class MEDICAMENT_PRODUCER : VCLibDataObject
	{
		#region Attributes names
		public const string aMedicamentProducerID = "MedicamentProducerID";
		public const string aName = "Name";
		public const string aCode = "Code";
		public const string aInn = "Inn";
		public const string aAddress = "Address";
		public const string pCountry = "Country";
		public const string cMedicamentProducerCountryLinks = "MedicamentProducerCountryLinks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Производитель лекарственных средств";
		public const string _Entity = "PHARM.MEDICAMENT_PRODUCER";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public MEDICAMENT_PRODUCER() : base(_Entity)
		{
		}

		protected MEDICAMENT_PRODUCER(string DataName) : base(DataName)
		{
		}

		protected MEDICAMENT_PRODUCER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MEDICAMENT_PRODUCER(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAMENT_PRODUCER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAMENT_PRODUCER(DataName);
		}
		#endregion

		#region Fields
		public GuidField MedicamentProducerID
		{
			get { return (GuidField)Fields[aMedicamentProducerID]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		/// <summary>
		/// Code is an IntField here but a StringField in PACKAGE_TYPE, so the same constant name
		/// does not mean the same field type across classes.
		/// </summary>
		public IntField Code
		{
			get { return (IntField)Fields[aCode]; }
		}

		public StringField Inn
		{
			get { return (StringField)Fields[aInn]; }
		}

		public StringField Address
		{
			get { return (StringField)Fields[aAddress]; }
		}

		/// <summary>
		/// The setter accepts only a COUNTRY, but the getter's cast still throws if other code puts
		/// a different type into that entry's Value.
		/// </summary>
		public COUNTRY Country
		{
			get { return (COUNTRY)Fields[pCountry].Value; }
			set { Fields[pCountry].Value = value; }
		}

		/// <summary>
		/// Returns the stored ChildList itself, so changes made through it act on this object's
		/// entry.
		/// </summary>
		public ChildList MedicamentProducerCountryLinks
		{
			get { return (ChildList)Fields[cMedicamentProducerCountryLinks]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static MEDICAMENT_PRODUCER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the object comes from the static BaseObject.GetInstance,
			// otherwise from the given Apartment; either result is cast and throws if it is not
			// this type.
			return apartment == null ? (MEDICAMENT_PRODUCER)BaseObject.GetInstance(_Entity, isNew) : (MEDICAMENT_PRODUCER)apartment.GetInstance(_Entity, isNew);
		}

		public static MEDICAMENT_PRODUCER GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAMENT_PRODUCER)BaseObject.GetInstance(_Entity, primaryKey) : (MEDICAMENT_PRODUCER)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaMedicamentProducerID = new StepString(aMedicamentProducerID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaInn = new StepString(aInn);
		public static readonly StepString siaAddress = new StepString(aAddress);
		public static readonly StepString sipCountry = new StepString(pCountry);
		public static readonly StepString sicMedicamentProducerCountryLinks = new StepString(cMedicamentProducerCountryLinks);
		#endregion
	}
}
