/*
 * Defines the record that attaches a medicament reference to a treatment disease template, through
 * an ATC entry from the EHR namespace, a C_MNN and a C_TRN from the PHARM namespace. It also
 * carries a Comment string field and five child lists, among them the
 * TreatmentTemplateMedicamentLinkGroups list whose records point back here through
 * TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP. Every property reads the inherited Fields collection
 * by one of the string constants: value fields and child lists come back as field objects, while
 * reference properties cast the field's Value. Objects are created or loaded by primary key
 * through the GetInstance overloads, optionally inside a given Apartment.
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
	public class TREATMENT_TEMPLATE_LINK_MEDICAMENT : AKUZDataObject
	{
		/// <summary>
		/// Constants prefixed "a" are value fields, "p" reference fields and "c" child lists; each
		/// of these strings must match a field name known to the Fields collection, because the
		/// properties look fields up by these exact strings.
		/// </summary>
		public const string aTreatmentTemplateLinkMedicamentID = "TreatmentTemplateLinkMedicamentID";
		public const string aDispName = "DispName";
		public const string aComment = "Comment";
		public const string pTreatmentDiseaseTemplate = "TreatmentDiseaseTemplate";
		public const string pAtc = "Atc";
		public const string pCMnn = "CMnn";
		public const string pCTrn = "CTrn";
		/// <summary>
		/// The child-list keys keep their double "s" endings exactly as written, since they are
		/// used verbatim as lookup keys.
		/// </summary>
		public const string cObjectLinkMedicalFactorss = "ObjectLinkMedicalFactorss";
		public const string cRestrictionsOfMedicationsForms = "RestrictionsOfMedicationsForms";
		public const string cRestrictionsOfReceptionMetods = "RestrictionsOfReceptionMetods";
		public const string cTreatmentTemplateMedicamentLinkGroups = "TreatmentTemplateMedicamentLinkGroups";
		public const string cRestrictionsOfDosess = "RestrictionsOfDosess";
		public const string ObjectDescription = "Связь шаблона лечения с препаратами";
		public const string _Entity = "AKUZ.TREATMENT_TEMPLATE_LINK_MEDICAMENT";

		/// <summary>
		/// The base name literal equals _Entity; keep the two identical so that direct construction
		/// and GetInstance describe the same entity.
		/// </summary>
		public TREATMENT_TEMPLATE_LINK_MEDICAMENT() : base("AKUZ.TREATMENT_TEMPLATE_LINK_MEDICAMENT")
		{
		}

		protected TREATMENT_TEMPLATE_LINK_MEDICAMENT(string DataName) : 
				base(DataName)
		{
		}

		protected TREATMENT_TEMPLATE_LINK_MEDICAMENT(IObjectDescription od, Apartment apartment, object pkValue) :
				base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// This is the standard deserialization constructor signature for a [Serializable] type; it
		/// adds no state of its own and leaves restoring the fields to the base.
		/// </summary>
		protected TREATMENT_TEMPLATE_LINK_MEDICAMENT(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// Factory hook that hands the base class a new instance of this class, built with the
		/// description, apartment and key it passes in.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TREATMENT_TEMPLATE_LINK_MEDICAMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TREATMENT_TEMPLATE_LINK_MEDICAMENT(DataName);
		}

		public GuidField TreatmentTemplateLinkMedicamentID
		{
			get { return (GuidField)Fields[aTreatmentTemplateLinkMedicamentID]; }
		}

		/// <summary>
		/// The "new" modifier hides any base static with the same name, so these selectors resolve
		/// to this class's field names when accessed through this type.
		/// </summary>
		public static readonly new StepString siaTreatmentTemplateLinkMedicamentID = new StepString("TreatmentTemplateLinkMedicamentID");
		public static readonly new StepString siaDispName = new StepString("DispName");
		/// <summary>
		/// Returns the StringField object itself, not its text, so callers read and write the
		/// comment through that field.
		/// </summary>
		public PriteTra.Common.Fields.StringField Comment
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aComment]; }
		}

		public static readonly new StepString siaComment = new StepString("Comment");

		public  TREATMENT_DISEASE_TEMPLATE TreatmentDiseaseTemplate
		{
			get { return (TREATMENT_DISEASE_TEMPLATE)Fields[pTreatmentDiseaseTemplate].Value; }
			set { Fields[pTreatmentDiseaseTemplate].Value = value; }
		}

		public static readonly new StepString sipTreatmentDiseaseTemplate = new StepString("TreatmentDiseaseTemplate");

		/// <summary>
		/// The global:: prefix makes the type name resolve from the root namespace, so no similarly
		/// named namespace nested under AKUZ can capture the EHR reference.
		/// </summary>
		public  global::EHR.Entities.EHR_RUS_M00002 Atc
		{
			// An unset reference gives a null Value, which casts to null; any other stored type
			// raises InvalidCastException here.
			get { return (global::EHR.Entities.EHR_RUS_M00002)Fields[pAtc].Value; }
			set { Fields[pAtc].Value = value; }
		}

		public static readonly new StepString sipAtc = new StepString("Atc");

		public  global::PHARM.Entities.C_MNN CMnn
		{
			get { return (global::PHARM.Entities.C_MNN)Fields[pCMnn].Value; }
			set { Fields[pCMnn].Value = value; }
		}

		public static readonly new StepString sipCMnn = new StepString("CMnn");

		public  global::PHARM.Entities.C_TRN CTrn
		{
			get { return (global::PHARM.Entities.C_TRN)Fields[pCTrn].Value; }
			set { Fields[pCTrn].Value = value; }
		}

		public static readonly new StepString sipCTrn = new StepString("CTrn");

		/// <summary>
		/// Returns the ChildList field registered under the key, cast directly; a field of another
		/// type at that key throws on the cast.
		/// </summary>
		public ChildList ObjectLinkMedicalFactorss
		{
			get { return (ChildList)Fields[cObjectLinkMedicalFactorss]; }
		}

		public static readonly new StepString sicObjectLinkMedicalFactorss = new StepString("ObjectLinkMedicalFactorss");

		public ChildList RestrictionsOfMedicationsForms
		{
			get { return (ChildList)Fields[cRestrictionsOfMedicationsForms]; }
		}

		public static readonly new StepString sicRestrictionsOfMedicationsForms = new StepString("RestrictionsOfMedicationsForms");

		public ChildList RestrictionsOfReceptionMetods
		{
			get { return (ChildList)Fields[cRestrictionsOfReceptionMetods]; }
		}

		public static readonly new StepString sicRestrictionsOfReceptionMetods = new StepString("RestrictionsOfReceptionMetods");

		public ChildList TreatmentTemplateMedicamentLinkGroups
		{
			get { return (ChildList)Fields[cTreatmentTemplateMedicamentLinkGroups]; }
		}

		public static readonly new StepString sicTreatmentTemplateMedicamentLinkGroups = new StepString("TreatmentTemplateMedicamentLinkGroups");

		public ChildList RestrictionsOfDosess
		{
			get { return (ChildList)Fields[cRestrictionsOfDosess]; }
		}

		public static readonly new StepString sicRestrictionsOfDosess = new StepString("RestrictionsOfDosess");
		/// <summary>
		/// A null apartment sends the request to BaseObject.GetInstance, otherwise to
		/// apartment.GetInstance; either result is cast to this class.
		/// </summary>
		public static new TREATMENT_TEMPLATE_LINK_MEDICAMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (TREATMENT_TEMPLATE_LINK_MEDICAMENT)BaseObject.GetInstance(_Entity, isNew);
			return (TREATMENT_TEMPLATE_LINK_MEDICAMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key with the same apartment rule as the overload above.
		/// </summary>
		public static new TREATMENT_TEMPLATE_LINK_MEDICAMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (TREATMENT_TEMPLATE_LINK_MEDICAMENT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (TREATMENT_TEMPLATE_LINK_MEDICAMENT)apartment.GetInstance(_Entity, primaryKey);;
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
	#region Columns
	#endregion
}
