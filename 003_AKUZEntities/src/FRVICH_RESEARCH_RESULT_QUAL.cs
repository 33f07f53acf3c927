/*
 * Qualitative variant of FRVICH_RESEARCH_RESULT_BASE, stored as entity
 * "AKUZ.FRVICH_RESEARCH_RESULT_QUAL". It adds one choice field whose codes, 1, 2 and 3, are listed
 * in its summary and mirrored by the nested _QualitativeResult constants. The inherited links stay
 * available, and the factory overrides and GetInstance overloads return this subclass.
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
	public class FRVICH_RESEARCH_RESULT_QUAL : FRVICH_RESEARCH_RESULT_BASE
	{
		public const string chQualitativeResult = "QualitativeResult";
		public const string ObjectDescription = "Качественный результат лабораторного исследования ФРВИЧ";
		/// <summary>
		/// Redeclares the base's _Entity, so inside this class _Entity means this name while
		/// FRVICH_RESEARCH_RESULT_BASE._Entity keeps the base name.
		/// </summary>
		public const string _Entity = "AKUZ.FRVICH_RESEARCH_RESULT_QUAL";
		
		/// <summary>
		/// base(_Entity) binds to the base's protected string constructor and passes this class's
		/// entity name.
		/// </summary>
		public FRVICH_RESEARCH_RESULT_QUAL() : 
				base(_Entity)
		{
		}

		protected FRVICH_RESEARCH_RESULT_QUAL(string DataName) : 
			base(DataName)
		{
		}
		
		protected FRVICH_RESEARCH_RESULT_QUAL(IObjectDescription od, Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue)
		{
		}

		protected FRVICH_RESEARCH_RESULT_QUAL(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRVICH_RESEARCH_RESULT_QUAL(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new FRVICH_RESEARCH_RESULT_QUAL(DataName);
		}
		
		/// <summary>
		/// Named codes for QualitativeResult, so callers can compare against _QualitativeResult._2
		/// instead of a bare 2.
		/// </summary>
		public static class _QualitativeResult
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		
		public static readonly StepString sichQualitativeResult = new StepString(chQualitativeResult);
		
		
		/// <summary>
		/// Результат лабораторного исследования 
		/// 1 - Обнаружен 
		/// 2 - Не выявлено 
		/// 3 - Сомнительный результат
		/// Тэг HL7: RES11
		/// Дата получения: 2025-03-27
		/// </summary>
		public ChoiceField QualitativeResult
		{
			// The getter returns the ChoiceField object itself; a code such as 3 is set through
			// that object, not by assigning the property.
			get
			{
				return ((ChoiceField)(Fields[chQualitativeResult]));
			}
		}
		
		#region Types
		#endregion

		
		/// <summary>
		/// The cast throws InvalidCastException if the store answers with a plain
		/// FRVICH_RESEARCH_RESULT_BASE.
		/// </summary>
		public new static FRVICH_RESEARCH_RESULT_QUAL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRVICH_RESEARCH_RESULT_QUAL)(BaseObject.GetInstance(FRVICH_RESEARCH_RESULT_QUAL._Entity, isNew));
			}
			else
			{
				return (FRVICH_RESEARCH_RESULT_QUAL)(apartment.GetInstance(FRVICH_RESEARCH_RESULT_QUAL._Entity, isNew));
			}
		}
		
		public new static FRVICH_RESEARCH_RESULT_QUAL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRVICH_RESEARCH_RESULT_QUAL)(BaseObject.GetInstance(FRVICH_RESEARCH_RESULT_QUAL._Entity, primaryKey));
			}
			else
			{
				return (FRVICH_RESEARCH_RESULT_QUAL)(apartment.GetInstance(FRVICH_RESEARCH_RESULT_QUAL._Entity, primaryKey));
			}
		}
	}
}
