/*
 * Entity type "AKUZ.CARDIO_CHARACT_PULS_LOWER_ARTERIES" joins a
 * CDA_SECTION_CONSULTATION_ADDINFO_CARDIO object to one EHR_RUS_GFH8V2JTQ2 value and carries a
 * Guid key. It follows the same pattern as the other CARDIO_ entities: constant keys, StepString
 * wrappers built from those keys, typed properties over Fields, and GetInstance overloads that
 * cast store results to this type.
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
	public class CARDIO_CHARACT_PULS_LOWER_ARTERIES : AKUZDataObject
	{
		/// <summary>
		/// Renaming a field in storage means changing only its constant, because the property and
		/// the StepString below both read it.
		/// </summary>
		public const string aCardioCharactPulsLowerArteriesID = "CardioCharactPulsLowerArteriesID";
		public const string pCdaSectionConsultationAddinfoCardio = "CdaSectionConsultationAddinfoCardio";
		public const string pEhrRusGfh8v2jtq2 = "EhrRusGfh8v2jtq2";
		public const string ObjectDescription = "Характеристика пульсации на артериях нижних конечностей в осмотре кардиолога";
		public const string _Entity = "AKUZ.CARDIO_CHARACT_PULS_LOWER_ARTERIES";
		
		public CARDIO_CHARACT_PULS_LOWER_ARTERIES() : 
				base(_Entity)
		{
		}

		/// <summary>
		/// Also used by the parameterless KernelGetObject, which passes the current DataName back
		/// in.
		/// </summary>
		protected CARDIO_CHARACT_PULS_LOWER_ARTERIES(string DataName) : 
			base(DataName)
		{
		}
		
		protected CARDIO_CHARACT_PULS_LOWER_ARTERIES(IObjectDescription od, Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue)
		{
		}

		protected CARDIO_CHARACT_PULS_LOWER_ARTERIES(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}
		
		/// <summary>
		/// The override returns BaseObject, so without it the base type, not this class, would
		/// decide what object this hook produces.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CARDIO_CHARACT_PULS_LOWER_ARTERIES(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CARDIO_CHARACT_PULS_LOWER_ARTERIES(DataName);
		}
				
		/// <summary>
		/// Static readonly, so each wrapper is created once per type and shared by all instances.
		/// </summary>
		public static readonly StepString siaCardioCharactPulsLowerArteriesID = new StepString(aCardioCharactPulsLowerArteriesID);
		public static readonly StepString sipCdaSectionConsultationAddinfoCardio = new StepString(pCdaSectionConsultationAddinfoCardio);
		public static readonly StepString sipEhrRusGfh8v2jtq2 = new StepString(pEhrRusGfh8v2jtq2);
		
		
		public GuidField CardioCharactPulsLowerArteriesID
		{
			get
			{
				return ((GuidField)(Fields[aCardioCharactPulsLowerArteriesID]));
			}
		}
		
		/// <summary>
		/// Данные об осмотре кардиолога
		/// Дата получения: 2025-03-27
		/// </summary>
		public CDA_SECTION_CONSULTATION_ADDINFO_CARDIO CdaSectionConsultationAddinfoCardio
		{
			// The link is a reference property: assigning replaces the object in Value. The field
			// itself stays the same, so other holders of the field object see the change.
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
		/// Пульсация хорошая на обеих нижних конечностях
		/// Дата получения: 2025-03-27
		/// </summary>
		public EHR_RUS_GFH8V2JTQ2 EhrRusGfh8v2jtq2
		{
			set
			{
				Fields[pEhrRusGfh8v2jtq2].Value = value;
			}
			get
			{
				return (EHR_RUS_GFH8V2JTQ2)(Fields[pEhrRusGfh8v2jtq2].Value);
			}
		}
		
		#region Types
		#endregion

		
		/// <summary>
		/// Two overloads share the name: this one takes a flag, the other a key. Calling with no
		/// arguments resolves here with isNew true and apartment null.
		/// </summary>
		public new static CARDIO_CHARACT_PULS_LOWER_ARTERIES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CARDIO_CHARACT_PULS_LOWER_ARTERIES)(BaseObject.GetInstance(CARDIO_CHARACT_PULS_LOWER_ARTERIES._Entity, isNew));
			}
			else
			{
				return (CARDIO_CHARACT_PULS_LOWER_ARTERIES)(apartment.GetInstance(CARDIO_CHARACT_PULS_LOWER_ARTERIES._Entity, isNew));
			}
		}
		
		/// <summary>
		/// Mirrors the flag overload's branching. A non-null apartment always wins over the static
		/// store.
		/// </summary>
		public new static CARDIO_CHARACT_PULS_LOWER_ARTERIES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CARDIO_CHARACT_PULS_LOWER_ARTERIES)(BaseObject.GetInstance(CARDIO_CHARACT_PULS_LOWER_ARTERIES._Entity, primaryKey));
			}
			else
			{
				return (CARDIO_CHARACT_PULS_LOWER_ARTERIES)(apartment.GetInstance(CARDIO_CHARACT_PULS_LOWER_ARTERIES._Entity, primaryKey));
			}
		}
	}
}
