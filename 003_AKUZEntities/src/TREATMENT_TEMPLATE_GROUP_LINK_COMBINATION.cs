/*
 * Defines the persisted link record that pairs one medicament combination with one medicament
 * group. It holds a Guid key field and two reference fields,
 * TreatmentTemplateMedicamentCombination and TreatmentTemplateMedicamentGroup. Both referenced
 * types expose a TreatmentTemplateGroupLinkCombinations child list, so each record of this type
 * sits under both parents. Values are stored in the inherited Fields collection under the string
 * keys declared as constants, and the typed properties only cast what that collection returns.
 * Instances come from the static GetInstance overloads, which either create a record or load one
 * by primary key.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
#region using
using Fields = PriteTra.Common.Fields;
#endregion

namespace AKUZ.Entities
{
	[Serializable]
	public class TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION : AKUZDataObject
	{
		/// <summary>
		/// Keys prefixed "a" name plain value fields and keys prefixed "p" name reference fields;
		/// each property indexes Fields with the matching constant, so renaming a constant changes
		/// which stored field the property reads.
		/// </summary>
		public const string aTreatmentTemplateGroupLinkCombinationID = "TreatmentTemplateGroupLinkCombinationID";
		public const string pTreatmentTemplateMedicamentCombination = "TreatmentTemplateMedicamentCombination";
		public const string pTreatmentTemplateMedicamentGroup = "TreatmentTemplateMedicamentGroup";
		public const string ObjectDescription = "Связка групп препаратов с комбинацией";
		public const string _Entity = "AKUZ.TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION";

		/// <summary>
		/// The literal passed to base is the same text as _Entity; if one is changed without the
		/// other, a directly constructed object and one made by GetInstance would carry different
		/// entity names.
		/// </summary>
		public TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION() : base("AKUZ.TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION")
		{
		}

		protected TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION(string DataName) : 
				base(DataName)
		{
		}

		protected TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION(IObjectDescription od, Apartment apartment, object pkValue) :
				base(od, apartment, pkValue)
		{
		}

		protected TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this exact class, so whatever in the base class calls this hook
		/// receives this type and the casts in GetInstance succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION(DataName);
		}

		public GuidField TreatmentTemplateGroupLinkCombinationID
		{
			get { return (GuidField)Fields[aTreatmentTemplateGroupLinkCombinationID]; }
		}

		public static readonly new StepString siaTreatmentTemplateGroupLinkCombinationID = new StepString("TreatmentTemplateGroupLinkCombinationID");

		public  TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION TreatmentTemplateMedicamentCombination
		{
			// Casting a null Value gives null, so an unset reference reads as null rather than
			// throwing; a Value of any other type throws InvalidCastException.
			get { return (TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION)Fields[pTreatmentTemplateMedicamentCombination].Value; }
			set { Fields[pTreatmentTemplateMedicamentCombination].Value = value; }
		}

		public static readonly new StepString sipTreatmentTemplateMedicamentCombination = new StepString("TreatmentTemplateMedicamentCombination");

		public  TREATMENT_TEMPLATE_MEDICAMENT_GROUP TreatmentTemplateMedicamentGroup
		{
			get { return (TREATMENT_TEMPLATE_MEDICAMENT_GROUP)Fields[pTreatmentTemplateMedicamentGroup].Value; }
			set { Fields[pTreatmentTemplateMedicamentGroup].Value = value; }
		}

		public static readonly new StepString sipTreatmentTemplateMedicamentGroup = new StepString("TreatmentTemplateMedicamentGroup");
		/// <summary>
		/// With no apartment the request goes to the static BaseObject.GetInstance, otherwise to
		/// the given apartment; in both cases the result is cast to this class using the _Entity
		/// name.
		/// </summary>
		public static new TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION)BaseObject.GetInstance(_Entity, isNew);
			return (TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same split on apartment as the overload above, but the lookup is by primary key instead
		/// of the isNew flag.
		/// </summary>
		public static new TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION)apartment.GetInstance(_Entity, primaryKey);;
		}
	}
	#region Columns
	#endregion
	#region Columns
	#endregion
}
