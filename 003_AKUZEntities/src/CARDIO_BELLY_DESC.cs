/*
 * Entity type "AKUZ.CARDIO_BELLY_DESC" holds a Guid key plus two settable links, one to
 * CDA_SECTION_CONSULTATION_ADDINFO_CARDIO and one to EHR_RUS_6UP84PBIOQ. The class keeps no state
 * of its own. Constructors forward to AKUZDataObject, and the getters and setters only index
 * Fields, so every value lives in the base object.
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
	
	/// <summary>
	/// The public constructor fixes the entity name. The string constructor lets KernelGetObject or
	/// a subclass pass another name, the description constructor serves the keyed factory hook, and
	/// the serialization constructor forwards stored data to the base.
	/// </summary>
	[System.Serializable]
	public class CARDIO_BELLY_DESC : AKUZDataObject
	{
		public const string aCardioBellyDescID = "CardioBellyDescID";
		public const string pCdaSectionConsultationAddinfoCardio = "CdaSectionConsultationAddinfoCardio";
		public const string pEhrRus6up84pbioq = "EhrRus6up84pbioq";
		public const string ObjectDescription = "Описание живота в осмотре кардиолога";
		public const string _Entity = "AKUZ.CARDIO_BELLY_DESC";
		
		public CARDIO_BELLY_DESC() : 
				base(_Entity)
		{
		}

		protected CARDIO_BELLY_DESC(string DataName) : 
			base(DataName)
		{
		}
		
		protected CARDIO_BELLY_DESC(IObjectDescription od, Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue)
		{
		}

		protected CARDIO_BELLY_DESC(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}
		
		/// <summary>
		/// Hands the description, apartment and key straight to the matching constructor; nothing
		/// is read or loaded here.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CARDIO_BELLY_DESC(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CARDIO_BELLY_DESC(DataName);
		}
				
		public static readonly StepString siaCardioBellyDescID = new StepString(aCardioBellyDescID);
		public static readonly StepString sipCdaSectionConsultationAddinfoCardio = new StepString(pCdaSectionConsultationAddinfoCardio);
		public static readonly StepString sipEhrRus6up84pbioq = new StepString(pEhrRus6up84pbioq);
		
		
		public GuidField CardioBellyDescID
		{
			get
			{
				return ((GuidField)(Fields[aCardioBellyDescID]));
			}
		}
		
		/// <summary>
		/// Данные об осмотре кардиолога
		/// Дата получения: 2025-03-27
		/// </summary>
		public CDA_SECTION_CONSULTATION_ADDINFO_CARDIO CdaSectionConsultationAddinfoCardio
		{
			// Nothing here checks the value, so any object, or null, is accepted until the getter
			// casts it.
			set
			{
				Fields[pCdaSectionConsultationAddinfoCardio].Value = value;
			}
			get
			{
				return (CDA_SECTION_CONSULTATION_ADDINFO_CARDIO)(Fields[pCdaSectionConsultationAddinfoCardio].Value);
			}
		}
		
		/// <summary>
		/// Живот имеет плоскую форму
		/// Дата получения: 2025-03-27
		/// </summary>
		public EHR_RUS_6UP84PBIOQ EhrRus6up84pbioq
		{
			set
			{
				Fields[pEhrRus6up84pbioq].Value = value;
			}
			get
			{
				return (EHR_RUS_6UP84PBIOQ)(Fields[pEhrRus6up84pbioq].Value);
			}
		}
		
		#region Types
		#endregion

		
		/// <summary>
		/// Both branches pass the same entity name and flag, so the results differ only in which
		/// store answers.
		/// </summary>
		public new static CARDIO_BELLY_DESC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CARDIO_BELLY_DESC)(BaseObject.GetInstance(CARDIO_BELLY_DESC._Entity, isNew));
			}
			else
			{
				return (CARDIO_BELLY_DESC)(apartment.GetInstance(CARDIO_BELLY_DESC._Entity, isNew));
			}
		}
		
		/// <summary>
		/// Returns null if the store returns null, since the cast is a reference conversion.
		/// </summary>
		public new static CARDIO_BELLY_DESC GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CARDIO_BELLY_DESC)(BaseObject.GetInstance(CARDIO_BELLY_DESC._Entity, primaryKey));
			}
			else
			{
				return (CARDIO_BELLY_DESC)(apartment.GetInstance(CARDIO_BELLY_DESC._Entity, primaryKey));
			}
		}
	}
}
