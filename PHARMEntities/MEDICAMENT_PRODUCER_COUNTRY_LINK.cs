/*
 * Represents a link object with its own Guid key and two references, one to a MEDICAMENT_PRODUCER
 * and one to a COUNTRY, all stored in the base class's Fields collection. Both references are
 * written by assigning the Value of their entries and read back with a cast. MEDICAMENT_PRODUCER
 * exposes a ChildList named MedicamentProducerCountryLinks, but this class does not touch that
 * list.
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
	public class MEDICAMENT_PRODUCER_COUNTRY_LINK : VCLibDataObject
	{
		#region Attributes names
		public const string aMedicamentProducerCountryLinkID = "MedicamentProducerCountryLinkID";
		public const string pMedicamentProducer = "MedicamentProducer";
		/// <summary>
		/// pCountry has the same text as the constant in MEDICAMENT_PRODUCER, yet each class looks
		/// it up in the Fields of its own instance.
		/// </summary>
		public const string pCountry = "Country";
		#endregion

		#region Object description
		public const string ObjectDescription = "Страна производителя лекарственных средств";
		public const string _Entity = "PHARM.MEDICAMENT_PRODUCER_COUNTRY_LINK";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public MEDICAMENT_PRODUCER_COUNTRY_LINK() : base(_Entity)
		{
		}

		protected MEDICAMENT_PRODUCER_COUNTRY_LINK(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the three-argument KernelGetObject override; it only forwards the description,
		/// apartment and key value to the base.
		/// </summary>
		protected MEDICAMENT_PRODUCER_COUNTRY_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MEDICAMENT_PRODUCER_COUNTRY_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAMENT_PRODUCER_COUNTRY_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAMENT_PRODUCER_COUNTRY_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField MedicamentProducerCountryLinkID
		{
			get { return (GuidField)Fields[aMedicamentProducerCountryLinkID]; }
		}

		/// <summary>
		/// Reads null when no producer is set, since casting a null Value to a class type yields
		/// null; assigning null stores null in the entry.
		/// </summary>
		public MEDICAMENT_PRODUCER MedicamentProducer
		{
			get { return (MEDICAMENT_PRODUCER)Fields[pMedicamentProducer].Value; }
			set { Fields[pMedicamentProducer].Value = value; }
		}

		public COUNTRY Country
		{
			get { return (COUNTRY)Fields[pCountry].Value; }
			set { Fields[pCountry].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static MEDICAMENT_PRODUCER_COUNTRY_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAMENT_PRODUCER_COUNTRY_LINK)BaseObject.GetInstance(_Entity, isNew) : (MEDICAMENT_PRODUCER_COUNTRY_LINK)apartment.GetInstance(_Entity, isNew);
		}

		public static MEDICAMENT_PRODUCER_COUNTRY_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAMENT_PRODUCER_COUNTRY_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (MEDICAMENT_PRODUCER_COUNTRY_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaMedicamentProducerCountryLinkID = new StepString(aMedicamentProducerCountryLinkID);
		public static readonly StepString sipMedicamentProducer = new StepString(pMedicamentProducer);
		/// <summary>
		/// Built from the constants above, so these carry the same names the properties use as
		/// keys.
		/// </summary>
		public static readonly StepString sipCountry = new StepString(pCountry);
		#endregion
	}
}
