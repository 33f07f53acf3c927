/*
 * Defines a serializable record type with a GUID key, a string field and a link to a
 * CDA_INSTRUCTIONS_USE_PREPARATION object. Values live in the inherited Fields collection, and
 * each property indexes it with one of the key constants. The GUID and string properties expose
 * the field objects, while the reference property reads and writes the field's Value. Instances
 * are obtained via the static GetInstance overloads, and each result is cast to this class.
 */
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
#pragma warning disable 1591 

	
	[Serializable]
	public class CDA_SPECIAL_INSTRUCTIONS : AKUZDataObject
	{
	
		/// <summary>
		/// Field keys that must stay identical to the names in the StepString members.
		/// </summary>
		public const string aCdaSpecialInstructionsID = "CdaSpecialInstructionsID";
		public const string aSpecialInstructionsST = "SpecialInstructionsST";
		public const string pCdaInstructionsUsePreparation = "CdaInstructionsUsePreparation";
		public const string ObjectDescription = "Особые указания";
	
		/// <summary>
		/// Passed by both GetInstance overloads. The public constructor repeats the same text as a
		/// literal.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SPECIAL_INSTRUCTIONS";

		public CDA_SPECIAL_INSTRUCTIONS() : base("AKUZ.CDA_SPECIAL_INSTRUCTIONS") {}

		/// <summary>
		/// Used by KernelGetObject() to build a new object that carries the same DataName.
		/// </summary>
		protected CDA_SPECIAL_INSTRUCTIONS(string DataName) : base(DataName) {}

		protected CDA_SPECIAL_INSTRUCTIONS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_SPECIAL_INSTRUCTIONS(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Returns a new instance of this concrete class for a description, apartment and key.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SPECIAL_INSTRUCTIONS(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SPECIAL_INSTRUCTIONS(DataName);
		}
	
		public new PriteTra.Common.Fields.GuidField CdaSpecialInstructionsID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSpecialInstructionsID];
			}
		}
	
		public new PriteTra.Common.Fields.StringField SpecialInstructionsST
		{
			get
			{
				// Gives the StringField itself rather than its text, which is why this property
				// has no setter.
				return (PriteTra.Common.Fields.StringField)Fields[aSpecialInstructionsST];
			}
		}
	
		public new CDA_INSTRUCTIONS_USE_PREPARATION CdaInstructionsUsePreparation
		{
			get
			{
				// The cast returns null for an empty reference and throws if the stored object is
				// of a different class.
				return (CDA_INSTRUCTIONS_USE_PREPARATION)Fields[pCdaInstructionsUsePreparation].Value;
			}
			set
			{
				Fields[pCdaInstructionsUsePreparation].Value = value;
			}
		}
		
		/// <summary>
		/// Calling with no arguments or a bool lands here; only a non-bool key selects the other
		/// overload.
		/// </summary>
		public static CDA_SPECIAL_INSTRUCTIONS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SPECIAL_INSTRUCTIONS) GetInstance(_Entity, isNew);

			return (CDA_SPECIAL_INSTRUCTIONS) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// When apartment is null, the inherited static lookup runs. Otherwise the apartment finds
		/// the object by key.
		/// </summary>
		public new static CDA_SPECIAL_INSTRUCTIONS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SPECIAL_INSTRUCTIONS) GetInstance(_Entity, primaryKey);

			return (CDA_SPECIAL_INSTRUCTIONS) apartment.GetInstance(_Entity, primaryKey);
		}
	
		/// <summary>
		/// Expression steps named after the same three fields as the key constants.
		/// </summary>
		public new static readonly PriteTra.Expression.StepString siaCdaSpecialInstructionsID = new PriteTra.Expression.StepString("CdaSpecialInstructionsID");
		public new static readonly PriteTra.Expression.StepString siaSpecialInstructionsST = new PriteTra.Expression.StepString("SpecialInstructionsST");
		public new static readonly PriteTra.Expression.StepString sipCdaInstructionsUsePreparation = new PriteTra.Expression.StepString("CdaInstructionsUsePreparation");
	}
	
#pragma warning restore 1591
}
