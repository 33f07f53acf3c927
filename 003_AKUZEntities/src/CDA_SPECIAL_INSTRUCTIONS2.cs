/*
 * Defines a serializable entity carrying a GUID key, a SpecialInstructions text field and a
 * reference to a CDA_DATA_PLANNED_TREATMENT2 object. Property access goes through the inherited
 * Fields collection by the key constants. Field objects are returned for the GUID and text, and a
 * cast Value for the reference. Instances are built or fetched with the static GetInstance
 * overloads, optionally inside an apartment, and are then cast to this class.
 */
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
#pragma warning disable 1591 

	
	[Serializable]
	public class CDA_SPECIAL_INSTRUCTIONS2 : AKUZDataObject
	{
	
		/// <summary>
		/// Keys for Fields. The StepString members at the end must use the same names.
		/// </summary>
		public const string aCdaSpecialInstructions2ID = "CdaSpecialInstructions2ID";
		public const string aSpecialInstructions = "SpecialInstructions";
		public const string pCdaDataPlannedTreatment2 = "CdaDataPlannedTreatment2";
		public const string ObjectDescription = "Особые указания";
	
		/// <summary>
		/// Entity name for both lookups. It duplicates the literal passed by the public
		/// constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SPECIAL_INSTRUCTIONS2";

		public CDA_SPECIAL_INSTRUCTIONS2() : base("AKUZ.CDA_SPECIAL_INSTRUCTIONS2") {}

		protected CDA_SPECIAL_INSTRUCTIONS2(string DataName) : base(DataName) {}

		protected CDA_SPECIAL_INSTRUCTIONS2(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Lets deserialization rebuild the object through the base class, as the Serializable
		/// attribute requires.
		/// </summary>
		protected CDA_SPECIAL_INSTRUCTIONS2(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SPECIAL_INSTRUCTIONS2(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SPECIAL_INSTRUCTIONS2(DataName);
		}
	
		public new PriteTra.Common.Fields.GuidField CdaSpecialInstructions2ID
		{
			get
			{
				// Returns the field object, not a Guid value.
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSpecialInstructions2ID];
			}
		}
	
		public new PriteTra.Common.Fields.StringField SpecialInstructions
		{
			get
			{
				// Returns the StringField object; the text is read and assigned through it.
				return (PriteTra.Common.Fields.StringField)Fields[aSpecialInstructions];
			}
		}
	
		public new CDA_DATA_PLANNED_TREATMENT2 CdaDataPlannedTreatment2
		{
			get
			{
				// Null stays null, and a Value of another type throws InvalidCastException.
				return (CDA_DATA_PLANNED_TREATMENT2)Fields[pCdaDataPlannedTreatment2].Value;
			}
			set
			{
				Fields[pCdaDataPlannedTreatment2].Value = value;
			}
		}
		
		/// <summary>
		/// Creates or fetches through the inherited lookup when apartment is null, otherwise
		/// through that apartment.
		/// </summary>
		public static CDA_SPECIAL_INSTRUCTIONS2 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SPECIAL_INSTRUCTIONS2) GetInstance(_Entity, isNew);

			return (CDA_SPECIAL_INSTRUCTIONS2) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// A bool argument never reaches this overload, because the exact bool match wins.
		/// </summary>
		public new static CDA_SPECIAL_INSTRUCTIONS2 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SPECIAL_INSTRUCTIONS2) GetInstance(_Entity, primaryKey);

			return (CDA_SPECIAL_INSTRUCTIONS2) apartment.GetInstance(_Entity, primaryKey);
		}
	
		/// <summary>
		/// Three expression names, one per key constant.
		/// </summary>
		public new static readonly PriteTra.Expression.StepString siaCdaSpecialInstructions2ID = new PriteTra.Expression.StepString("CdaSpecialInstructions2ID");
		public new static readonly PriteTra.Expression.StepString siaSpecialInstructions = new PriteTra.Expression.StepString("SpecialInstructions");
		public new static readonly PriteTra.Expression.StepString sipCdaDataPlannedTreatment2 = new PriteTra.Expression.StepString("CdaDataPlannedTreatment2");
	}
	
#pragma warning restore 1591
}
