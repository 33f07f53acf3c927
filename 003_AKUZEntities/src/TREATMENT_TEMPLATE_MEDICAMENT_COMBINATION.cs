/*
 * Defines the named medicament combination that belongs to a treatment disease template, with Name
 * and Comment string fields and a Guid key. Its TreatmentTemplateGroupLinkCombinations child list
 * holds the link records that tie the combination to medicament groups, and
 * ObjectLinkMedicalFactorss is a second child list. Fields are read from the inherited Fields
 * collection by the declared string constants; reference properties cast the stored Value. The
 * nested ColorType enum and the GetStyle override sit alongside the usual GetInstance factory
 * methods, and GetStyle adds nothing to the base behaviour.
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
	public class TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION : AKUZDataObject
	{
		/// <summary>
		/// ColorType is marked [Flags], so its values take part in bitwise tests, with the results
		/// noted on the members below.
		/// </summary>
		[Flags]
		public enum ColorType
		{
			/// <summary>
			/// Green is zero, so Enum.HasFlag(ColorType.Green) is true for every value and a
			/// bitwise test against Green is always zero.
			/// </summary>
			Green = 0x0,
			Black = 0x1,
			Yellow = 0x2,
			/// <summary>
			/// Red is 3, which equals Black (1) | Yellow (2); a value of Red therefore also passes
			/// flag tests for Black and for Yellow, and Black | Yellow prints as Red.
			/// </summary>
			Red = 0x3
		}
		public const string aTreatmentTemplateMedicamentCombinationID = "TreatmentTemplateMedicamentCombinationID";
		public const string aComment = "Comment";
		public const string aName = "Name";
		public const string pTreatmentDiseaseTemplate = "TreatmentDiseaseTemplate";
		public const string cObjectLinkMedicalFactorss = "ObjectLinkMedicalFactorss";
		public const string cTreatmentTemplateGroupLinkCombinations = "TreatmentTemplateGroupLinkCombinations";
		public const string ObjectDescription = "Комбинация препаратов";
		public const string _Entity = "AKUZ.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION";

		/// <summary>
		/// The literal passed to base matches _Entity and has to stay in step with it.
		/// </summary>
		public TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION() : base("AKUZ.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION")
		{
		}

		protected TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION(string DataName) : 
				base(DataName)
		{
		}

		protected TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION(IObjectDescription od, Apartment apartment, object pkValue) :
				base(od, apartment, pkValue)
		{
		}

		protected TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// Gives the base class a new instance of this class for the supplied description,
		/// apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION(DataName);
		}

		public GuidField TreatmentTemplateMedicamentCombinationID
		{
			get { return (GuidField)Fields[aTreatmentTemplateMedicamentCombinationID]; }
		}

		public static readonly new StepString siaTreatmentTemplateMedicamentCombinationID = new StepString("TreatmentTemplateMedicamentCombinationID");
		public PriteTra.Common.Fields.StringField Comment
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aComment]; }
		}

		public static readonly new StepString siaComment = new StepString("Comment");
		/// <summary>
		/// Returns the StringField object; the name text is read or changed through it.
		/// </summary>
		public PriteTra.Common.Fields.StringField Name
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aName]; }
		}

		public static readonly new StepString siaName = new StepString("Name");

		/// <summary>
		/// An unset template gives null, because a null Value casts to null.
		/// </summary>
		public  TREATMENT_DISEASE_TEMPLATE TreatmentDiseaseTemplate
		{
			get { return (TREATMENT_DISEASE_TEMPLATE)Fields[pTreatmentDiseaseTemplate].Value; }
			set { Fields[pTreatmentDiseaseTemplate].Value = value; }
		}

		public static readonly new StepString sipTreatmentDiseaseTemplate = new StepString("TreatmentDiseaseTemplate");

		public ChildList ObjectLinkMedicalFactorss
		{
			get { return (ChildList)Fields[cObjectLinkMedicalFactorss]; }
		}

		public static readonly new StepString sicObjectLinkMedicalFactorss = new StepString("ObjectLinkMedicalFactorss");

		/// <summary>
		/// The ChildList under this key holds the link records that join the combination to groups;
		/// the cast throws if a different field type is stored under the key.
		/// </summary>
		public ChildList TreatmentTemplateGroupLinkCombinations
		{
			get { return (ChildList)Fields[cTreatmentTemplateGroupLinkCombinations]; }
		}

		public static readonly new StepString sicTreatmentTemplateGroupLinkCombinations = new StepString("TreatmentTemplateGroupLinkCombinations");
		/// <summary>
		/// With no apartment the static BaseObject.GetInstance is used, otherwise the apartment's
		/// own GetInstance; the result is cast to this class.
		/// </summary>
		public static new TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION)BaseObject.GetInstance(_Entity, isNew);
			return (TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Lookup by primary key, split on apartment in the same way.
		/// </summary>
		public static new TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION)apartment.GetInstance(_Entity, primaryKey);;
		}

		/// <summary>
		/// Delegates straight to the base, so styleType and context give exactly the base result.
		/// </summary>
		public override string GetStyle(string styleType, string context)
		{
			return base.GetStyle(styleType, context);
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
