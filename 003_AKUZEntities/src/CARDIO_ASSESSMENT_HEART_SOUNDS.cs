/*
 * Entity type "AKUZ.CARDIO_ASSESSMENT_HEART_SOUNDS" links one
 * CDA_SECTION_CONSULTATION_ADDINFO_CARDIO object to one EHR_RUS_OEP30QTP19 value and adds a Guid
 * key field. The two links store the linked object itself in a field's Value, whereas the Guid key
 * is returned as the field object. Instances come from GetInstance, which asks BaseObject or a
 * supplied Apartment for the entity name and casts the result.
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
	public class CARDIO_ASSESSMENT_HEART_SOUNDS : AKUZDataObject
	{
		/// <summary>
		/// The a-prefixed key names a field returned whole; the p-prefixed keys name fields whose
		/// Value holds a linked object. The same CdaSectionConsultationAddinfoCardio key string
		/// also appears in CARDIO_BELLY_DESC, CARDIO_BREATH_ASSESSMENT and
		/// CARDIO_CHARACT_PULS_LOWER_ARTERIES.
		/// </summary>
		public const string aCardioAssessmentHeartSoundsID = "CardioAssessmentHeartSoundsID";
		public const string pCdaSectionConsultationAddinfoCardio = "CdaSectionConsultationAddinfoCardio";
		public const string pEhrRusOep30qtp19 = "EhrRusOep30qtp19";
		public const string ObjectDescription = "Оценка тонов сердца пациента в осмотре кардиолога";
		public const string _Entity = "AKUZ.CARDIO_ASSESSMENT_HEART_SOUNDS";
		
		public CARDIO_ASSESSMENT_HEART_SOUNDS() : 
				base(_Entity)
		{
		}

		protected CARDIO_ASSESSMENT_HEART_SOUNDS(string DataName) : 
			base(DataName)
		{
		}
		
		protected CARDIO_ASSESSMENT_HEART_SOUNDS(IObjectDescription od, Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue)
		{
		}

		protected CARDIO_ASSESSMENT_HEART_SOUNDS(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CARDIO_ASSESSMENT_HEART_SOUNDS(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CARDIO_ASSESSMENT_HEART_SOUNDS(DataName);
		}
				
		/// <summary>
		/// Built once during type initialization from the key constants, so these wrappers always
		/// carry the same strings the properties use.
		/// </summary>
		public static readonly StepString siaCardioAssessmentHeartSoundsID = new StepString(aCardioAssessmentHeartSoundsID);
		public static readonly StepString sipCdaSectionConsultationAddinfoCardio = new StepString(pCdaSectionConsultationAddinfoCardio);
		public static readonly StepString sipEhrRusOep30qtp19 = new StepString(pEhrRusOep30qtp19);
		
		
		public GuidField CardioAssessmentHeartSoundsID
		{
			get
			{
				return ((GuidField)(Fields[aCardioAssessmentHeartSoundsID]));
			}
		}
		
		/// <summary>
		/// Данные об осмотре кардиолога
		/// Дата получения: 2025-03-27
		/// </summary>
		public CDA_SECTION_CONSULTATION_ADDINFO_CARDIO CdaSectionConsultationAddinfoCardio
		{
			// Stores the object in the field's Value. The getter casts it back, so a null stays
			// null and an object of another type in this field throws InvalidCastException on
			// read, not on write.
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
		/// Тоны сердца
		/// Дата получения: 2025-03-27
		/// </summary>
		public EHR_RUS_OEP30QTP19 EhrRusOep30qtp19
		{
			set
			{
				Fields[pEhrRusOep30qtp19].Value = value;
			}
			get
			{
				return (EHR_RUS_OEP30QTP19)(Fields[pEhrRusOep30qtp19].Value);
			}
		}
		
		#region Types
		#endregion

		
		/// <summary>
		/// With isNew at its default true, GetInstance() needs no arguments. The flag is passed on
		/// unchanged to whichever store answers.
		/// </summary>
		public new static CARDIO_ASSESSMENT_HEART_SOUNDS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CARDIO_ASSESSMENT_HEART_SOUNDS)(BaseObject.GetInstance(CARDIO_ASSESSMENT_HEART_SOUNDS._Entity, isNew));
			}
			else
			{
				return (CARDIO_ASSESSMENT_HEART_SOUNDS)(apartment.GetInstance(CARDIO_ASSESSMENT_HEART_SOUNDS._Entity, isNew));
			}
		}
		
		/// <summary>
		/// The key is typed object, so its type is checked, if at all, by the store rather than
		/// here.
		/// </summary>
		public new static CARDIO_ASSESSMENT_HEART_SOUNDS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CARDIO_ASSESSMENT_HEART_SOUNDS)(BaseObject.GetInstance(CARDIO_ASSESSMENT_HEART_SOUNDS._Entity, primaryKey));
			}
			else
			{
				return (CARDIO_ASSESSMENT_HEART_SOUNDS)(apartment.GetInstance(CARDIO_ASSESSMENT_HEART_SOUNDS._Entity, primaryKey));
			}
		}
	}
}
