/*
 * Entity type "AKUZ.FRVICH_REVEALED_PATHOLOGY" links one FRVICH_REGISTRATION_RECORD to one
 * EHR_RUS_MKB284 value held under the RevealedPathology key, plus a Guid key. The link to the
 * registration record is stored on this object, and nothing here stops several such objects from
 * naming the same record. As in the other entities, properties only index the inherited Fields,
 * and GetInstance casts store results to this type.
 */
namespace AKUZ.Entities
{
	using System;
	
	using System.Runtime.Serialization;
	
	using PriteTra.Expression;
	
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	
	using EHR.Entities;
	
	[System.Serializable]
	public class FRVICH_REVEALED_PATHOLOGY : AKUZDataObject
	{
		/// <summary>
		/// RevealedPathology keys a link field, not text: its property holds an EHR_RUS_MKB284
		/// object.
		/// </summary>
		public const string aFrvichRevealedPathologyID = "FrvichRevealedPathologyID";
		public const string pRevealedPathology = "RevealedPathology";
		public const string pFrvichRegistrationRecord = "FrvichRegistrationRecord";
		public const string ObjectDescription = "Патология пациента в регистровой записи ФРВИЧ";
		public const string _Entity = "AKUZ.FRVICH_REVEALED_PATHOLOGY";
		
		public FRVICH_REVEALED_PATHOLOGY() : 
				base(_Entity)
		{
		}

		/// <summary>
		/// Takes any entity name, so a subclass or KernelGetObject can reuse this constructor with
		/// a different DataName.
		/// </summary>
		protected FRVICH_REVEALED_PATHOLOGY(string DataName) : 
			base(DataName)
		{
		}
		
		protected FRVICH_REVEALED_PATHOLOGY(IObjectDescription od, Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue)
		{
		}

		protected FRVICH_REVEALED_PATHOLOGY(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}
		
		/// <summary>
		/// Only forwards its arguments; whatever the key refers to is handled by the base
		/// constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRVICH_REVEALED_PATHOLOGY(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new FRVICH_REVEALED_PATHOLOGY(DataName);
		}
				
		/// <summary>
		/// Built from the same constants as the properties, so renaming a key changes both
		/// together.
		/// </summary>
		public static readonly StepString siaFrvichRevealedPathologyID = new StepString(aFrvichRevealedPathologyID);
		public static readonly StepString sipRevealedPathology = new StepString(pRevealedPathology);
		public static readonly StepString sipFrvichRegistrationRecord = new StepString(pFrvichRegistrationRecord);
		
		
		public GuidField FrvichRevealedPathologyID
		{
			get
			{
				return ((GuidField)(Fields[aFrvichRevealedPathologyID]));
			}
		}
		
		/// <summary>
		/// Патология пациента в регистровой записи ФРВИЧ, установленная терапевтом
		/// Дата получения: 2025-03-27
		/// </summary>
		public EHR_RUS_MKB284 RevealedPathology
		{
			// Accepts null or any object. A wrong type is detected only when the getter casts it.
			set
			{
				Fields[pRevealedPathology].Value = value;
			}
			get
			{
				return (EHR_RUS_MKB284)(Fields[pRevealedPathology].Value);
			}
		}
		
		/// <summary>
		/// Патология ФРВИЧ
		/// Дата получения: 2025-03-27
		/// </summary>
		public FRVICH_REGISTRATION_RECORD FrvichRegistrationRecord
		{
			// The registration record is set from this side; the setter does not touch the
			// FRVICH_REGISTRATION_RECORD object itself.
			set
			{
				Fields[pFrvichRegistrationRecord].Value = value;
			}
			get
			{
				return (FRVICH_REGISTRATION_RECORD)(Fields[pFrvichRegistrationRecord].Value);
			}
		}
		
		#region Types
		#endregion

		
		/// <summary>
		/// Both branches ask for the same entity name and flag; only the answering store differs.
		/// </summary>
		public new static FRVICH_REVEALED_PATHOLOGY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRVICH_REVEALED_PATHOLOGY)(BaseObject.GetInstance(FRVICH_REVEALED_PATHOLOGY._Entity, isNew));
			}
			else
			{
				return (FRVICH_REVEALED_PATHOLOGY)(apartment.GetInstance(FRVICH_REVEALED_PATHOLOGY._Entity, isNew));
			}
		}
		
		/// <summary>
		/// The key is passed on as given; an empty or unknown key is handled by the store, not
		/// here.
		/// </summary>
		public new static FRVICH_REVEALED_PATHOLOGY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRVICH_REVEALED_PATHOLOGY)(BaseObject.GetInstance(FRVICH_REVEALED_PATHOLOGY._Entity, primaryKey));
			}
			else
			{
				return (FRVICH_REVEALED_PATHOLOGY)(apartment.GetInstance(FRVICH_REVEALED_PATHOLOGY._Entity, primaryKey));
			}
		}
	}
}
