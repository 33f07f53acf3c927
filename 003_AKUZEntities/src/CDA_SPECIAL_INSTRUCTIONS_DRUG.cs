/*
 * Defines a serializable data object holding a GUID key, a SpecialInstructions text field and a
 * reference to a CDA_INSTRUCTIONS_USE_DRUG object. Each typed property indexes the inherited
 * Fields collection with one of the constants declared first. The reference setter stores its
 * argument as the field's Value, and the getter casts it back. The static GetInstance overloads
 * produce instances, either through the inherited lookup or through a passed apartment, and then
 * cast the result to this class.
 */
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
#pragma warning disable 1591 

	
	[Serializable]
	public class CDA_SPECIAL_INSTRUCTIONS_DRUG : AKUZDataObject
	{
	
		/// <summary>
		/// Field keys, which must match the names given to the StepString members below.
		/// </summary>
		public const string aCdaSpecialInstructionsDrugID = "CdaSpecialInstructionsDrugID";
		public const string aSpecialInstructions = "SpecialInstructions";
		public const string pCdaInstructionsUseDrug = "CdaInstructionsUseDrug";
		public const string ObjectDescription = "Особые указания";
	
		/// <summary>
		/// Used by both GetInstance overloads. The same text is repeated as a literal in the public
		/// constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SPECIAL_INSTRUCTIONS_DRUG";

		public CDA_SPECIAL_INSTRUCTIONS_DRUG() : base("AKUZ.CDA_SPECIAL_INSTRUCTIONS_DRUG") {}

		protected CDA_SPECIAL_INSTRUCTIONS_DRUG(string DataName) : base(DataName) {}

		protected CDA_SPECIAL_INSTRUCTIONS_DRUG(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Deserialization constructor that pairs with the Serializable attribute.
		/// </summary>
		protected CDA_SPECIAL_INSTRUCTIONS_DRUG(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SPECIAL_INSTRUCTIONS_DRUG(od, apartment, pkValue);
		}

		/// <summary>
		/// Returns a fresh instance of this class that keeps the current DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SPECIAL_INSTRUCTIONS_DRUG(DataName);
		}
	
		public new PriteTra.Common.Fields.GuidField CdaSpecialInstructionsDrugID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSpecialInstructionsDrugID];
			}
		}
	
		public new PriteTra.Common.Fields.StringField SpecialInstructions
		{
			get
			{
				// The text has no setter here; it is changed through the returned StringField.
				return (PriteTra.Common.Fields.StringField)Fields[aSpecialInstructions];
			}
		}
	
		public new CDA_INSTRUCTIONS_USE_DRUG CdaInstructionsUseDrug
		{
			get
			{
				// Returns null when nothing is linked and throws InvalidCastException for a stored
				// object of another type.
				return (CDA_INSTRUCTIONS_USE_DRUG)Fields[pCdaInstructionsUseDrug].Value;
			}
			set
			{
				Fields[pCdaInstructionsUseDrug].Value = value;
			}
		}
		
		/// <summary>
		/// A call with no arguments resolves here, because the other overload requires a primary
		/// key.
		/// </summary>
		public static CDA_SPECIAL_INSTRUCTIONS_DRUG GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SPECIAL_INSTRUCTIONS_DRUG) GetInstance(_Entity, isNew);

			return (CDA_SPECIAL_INSTRUCTIONS_DRUG) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Fetches an existing object by key, scoped to the apartment when one is supplied.
		/// </summary>
		public new static CDA_SPECIAL_INSTRUCTIONS_DRUG GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SPECIAL_INSTRUCTIONS_DRUG) GetInstance(_Entity, primaryKey);

			return (CDA_SPECIAL_INSTRUCTIONS_DRUG) apartment.GetInstance(_Entity, primaryKey);
		}
	
		/// <summary>
		/// Expression names mirroring the three key constants.
		/// </summary>
		public new static readonly PriteTra.Expression.StepString siaCdaSpecialInstructionsDrugID = new PriteTra.Expression.StepString("CdaSpecialInstructionsDrugID");
		public new static readonly PriteTra.Expression.StepString siaSpecialInstructions = new PriteTra.Expression.StepString("SpecialInstructions");
		public new static readonly PriteTra.Expression.StepString sipCdaInstructionsUseDrug = new PriteTra.Expression.StepString("CdaInstructionsUseDrug");
	}
	
#pragma warning restore 1591
}
