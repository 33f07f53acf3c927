/*
 * Entity type "AKUZ.CARDIO_BREATH_ASSESSMENT" pairs a CDA_SECTION_CONSULTATION_ADDINFO_CARDIO link
 * with an EHR_RUS_PQ4NBGFEJO link under a Guid key, all held in the inherited Fields collection.
 * Properties read and write through fixed key strings. The two factory overrides and the
 * GetInstance overloads make sure callers receive this concrete type.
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
	public class CARDIO_BREATH_ASSESSMENT : AKUZDataObject
	{
		public const string aCardioBreathAssessmentID = "CardioBreathAssessmentID";
		public const string pCdaSectionConsultationAddinfoCardio = "CdaSectionConsultationAddinfoCardio";
		public const string pEhrRusPq4nbgfejo = "EhrRusPq4nbgfejo";
		/// <summary>
		/// ObjectDescription is a readable label, while _Entity is the name passed to the base
		/// constructor and to every GetInstance call.
		/// </summary>
		public const string ObjectDescription = "Оценка дыхания в осмотре кардиолога";
		public const string _Entity = "AKUZ.CARDIO_BREATH_ASSESSMENT";
		
		public CARDIO_BREATH_ASSESSMENT() : 
				base(_Entity)
		{
		}

		/// <summary>
		/// Protected, so only this type, subclasses and KernelGetObject can choose a custom entity
		/// name.
		/// </summary>
		protected CARDIO_BREATH_ASSESSMENT(string DataName) : 
			base(DataName)
		{
		}
		
		protected CARDIO_BREATH_ASSESSMENT(IObjectDescription od, Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// This is the constructor shape that .NET serialization looks for; it does nothing beyond
		/// the base call, so any added state would have to be restored here.
		/// </summary>
		protected CARDIO_BREATH_ASSESSMENT(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CARDIO_BREATH_ASSESSMENT(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CARDIO_BREATH_ASSESSMENT(DataName);
		}
				
		public static readonly StepString siaCardioBreathAssessmentID = new StepString(aCardioBreathAssessmentID);
		public static readonly StepString sipCdaSectionConsultationAddinfoCardio = new StepString(pCdaSectionConsultationAddinfoCardio);
		public static readonly StepString sipEhrRusPq4nbgfejo = new StepString(pEhrRusPq4nbgfejo);
		
		
		/// <summary>
		/// Read-only: the GuidField object itself is returned, so its value is changed through that
		/// object, not by assigning the property.
		/// </summary>
		public GuidField CardioBreathAssessmentID
		{
			get
			{
				return ((GuidField)(Fields[aCardioBreathAssessmentID]));
			}
		}
		
		/// <summary>
		/// Данные об осмотре кардиолога
		/// Дата получения: 2025-03-27
		/// </summary>
		public CDA_SECTION_CONSULTATION_ADDINFO_CARDIO CdaSectionConsultationAddinfoCardio
		{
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
		/// Дыхание
		/// Дата получения: 2025-03-27
		/// </summary>
		public EHR_RUS_PQ4NBGFEJO EhrRusPq4nbgfejo
		{
			// Writes the linked object into the field's Value. Reading it back casts to
			// EHR_RUS_PQ4NBGFEJO and throws InvalidCastException if something else was stored.
			set
			{
				Fields[pEhrRusPq4nbgfejo].Value = value;
			}
			get
			{
				return (EHR_RUS_PQ4NBGFEJO)(Fields[pEhrRusPq4nbgfejo].Value);
			}
		}
		
		#region Types
		#endregion

		
		/// <summary>
		/// Passing an Apartment sends the request to that apartment; leaving it null uses the
		/// static BaseObject store.
		/// </summary>
		public new static CARDIO_BREATH_ASSESSMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CARDIO_BREATH_ASSESSMENT)(BaseObject.GetInstance(CARDIO_BREATH_ASSESSMENT._Entity, isNew));
			}
			else
			{
				return (CARDIO_BREATH_ASSESSMENT)(apartment.GetInstance(CARDIO_BREATH_ASSESSMENT._Entity, isNew));
			}
		}
		
		/// <summary>
		/// A Guid, string or any other boxed key is accepted; only a compile-time bool binds to the
		/// other overload.
		/// </summary>
		public new static CARDIO_BREATH_ASSESSMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CARDIO_BREATH_ASSESSMENT)(BaseObject.GetInstance(CARDIO_BREATH_ASSESSMENT._Entity, primaryKey));
			}
			else
			{
				return (CARDIO_BREATH_ASSESSMENT)(apartment.GetInstance(CARDIO_BREATH_ASSESSMENT._Entity, primaryKey));
			}
		}
	}
}
