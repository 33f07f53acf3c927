/*
 * Defines a named group of medicaments within a treatment disease template, holding Name and
 * Comment string fields and a Guid key. It takes part in two many-to-many links through child
 * lists: TreatmentTemplateGroupLinkCombinations joins it to medicament combinations, and
 * TreatmentTemplateMedicamentLinkGroups joins it to medicament link records. A third child list,
 * ObjectLinkMedicalFactorss, is also exposed. All properties go through the inherited Fields
 * collection by the string constants, and instances come from the GetInstance overloads.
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
	public class TREATMENT_TEMPLATE_MEDICAMENT_GROUP : AKUZDataObject
	{
		/// <summary>
		/// Prefix "a" marks value fields, "p" reference fields and "c" child lists; these strings
		/// are the exact keys the properties pass to Fields.
		/// </summary>
		public const string aTreatmentTemplateMedicamentGroupID = "TreatmentTemplateMedicamentGroupID";
		public const string aName = "Name";
		public const string aComment = "Comment";
		public const string pTreatmentDiseaseTemplate = "TreatmentDiseaseTemplate";
		public const string cTreatmentTemplateGroupLinkCombinations = "TreatmentTemplateGroupLinkCombinations";
		public const string cTreatmentTemplateMedicamentLinkGroups = "TreatmentTemplateMedicamentLinkGroups";
		public const string cObjectLinkMedicalFactorss = "ObjectLinkMedicalFactorss";
		public const string ObjectDescription = "Группа медикаментов в комбинации";
		public const string _Entity = "AKUZ.TREATMENT_TEMPLATE_MEDICAMENT_GROUP";

		/// <summary>
		/// This base name must stay equal to _Entity, which is the name GetInstance passes.
		/// </summary>
		public TREATMENT_TEMPLATE_MEDICAMENT_GROUP() : base("AKUZ.TREATMENT_TEMPLATE_MEDICAMENT_GROUP")
		{
		}

		protected TREATMENT_TEMPLATE_MEDICAMENT_GROUP(string DataName) : 
				base(DataName)
		{
		}

		protected TREATMENT_TEMPLATE_MEDICAMENT_GROUP(IObjectDescription od, Apartment apartment, object pkValue) :
				base(od, apartment, pkValue)
		{
		}

		protected TREATMENT_TEMPLATE_MEDICAMENT_GROUP(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// Factory hook returning this class, so that objects built by the base for this entity are
		/// TREATMENT_TEMPLATE_MEDICAMENT_GROUP instances.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TREATMENT_TEMPLATE_MEDICAMENT_GROUP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TREATMENT_TEMPLATE_MEDICAMENT_GROUP(DataName);
		}

		public GuidField TreatmentTemplateMedicamentGroupID
		{
			get { return (GuidField)Fields[aTreatmentTemplateMedicamentGroupID]; }
		}

		public static readonly new StepString siaTreatmentTemplateMedicamentGroupID = new StepString("TreatmentTemplateMedicamentGroupID");
		/// <summary>
		/// Returns the StringField object rather than its text.
		/// </summary>
		public PriteTra.Common.Fields.StringField Name
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aName]; }
		}

		public static readonly new StepString siaName = new StepString("Name");
		public PriteTra.Common.Fields.StringField Comment
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aComment]; }
		}

		public static readonly new StepString siaComment = new StepString("Comment");

		/// <summary>
		/// The fully qualified type name resolves to the same class as the short name used
		/// elsewhere in this namespace; a null Value reads as null.
		/// </summary>
		public  AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE TreatmentDiseaseTemplate
		{
			get { return (AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE)Fields[pTreatmentDiseaseTemplate].Value; }
			set { Fields[pTreatmentDiseaseTemplate].Value = value; }
		}

		public static readonly new StepString sipTreatmentDiseaseTemplate = new StepString("TreatmentDiseaseTemplate");

		/// <summary>
		/// The link records in this list also point to a combination, so the same record appears
		/// under both a group and a combination.
		/// </summary>
		public ChildList TreatmentTemplateGroupLinkCombinations
		{
			get { return (ChildList)Fields[cTreatmentTemplateGroupLinkCombinations]; }
		}

		public static readonly new StepString sicTreatmentTemplateGroupLinkCombinations = new StepString("TreatmentTemplateGroupLinkCombinations");

		/// <summary>
		/// The link records in this list also point to a TREATMENT_TEMPLATE_LINK_MEDICAMENT, giving
		/// the group-to-medicament association.
		/// </summary>
		public ChildList TreatmentTemplateMedicamentLinkGroups
		{
			get { return (ChildList)Fields[cTreatmentTemplateMedicamentLinkGroups]; }
		}

		public static readonly new StepString sicTreatmentTemplateMedicamentLinkGroups = new StepString("TreatmentTemplateMedicamentLinkGroups");

		public ChildList ObjectLinkMedicalFactorss
		{
			get { return (ChildList)Fields[cObjectLinkMedicalFactorss]; }
		}

		public static readonly new StepString sicObjectLinkMedicalFactorss = new StepString("ObjectLinkMedicalFactorss");
		/// <summary>
		/// A null apartment sends creation to BaseObject.GetInstance, otherwise to the apartment;
		/// the result is cast to this class.
		/// </summary>
		public static new TREATMENT_TEMPLATE_MEDICAMENT_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (TREATMENT_TEMPLATE_MEDICAMENT_GROUP)BaseObject.GetInstance(_Entity, isNew);
			return (TREATMENT_TEMPLATE_MEDICAMENT_GROUP)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Primary-key lookup using the same apartment rule.
		/// </summary>
		public static new TREATMENT_TEMPLATE_MEDICAMENT_GROUP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (TREATMENT_TEMPLATE_MEDICAMENT_GROUP)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (TREATMENT_TEMPLATE_MEDICAMENT_GROUP)apartment.GetInstance(_Entity, primaryKey);;
		}
	}
	#region Columns
	#endregion
	#region Columns
	#endregion
	#region Columns
	#endregion
	#region Columns
	#endregion
}
