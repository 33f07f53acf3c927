/*
 * Joins a case, reached through the inherited ambulance event link members, to one
 * PALLIATIVE_CARE_RECORD. The only new member is the PalliativeCareRecord reference; everything
 * else comes from AMBULANCE_EVENT_MOVEMENT_CARD_LINK. PALLIATIVE_CARE_RECORD holds these objects
 * in its PalliativeCareRecordAmbulanceEventLinks collection and reads their AmbulanceEvent when it
 * computes associated diseases. Creation follows the same pattern as the other entities:
 * GetInstance with or without an Apartment, and KernelGetObject so the framework builds this
 * subtype.
 */
using System;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using Description = PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Связка между случаем и записью об оказании паллиативной помощи
	/// </summary>
	[Serializable]
	public class PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK : AMBULANCE_EVENT_MOVEMENT_CARD_LINK
	{
		#region ' Attributes '

		#endregion

		#region ' Choices '

		#endregion

		#region ' Pathes '

		/// <summary>
		/// Uses the same key string as PALLIATIVE_CARE.pPalliativeCareRecord.
		/// </summary>
		public const string pPalliativeCareRecord = "PalliativeCareRecord";

		#endregion

		#region ' Lists '

		#endregion

		#region ' Compounds '

		#endregion

		#region ' Collections '

		#endregion

		#region ' Tables '

		#endregion

		#region ' Ancestors '

		#endregion

		#region ' Common '

		public const string ObjectDescription = "Связка между случаем и записью об оказании паллиативной помощи";
		/// <summary>
		/// Its own entity name, so instances are created and stored as this type rather than as the
		/// base link type.
		/// </summary>
		public const string _Entity = BaseObject._Domain + "PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK";

		public PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK() : base(_Entity) { }
		protected PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK(string DataName) : base(DataName) { }

		protected PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK(Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		protected PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Without these overrides, base-level creation would not produce this subtype.
		/// </summary>
		protected override BaseObject KernelGetObject(Description.IObjectDescription od, Apartment apartment, object pkValue)
			{ return new PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject()
			{ return new PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK(this.DataName); }

		#endregion

		#region ' Fields '

		#endregion

		#region ' References '

		public readonly static StepString sipPalliativeCareRecord = new StepString(pPalliativeCareRecord);
		/// <summary>
		/// A null Value comes back as null, while an object of another type makes the cast throw.
		/// </summary>
		public PALLIATIVE_CARE_RECORD PalliativeCareRecord
		{
			get { return (PALLIATIVE_CARE_RECORD)Fields[pPalliativeCareRecord].Value; }
			set { Fields[pPalliativeCareRecord].Value = value; }
		}

		#endregion

		#region ' Lists '

		#endregion

		#region ' Compounds '

		#endregion

		#region ' Tables '

		#endregion

		#region ' Collections '

		#endregion

		#region ' Custom methods and properties '

		/// <summary>
		/// GetInstance(true) binds here because bool is an exact match, and the method hides the
		/// inherited static GetInstance. Without an apartment the inherited factory is called with
		/// this entity name.
		/// </summary>
		public new static PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK)GetInstance(_Entity, isNew);
			else
				return (PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads an existing link by key, through the given apartment or else through the inherited
		/// factory.
		/// </summary>
		public new static PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK)GetInstance(_Entity, primaryKey);
			else
				return (PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion
	}
}
