/*
 * Base of the qualitative and quantitative FRVICH result entities. It holds a Guid key and three
 * links: to FRVICH_HIV_EXAM, to an EHR_RUS_HVN518 entry under key MarkId, and to
 * FRVICH_HIV_DISP_EXAM. FRVICH_RESEARCH_RESULT_QUAL and FRVICH_RESEARCH_RESULT_QUAN derive from
 * it, inherit these properties and add one result field each. Its string constructor lets those
 * subclasses hand their own entity names to AKUZDataObject.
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
	/// Not abstract, so it can also be created under its own entity name through the public
	/// constructor or GetInstance.
	/// </summary>
	[System.Serializable]
	public class FRVICH_RESEARCH_RESULT_BASE : AKUZDataObject
	{
		public const string aFrvichResearchResultBaseID = "FrvichResearchResultBaseID";
		public const string pFrvichHivExam = "FrvichHivExam";
		/// <summary>
		/// Despite the name, this is a link key: its property holds an EHR_RUS_HVN518 object, not
		/// an id value.
		/// </summary>
		public const string pMarkId = "MarkId";
		public const string pFrvichHivDispExam = "FrvichHivDispExam";
		public const string ObjectDescription = "Базовый результат лабораторного исследования ФРВИЧ";
		public const string _Entity = "AKUZ.FRVICH_RESEARCH_RESULT_BASE";
		
		public FRVICH_RESEARCH_RESULT_BASE() : 
				base(_Entity)
		{
		}

		/// <summary>
		/// The subclasses' public constructors reach this with their own _Entity. For a
		/// FRVICH_RESEARCH_RESULT_QUAL, the name passed on is "AKUZ.FRVICH_RESEARCH_RESULT_QUAL",
		/// not this class's name.
		/// </summary>
		protected FRVICH_RESEARCH_RESULT_BASE(string DataName) : 
			base(DataName)
		{
		}
		
		protected FRVICH_RESEARCH_RESULT_BASE(IObjectDescription od, Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue)
		{
		}

		protected FRVICH_RESEARCH_RESULT_BASE(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRVICH_RESEARCH_RESULT_BASE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Uses DataName rather than _Entity. Both subclasses override this hook, so each produces
		/// its own type.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new FRVICH_RESEARCH_RESULT_BASE(DataName);
		}
				
		public static readonly StepString siaFrvichResearchResultBaseID = new StepString(aFrvichResearchResultBaseID);
		public static readonly StepString sipFrvichHivExam = new StepString(pFrvichHivExam);
		public static readonly StepString sipMarkId = new StepString(pMarkId);
		public static readonly StepString sipFrvichHivDispExam = new StepString(pFrvichHivDispExam);
		
		
		/// <summary>
		/// The subclasses inherit this key property rather than declaring their own Guid key.
		/// </summary>
		public GuidField FrvichResearchResultBaseID
		{
			get
			{
				return ((GuidField)(Fields[aFrvichResearchResultBaseID]));
			}
		}
		
		/// <summary>
		/// Заболевания ВИЧ в лабораторном исследовании на ФРВИЧ
		/// Дата получения: 2025-03-27
		/// </summary>
		public FRVICH_HIV_EXAM FrvichHivExam
		{
			set
			{
				Fields[pFrvichHivExam].Value = value;
			}
			get
			{
				return (FRVICH_HIV_EXAM)(Fields[pFrvichHivExam].Value);
			}
		}
		
		/// <summary>
		/// Запись в журнале регистрации
		/// Дата получения: 2025-03-27
		/// </summary>
		public EHR_RUS_HVN518 MarkId
		{
			// Stores an EHR_RUS_HVN518 object, and reading it casts to that type.
			set
			{
				Fields[pMarkId].Value = value;
			}
			get
			{
				return (EHR_RUS_HVN518)(Fields[pMarkId].Value);
			}
		}
		
		/// <summary>
		/// Заболевания ВИЧ диспансерного наблюдения
		/// Дата получения: 2025-03-27
		/// </summary>
		public FRVICH_HIV_DISP_EXAM FrvichHivDispExam
		{
			set
			{
				Fields[pFrvichHivDispExam].Value = value;
			}
			get
			{
				return (FRVICH_HIV_DISP_EXAM)(Fields[pFrvichHivDispExam].Value);
			}
		}
		
		#region Types
		#endregion

		
		/// <summary>
		/// Casts to FRVICH_RESEARCH_RESULT_BASE, so a subclass instance returned by the store also
		/// passes. The subclasses hide this method with overloads that cast to their own type.
		/// </summary>
		public new static FRVICH_RESEARCH_RESULT_BASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRVICH_RESEARCH_RESULT_BASE)(BaseObject.GetInstance(FRVICH_RESEARCH_RESULT_BASE._Entity, isNew));
			}
			else
			{
				return (FRVICH_RESEARCH_RESULT_BASE)(apartment.GetInstance(FRVICH_RESEARCH_RESULT_BASE._Entity, isNew));
			}
		}
		
		public new static FRVICH_RESEARCH_RESULT_BASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRVICH_RESEARCH_RESULT_BASE)(BaseObject.GetInstance(FRVICH_RESEARCH_RESULT_BASE._Entity, primaryKey));
			}
			else
			{
				return (FRVICH_RESEARCH_RESULT_BASE)(apartment.GetInstance(FRVICH_RESEARCH_RESULT_BASE._Entity, primaryKey));
			}
		}
	}
}
