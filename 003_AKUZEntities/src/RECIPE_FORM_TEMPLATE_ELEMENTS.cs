/*
 * Defines a framework entity class (base AKUZDataObject) for the entity
 * "AKUZ.RECIPE_FORM_TEMPLATE_ELEMENTS", with a typed accessor for each of its named fields:
 * numeric and text dosing values, two choice fields and links to other entities. Each field has a
 * string constant as its key. The typed properties look that key up in the inherited Fields
 * collection and cast the result. The static StepString members wrap the same keys for building
 * query paths. Instances come from GetInstance, which delegates either to BaseObject or to a
 * supplied Apartment, and the framework builds concrete objects through the KernelGetObject
 * overrides.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using EHR.Entities;
using PHARM.Entities;
using VMP.Entities;
using SELSARIA.Entities;
using System.Security.Cryptography;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using System.Data.SqlClient;

namespace AKUZ.Entities
{
	[Serializable]
	public class RECIPE_FORM_TEMPLATE_ELEMENTS : AKUZDataObject
	{
		#region Fields and Links Names

		/// <summary>
		/// The properties and the StepString members both take their key from these constants.
		/// Changing one value therefore changes every field lookup and every query path built on
		/// it.
		/// </summary>
		public const string aRecipeFormTemplateElementsID = "RecipeFormTemplateElementsID";
		public const string aEndRecipeDate = "EndRecipeDate";
		public const string aUnitsCount = "UnitsCount";
		public const string aRGDoseView = "RGDoseView";
		public const string aSigna = "Signa";
		public const string aTakingDuration = "TakingDuration";
		public const string aTakingCountPerDay = "TakingCountPerDay";
		public const string aUnitsCountPerTaking = "UnitsCountPerTaking";
		public const string aPeriodicity = "Periodicity";
		public const string aIssueUnitsCount = "IssueUnitsCount";
		public const string chRecipeType = "RecipeType";
		public const string chPeriod = "Period";
		public const string pRecipeFormTemplate = "RecipeFormTemplate";
		public const string pCTrn = "CTrn";
		public const string pCMnn = "CMnn";
		public const string pMedicationForms = "MedicationForms";
		public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";
		public const string pEhrRus6kiqts8t99 = "EhrRus6kiqts8t99";
		public const string pEhrRusJe1hcqeueh = "EhrRusJe1hcqeueh";
		public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";

		#endregion

		/// <summary>
		/// ObjectDescription is a human-readable label, while _Entity is the entity name given to
		/// the public constructor and to both GetInstance overloads, so every creation path
		/// resolves to the same entity.
		/// </summary>
		public const string ObjectDescription = "Элементы шаблона коммерческого рецепта";
		public const string _Entity = "AKUZ.RECIPE_FORM_TEMPLATE_ELEMENTS";

		#region Constructors

		// This is a normal constructor.
		// Using of it is a traditional way for creation a new instance of BaseObject inheritor class.
		// But we recommend to use static method GetInstance instead.
		public RECIPE_FORM_TEMPLATE_ELEMENTS()
			: base(_Entity)
		{
		}
		/// <summary>
		/// Accepts any DataName rather than _Entity; KernelGetObject() calls it with the current
		/// instance's DataName.
		/// </summary>
		protected RECIPE_FORM_TEMPLATE_ELEMENTS(string DataName)
			: base(DataName)
		{
		}
		// This constructor creates a new instance of BaseObject inheritor class, populates it object fields and loads data from database.
		// Using of it is a traditional way for creation a new instance of an existent object (persistent object, child object).
		// But we recommend to use static method GetInstance instead.
		protected RECIPE_FORM_TEMPLATE_ELEMENTS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		// This is a standard deserialization constructor. Do not modify it.
		protected RECIPE_FORM_TEMPLATE_ELEMENTS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		// This method is used inside of static method GetObject.
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Returns the concrete type so framework-driven loading produces a
			// RECIPE_FORM_TEMPLATE_ELEMENTS rather than a plain BaseObject, which keeps the casts
			// in GetInstance valid.
			return new RECIPE_FORM_TEMPLATE_ELEMENTS(od, apartment, pkValue);
		}
		// This method is used inside of static method GetObject.
		protected override BaseObject KernelGetObject()
		{
			// Reuses this instance's DataName instead of _Entity, so a blank object made from an
			// instance carries the same data name as that instance.
			return new RECIPE_FORM_TEMPLATE_ELEMENTS(DataName);
		}

		#endregion

		#region Entity Class Members

		// Restored Field Properties these properties are added for avoidind of casting during working with entity fields.

		public GuidField RecipeFormTemplateElementsID { get { return (GuidField)Fields[aRecipeFormTemplateElementsID]; } }
		/// <summary>
		/// Value properties return the field object itself, not its value; callers read and write
		/// through .Value and can test .IsNull. Each cast assumes the field stored under the key
		/// has exactly that field class, and a mismatch throws InvalidCastException when the
		/// property is read.
		/// </summary>
		public IntField EndRecipeDate { get { return (IntField)Fields[aEndRecipeDate]; } }
		public DecimalField UnitsCount { get { return (DecimalField)Fields[aUnitsCount]; } }
		public StringField RGDoseView { get { return (StringField)Fields[aRGDoseView]; } }
		public StringField Signa { get { return (StringField)Fields[aSigna]; } }
		public IntField TakingDuration { get { return (IntField)Fields[aTakingDuration]; } }
		public IntField TakingCountPerDay { get { return (IntField)Fields[aTakingCountPerDay]; } }
		public DecimalField UnitsCountPerTaking { get { return (DecimalField)Fields[aUnitsCountPerTaking]; } }
		public IntField Periodicity { get { return (IntField)Fields[aPeriodicity]; } }
		public DecimalField IssueUnitsCount { get { return (DecimalField)Fields[aIssueUnitsCount]; } }
		public ChoiceField RecipeType { get { return (ChoiceField)Fields[chRecipeType]; } }
		public ChoiceField Period { get { return (ChoiceField)Fields[chPeriod]; } }
		public RECIPE_FORM_TEMPLATE RecipeFormTemplate
		{
			// Link properties differ from the value ones: they unwrap Fields[key].Value and cast
			// it to the linked entity class. A null Value casts to null, and assigning null stores
			// null in the field.
			get { return (RECIPE_FORM_TEMPLATE)(Fields[pRecipeFormTemplate].Value); }
			set { Fields[pRecipeFormTemplate].Value = value; }
		}
		public C_TRN CTrn
		{
			get { return (C_TRN)(Fields[pCTrn].Value); }
			set { Fields[pCTrn].Value = value; }
		}
		public C_MNN CMnn
		{
			get { return (C_MNN)(Fields[pCMnn].Value); }
			set { Fields[pCMnn].Value = value; }
		}
		public MEDICATION_FORMS MedicationForms
		{
			get { return (MEDICATION_FORMS)(Fields[pMedicationForms].Value); }
			set { Fields[pMedicationForms].Value = value; }
		}
		public EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
		{
			get { return (EHR_RUS_9A9G09E8KL)(Fields[pEhrRus9a9g09e8kl].Value); }
			set { Fields[pEhrRus9a9g09e8kl].Value = value; }
		}
		public EHR_RUS_6KIQTS8T99 EhrRus6kiqts8t99
		{
			get { return (EHR_RUS_6KIQTS8T99)(Fields[pEhrRus6kiqts8t99].Value); }
			set { Fields[pEhrRus6kiqts8t99].Value = value; }
		}
		public EHR_RUS_JE1HCQEUEH EhrRusJe1hcqeueh
		{
			get { return (EHR_RUS_JE1HCQEUEH)(Fields[pEhrRusJe1hcqeueh].Value); }
			set { Fields[pEhrRusJe1hcqeueh].Value = value; }
		}
		public EHR_RUS_D4U765T5TH EhrRusD4U765T5TH
		{
			get { return (EHR_RUS_D4U765T5TH)(Fields[pEhrRusD4U765T5TH].Value); }
			set { Fields[pEhrRusD4U765T5TH].Value = value; }
		}
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get { return (EHR_RUS_S0JLHGTLBJ)(Fields[pEhrRusS0JLHGTLBJ].Value); }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}

		#endregion

		#region Entity steps

		/// <summary>
		/// One shared static instance per field name, used to build Path objects for criteria and
		/// required-attribute lists in the way RECIPE_GENERAL combines its own steps.
		/// </summary>
		public static readonly StepString siaRecipeFormTemplateElementsID = new StepString(aRecipeFormTemplateElementsID);
		public static readonly StepString siaEndRecipeDate = new StepString(aEndRecipeDate);
		public static readonly StepString siaUnitsCount = new StepString(aUnitsCount);
		public static readonly StepString siaRGDoseView = new StepString(aRGDoseView);
		public static readonly StepString siaSigna = new StepString(aSigna);
		public static readonly StepString siaTakingDuration = new StepString(aTakingDuration);
		public static readonly StepString siaTakingCountPerDay = new StepString(aTakingCountPerDay);
		public static readonly StepString siaUnitsCountPerTaking = new StepString(aUnitsCountPerTaking);
		public static readonly StepString siaPeriodicity = new StepString(aPeriodicity);
		public static readonly StepString siaIssueUnitsCount = new StepString(aIssueUnitsCount);
		public static readonly StepString sichRecipeType = new StepString(chRecipeType);
		public static readonly StepString sichPeriod = new StepString(chPeriod);
		public static readonly StepString sipRecipeFormTemplate = new StepString(pRecipeFormTemplate);
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		public static readonly StepString sipCMnn = new StepString(pCMnn);
		public static readonly StepString sipMedicationForms = new StepString(pMedicationForms);
		public static readonly StepString sipEhrRus9a9g09e8kl = new StepString(pEhrRus9a9g09e8kl);
		public static readonly StepString sipEhrRus6kiqts8t99 = new StepString(pEhrRus6kiqts8t99);
		public static readonly StepString sipEhrRusJe1hcqeueh = new StepString(pEhrRusJe1hcqeueh);
		public static readonly StepString sipEhrRusD4U765T5TH = new StepString(pEhrRusD4U765T5TH);
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);

		#endregion

		#region Constants Of Choice Fields

		// These constants can be used instead of fields of “Choice” type values, for example:
		// EntityClass.Status.Value = acStatus._1;
		// EntityClass.Status.Value == acStatus._3;
		public static class _Period // chPeriod
		{
			/// <summary>
			/// Named integers 0 to 7 for the Period choice field; the code attaches no other
			/// meaning to them, so they are interchangeable with the literal numbers.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;

		}
		public static class _RecipeType // chRecipeType
		{
			/// <summary>
			/// Named integers 0 to 2 for the RecipeType choice field, used the same way as the
			/// _Period constants.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;

		}

		#endregion

		#region Static GetInstance

		public static RECIPE_FORM_TEMPLATE_ELEMENTS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the object comes from BaseObject.GetInstance, otherwise from the
			// apartment's own GetInstance; isNew is passed through unchanged. The cast throws
			// InvalidCastException if the factory returns another type.
			return(RECIPE_FORM_TEMPLATE_ELEMENTS)(apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}
		public static RECIPE_FORM_TEMPLATE_ELEMENTS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same apartment split for loading by primary key; primaryKey is passed on untyped as
			// an object.
			return(RECIPE_FORM_TEMPLATE_ELEMENTS)(apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
	}
}
