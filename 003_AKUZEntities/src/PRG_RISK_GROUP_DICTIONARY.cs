/*
 * Declares the serializable data object "AKUZ.PRG_RISK_GROUP_DICTIONARY", holding a GUID ID, a
 * RiskGroup text and an integer Code. Typed getters read these from the inherited Fields
 * collection by the key constants. The static GetInstance overloads create or load instances,
 * directly or through an Apartment, and cast the result to this type.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Fields;

	[Serializable]
	public class PRG_RISK_GROUP_DICTIONARY : AKUZDataObject
	{
		/// <summary>
		/// Unlike the other records here, the ID key has no Prg prefix; it must match the stored
		/// field name exactly.
		/// </summary>
		public const string aRiskGroupID = "RiskGroupID";
		public const string aRiskGroup = "RiskGroup";
		public const string aCode = "Code";

		public readonly static StepString siaRiskGroupID = new StepString("RiskGroupID");
		public readonly static StepString siaRiskGroup = new StepString("RiskGroup");
		public readonly static StepString siaCode = new StepString("Code");

		public const string ObjectDescription = "Группы риска";

		#region Constructors
		/// <summary>
		/// This entity name must match _Entity, or GetInstance and the constructor will refer to
		/// different entities.
		/// </summary>
		public PRG_RISK_GROUP_DICTIONARY() : base("AKUZ.PRG_RISK_GROUP_DICTIONARY")
		{

		}

		protected PRG_RISK_GROUP_DICTIONARY(string DataName) : base(DataName)
		{

		}

		protected PRG_RISK_GROUP_DICTIONARY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{

		}

		protected PRG_RISK_GROUP_DICTIONARY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Abstract rules

		/// <summary>
		/// Factory override that builds this concrete type for the given description, apartment and
		/// primary key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PRG_RISK_GROUP_DICTIONARY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PRG_RISK_GROUP_DICTIONARY(DataName);
		}
		#endregion

		#region Fields
		public GuidField RiskGroupID
		{
			get { return ((GuidField)Fields[aRiskGroupID]); }
		}
		/// <summary>
		/// Here RiskGroup is text, whereas PRG_RISK_GROUP holds a ChoiceField under the same key
		/// name.
		/// </summary>
		public StringField RiskGroup
		{
			get { return ((StringField)Fields[aRiskGroup]); }
		}
		public IntField Code
		{
			get { return ((IntField)Fields[aCode]); }
		}
		#endregion

		public new const string _Entity = "AKUZ.PRG_RISK_GROUP_DICTIONARY";

		/// <summary>
		/// Routes to the apartment when one is given, otherwise to the inherited static
		/// GetInstance; the cast fails if another type comes back.
		/// </summary>
		public new static PRG_RISK_GROUP_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PRG_RISK_GROUP_DICTIONARY)GetInstance(_Entity, isNew);
			else
				return (PRG_RISK_GROUP_DICTIONARY)apartment.GetInstance(_Entity, isNew);
		}

		public new static PRG_RISK_GROUP_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PRG_RISK_GROUP_DICTIONARY)GetInstance(_Entity, primaryKey);
			else
				return (PRG_RISK_GROUP_DICTIONARY)apartment.GetInstance(_Entity, primaryKey);
		}


	}

}
