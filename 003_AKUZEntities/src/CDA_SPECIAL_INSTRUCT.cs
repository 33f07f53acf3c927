/*
 * Defines a serializable data object holding a GUID key, a text field and a reference to a
 * CDA_INSTRUCTIONS_TAKING object. Its properties are thin typed views over the inherited Fields
 * collection, indexed by the constants at the top. Construction goes through the static
 * GetInstance overloads, which use either the inherited lookup or the supplied apartment and then
 * cast the result to this type.
 */
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
#pragma warning disable 1591 

	
	[Serializable]
	public class CDA_SPECIAL_INSTRUCT : AKUZDataObject
	{
	
		/// <summary>
		/// Keys into Fields. Renaming one also requires renaming the matching StepString below.
		/// </summary>
		public const string aCdaSpecialInstructID = "CdaSpecialInstructID";
		public const string aSpecialInstrText = "SpecialInstrText";
		public const string pCdaInstructionsTaking = "CdaInstructionsTaking";
		public const string ObjectDescription = "Особые указания";
	
		/// <summary>
		/// Entity name used by GetInstance. It duplicates the literal in the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SPECIAL_INSTRUCT";

		public CDA_SPECIAL_INSTRUCT() : base("AKUZ.CDA_SPECIAL_INSTRUCT") {}

		protected CDA_SPECIAL_INSTRUCT(string DataName) : base(DataName) {}

		protected CDA_SPECIAL_INSTRUCT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Deserialization entry point required by the Serializable attribute.
		/// </summary>
		protected CDA_SPECIAL_INSTRUCT(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SPECIAL_INSTRUCT(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SPECIAL_INSTRUCT(DataName);
		}
	
		public new PriteTra.Common.Fields.GuidField CdaSpecialInstructID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSpecialInstructID];
			}
		}
	
		public new PriteTra.Common.Fields.StringField SpecialInstrText
		{
			get
			{
				// Returns the StringField object, so the text is read or set through that field
				// and this property has no setter.
				return (PriteTra.Common.Fields.StringField)Fields[aSpecialInstrText];
			}
		}
	
		public new CDA_INSTRUCTIONS_TAKING CdaInstructionsTaking
		{
			get
			{
				// A null Value yields null, and a value of another type throws
				// InvalidCastException.
				return (CDA_INSTRUCTIONS_TAKING)Fields[pCdaInstructionsTaking].Value;
			}
			set
			{
				Fields[pCdaInstructionsTaking].Value = value;
			}
		}
		
		/// <summary>
		/// GetInstance(true) or GetInstance(false) binds here, since bool matches exactly, rather
		/// than treating the flag as a key.
		/// </summary>
		public static CDA_SPECIAL_INSTRUCT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SPECIAL_INSTRUCT) GetInstance(_Entity, isNew);

			return (CDA_SPECIAL_INSTRUCT) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key, through the apartment when one is given.
		/// </summary>
		public new static CDA_SPECIAL_INSTRUCT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SPECIAL_INSTRUCT) GetInstance(_Entity, primaryKey);

			return (CDA_SPECIAL_INSTRUCT) apartment.GetInstance(_Entity, primaryKey);
		}
	
		/// <summary>
		/// All three expression names are declared with new and repeat the key constants.
		/// </summary>
		public new static readonly PriteTra.Expression.StepString siaCdaSpecialInstructID = new PriteTra.Expression.StepString("CdaSpecialInstructID");
		public new static readonly PriteTra.Expression.StepString siaSpecialInstrText = new PriteTra.Expression.StepString("SpecialInstrText");
		public new static readonly PriteTra.Expression.StepString sipCdaInstructionsTaking = new PriteTra.Expression.StepString("CdaInstructionsTaking");
	}
	
#pragma warning restore 1591
}
