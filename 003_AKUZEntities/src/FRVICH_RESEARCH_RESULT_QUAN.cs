/*
 * Quantitative variant of FRVICH_RESEARCH_RESULT_BASE, stored as entity
 * "AKUZ.FRVICH_RESEARCH_RESULT_QUAN". It adds one result field, read as IntField, to the inherited
 * Guid key and links. Its factory overrides and GetInstance overloads follow the base pattern, but
 * they create and cast to this subclass.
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
	public class FRVICH_RESEARCH_RESULT_QUAN : FRVICH_RESEARCH_RESULT_BASE
	{
		/// <summary>
		/// Unlike the qualitative variant, this field has no nested code constants; its value is
		/// whatever the IntField holds.
		/// </summary>
		public const string aQuantitativeResult = "QuantitativeResult";
		public const string ObjectDescription = "Количественный результат лабораторного исследования ФРВИЧ";
		public const string _Entity = "AKUZ.FRVICH_RESEARCH_RESULT_QUAN";
		
		/// <summary>
		/// Passes this class's _Entity, which hides the base's, to the base string constructor.
		/// </summary>
		public FRVICH_RESEARCH_RESULT_QUAN() : 
				base(_Entity)
		{
		}

		protected FRVICH_RESEARCH_RESULT_QUAN(string DataName) : 
			base(DataName)
		{
		}
		
		protected FRVICH_RESEARCH_RESULT_QUAN(IObjectDescription od, Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue)
		{
		}

		protected FRVICH_RESEARCH_RESULT_QUAN(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}
		
		/// <summary>
		/// Overrides the base's hook, so objects created through it are
		/// FRVICH_RESEARCH_RESULT_QUAN, not the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRVICH_RESEARCH_RESULT_QUAN(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new FRVICH_RESEARCH_RESULT_QUAN(DataName);
		}
				
		public static readonly StepString siaQuantitativeResult = new StepString(aQuantitativeResult);
		
		
		/// <summary>
		/// Результат исследования в количественной категории
		/// Тэг HL7: RES8
		/// Дата получения: 2025-03-27
		/// </summary>
		public IntField QuantitativeResult
		{
			// Read-only; the IntField object comes straight from Fields under aQuantitativeResult.
			get
			{
				return ((IntField)(Fields[aQuantitativeResult]));
			}
		}
		
		#region Types
		#endregion

		
		public new static FRVICH_RESEARCH_RESULT_QUAN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRVICH_RESEARCH_RESULT_QUAN)(BaseObject.GetInstance(FRVICH_RESEARCH_RESULT_QUAN._Entity, isNew));
			}
			else
			{
				return (FRVICH_RESEARCH_RESULT_QUAN)(apartment.GetInstance(FRVICH_RESEARCH_RESULT_QUAN._Entity, isNew));
			}
		}
		
		/// <summary>
		/// Uses this class's entity name, so lookups ask for "AKUZ.FRVICH_RESEARCH_RESULT_QUAN" and
		/// not the base entity.
		/// </summary>
		public new static FRVICH_RESEARCH_RESULT_QUAN GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRVICH_RESEARCH_RESULT_QUAN)(BaseObject.GetInstance(FRVICH_RESEARCH_RESULT_QUAN._Entity, primaryKey));
			}
			else
			{
				return (FRVICH_RESEARCH_RESULT_QUAN)(apartment.GetInstance(FRVICH_RESEARCH_RESULT_QUAN._Entity, primaryKey));
			}
		}
	}
}
