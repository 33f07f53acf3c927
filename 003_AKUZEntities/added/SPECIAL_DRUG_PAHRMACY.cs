/*
 * Describes one entry of a special drug's pharmacy list: an identifier and a settable reference to
 * the owning SPECIAL_DRUG. That reference is stored as the field's Value rather than exposed as a
 * field object. The kernel makes objects through the KernelGetObject overrides, and GetInstance
 * fetches them from an apartment or, when there is none, from BaseObject.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SPECIAL_DRUG_PAHRMACY : AKUZDataObject
	{
		#region Attributes names
		public const string aSpecialDrugPahrmacyID = "SpecialDrugPahrmacyID";
		/// <summary>
		/// A reference name: it is read and written through Fields[...].Value rather than returned
		/// as a field object.
		/// </summary>
		public const string pSpecialDrug = "SpecialDrug";
		#endregion

		#region Object description
		public const string ObjectDescription = "Аптека специального препарата";
		public const string _Entity = "AKUZ.SPECIAL_DRUG_PAHRMACY";
		/// <summary>The entity's name, as the administration module's form switch names it.</summary>
		public const string key = _Entity;
		#endregion

		#region Constructors
		/// <summary>
		/// Binds the new object to the "AKUZ.SPECIAL_DRUG_PAHRMACY" description, which _Entity and
		/// key both hold.
		/// </summary>
		public SPECIAL_DRUG_PAHRMACY() : base(_Entity)
		{
		}

		protected SPECIAL_DRUG_PAHRMACY(string DataName) : base(DataName)
		{
		}

		protected SPECIAL_DRUG_PAHRMACY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SPECIAL_DRUG_PAHRMACY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returning this type keeps kernel-made objects as SPECIAL_DRUG_PAHRMACY.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SPECIAL_DRUG_PAHRMACY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SPECIAL_DRUG_PAHRMACY(DataName);
		}
		#endregion

		#region Fields
		public GuidField SpecialDrugPahrmacyID
		{
			get { return (GuidField)Fields[aSpecialDrugPahrmacyID]; }
		}

		/// <summary>The special drug whose list (SPECIAL_DRUG.SpecialDrugPahrmacys) holds this entry.</summary>
		public SPECIAL_DRUG SpecialDrug
		{
			// The getter casts whatever Value holds, so a value of another entity type in the
			// field makes it throw.
			get { return (SPECIAL_DRUG)Fields[pSpecialDrug].Value; }
			set { Fields[pSpecialDrug].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SPECIAL_DRUG_PAHRMACY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SPECIAL_DRUG_PAHRMACY)BaseObject.GetInstance(_Entity, isNew) : (SPECIAL_DRUG_PAHRMACY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches by primary key, from the apartment when one is given and otherwise from
		/// BaseObject. The cast throws if the result is not this type.
		/// </summary>
		public static SPECIAL_DRUG_PAHRMACY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SPECIAL_DRUG_PAHRMACY)BaseObject.GetInstance(_Entity, primaryKey) : (SPECIAL_DRUG_PAHRMACY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSpecialDrugPahrmacyID = new StepString(aSpecialDrugPahrmacyID);
		/// <summary>
		/// A step for expressions that go from an entry to its drug.
		/// </summary>
		public static readonly StepString sipSpecialDrug = new StepString(pSpecialDrug);
		#endregion
	}
}
