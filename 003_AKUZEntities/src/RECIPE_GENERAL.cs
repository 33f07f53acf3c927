/*
 * Defines the entity "AKUZ.RECIPE_GENERAL", a subclass of RECIPE that adds flags, dates, a dose
 * view text, links to related entities and a child list of elements. Initialize sets default
 * values for both inherited and own fields on a new object. Validation has two layers:
 * GetRequiredAttributes lists the paths a validation context marks as required, and
 * InternalValidate adds error messages on top of the base result. Static and instance helpers
 * build query criteria for pharmacies valid on a given date and for intake schemes matching this
 * recipe, plus the set of intake scheme columns to load.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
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
	public class RECIPE_GENERAL : RECIPE
	{
		#region Fields and Links Names

		/// <summary>
		/// pBaseDrugRequestItem and pBaseDrugRequestItemBySelection have steps below but no typed
		/// property in this class, so code reaches them through paths or through Fields directly.
		/// </summary>
		public const string aRGDoseView = "RGDoseView";
		public const string aConsumed = "Consumed";
		public const string aProtokolKek = "ProtokolKek";
		public const string aConsumedDate = "ConsumedDate";
		public const string aApplicationDate = "ApplicationDate";
		public const string aPrinted = "Printed";
		public const string aAnalogReplacement = "AnalogReplacement";
		public const string pCMnn = "CMnn";
		public const string pPatientReference = "PatientReference";
		public const string pRequestCatalog = "RequestCatalog";
		public const string pCTrn = "CTrn";
		public const string pBaseDrugRequestItem = "BaseDrugRequestItem";
		public const string pBaseDrugRequestItemBySelection = "BaseDrugRequestItemBySelection";
		public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";
		public const string pEhrRus6kiqts8t99 = "EhrRus6kiqts8t99";
		public const string pProductOwner = "ProductOwner";
		public const string cRecipeElements = "RecipeElements";

		#endregion

		public const string ObjectDescription = "Льготный рецепт";
		public const string _Entity = "AKUZ.RECIPE_GENERAL";

		#region Constructors

		// This is a normal constructor.
		// Using of it is a traditional way for creation a new instance of BaseObject inheritor class.
		// But we recommend to use static method GetInstance instead.
		public RECIPE_GENERAL()
			: base(_Entity)
		{
		}
		/// <summary>
		/// Accepts any DataName rather than _Entity; KernelGetObject() calls it with the current
		/// instance's DataName.
		/// </summary>
		protected RECIPE_GENERAL(string DataName)
			: base(DataName)
		{
		}
		// This constructor creates a new instance of BaseObject inheritor class, populates it object fields and loads data from database.
		// Using of it is a traditional way for creation a new instance of an existent object (persistent object, child object).
		// But we recommend to use static method GetInstance instead.
		protected RECIPE_GENERAL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		// This is a standard deserialization constructor. Do not modify it.
		protected RECIPE_GENERAL(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		// This method is used inside of static method GetObject.
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Returns the concrete type so framework-driven loading yields a RECIPE_GENERAL, which
			// keeps the casts in GetInstance valid.
			return new RECIPE_GENERAL(od, apartment, pkValue);
		}
		// This method is used inside of static method GetObject.
		protected override BaseObject KernelGetObject()
		{
			return new RECIPE_GENERAL(DataName);
		}

		#endregion

		#region Entity Class Members

		// Restored Field Properties these properties are added for avoidind of casting during working with entity fields.

		public StringField RGDoseView { get { return (StringField)Fields[aRGDoseView]; } }
		public BoolField Consumed { get { return (BoolField)Fields[aConsumed]; } }
		public BoolField ProtokolKek { get { return (BoolField)Fields[aProtokolKek]; } }
		public DateTimeField ConsumedDate { get { return (DateTimeField)Fields[aConsumedDate]; } }
		public DateTimeField ApplicationDate { get { return (DateTimeField)Fields[aApplicationDate]; } }
		public BoolField Printed { get { return (BoolField)Fields[aPrinted]; } }
		public BoolField AnalogReplacement { get { return (BoolField)Fields[aAnalogReplacement]; } }
		public C_MNN CMnn
		{
			get { return (C_MNN)(Fields[pCMnn].Value); }
			set { Fields[pCMnn].Value = value; }
		}
		public PATIENT_REFERENCE PatientReference
		{
			get { return (PATIENT_REFERENCE)(Fields[pPatientReference].Value); }
			set { Fields[pPatientReference].Value = value; }
		}
		public REQUEST_CATALOG RequestCatalog
		{
			get { return (REQUEST_CATALOG)(Fields[pRequestCatalog].Value); }
			set { Fields[pRequestCatalog].Value = value; }
		}
		public C_TRN CTrn
		{
			get { return (C_TRN)(Fields[pCTrn].Value); }
			set { Fields[pCTrn].Value = value; }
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
		public LPU_MAIN ProductOwner
		{
			get { return (LPU_MAIN)(Fields[pProductOwner].Value); }
			set { Fields[pProductOwner].Value = value; }
		}
		/// <summary>
		/// Returns the field itself cast to ChildList rather than its Value, unlike the link
		/// properties above.
		/// </summary>
		public ChildList RecipeElements { get { return (ChildList)(Fields[cRecipeElements]); } }

		#endregion

		#region Entity steps

		public static readonly StepString siaRGDoseView = new StepString(aRGDoseView);
		public static readonly StepString siaConsumed = new StepString(aConsumed);
		public static readonly StepString siaProtokolKek = new StepString(aProtokolKek);
		public static readonly StepString siaConsumedDate = new StepString(aConsumedDate);
		public static readonly StepString siaApplicationDate = new StepString(aApplicationDate);
		public static readonly StepString siaPrinted = new StepString(aPrinted);
		public static readonly StepString siaAnalogReplacement = new StepString(aAnalogReplacement);
		public static readonly StepString sipCMnn = new StepString(pCMnn);
		public static readonly StepString sipPatientReference = new StepString(pPatientReference);
		public static readonly StepString sipRequestCatalog = new StepString(pRequestCatalog);
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		public static readonly StepString sipBaseDrugRequestItem = new StepString(pBaseDrugRequestItem);
		public static readonly StepString sipBaseDrugRequestItemBySelection = new StepString(pBaseDrugRequestItemBySelection);
		public static readonly StepString sipEhrRus9a9g09e8kl = new StepString(pEhrRus9a9g09e8kl);
		public static readonly StepString sipEhrRus6kiqts8t99 = new StepString(pEhrRus6kiqts8t99);
		public static readonly StepString sipProductOwner = new StepString(pProductOwner);
		public static readonly StepString sicRecipeElements = new StepString(cRecipeElements);

		#endregion

		#region Static GetInstance

		/// <summary>
		/// With no apartment the object comes from BaseObject.GetInstance, otherwise from the
		/// apartment; the cast throws InvalidCastException if another type comes back.
		/// </summary>
		public static RECIPE_GENERAL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return(RECIPE_GENERAL)(apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}
		public static RECIPE_GENERAL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return(RECIPE_GENERAL)(apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
		#region Overrided Initialize

		/// <summary>
		/// Runs after base initialization, so these values overwrite whatever the base sets for the
		/// inherited Period and UnitsCount fields. A new recipe starts with Period 0, Consumed,
		/// ProtokolKek and Printed false, and UnitsCount zero. ApplicationDate, ConsumedDate and
		/// AnalogReplacement are left as the base sets them.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Period.Value = 0;
			Consumed.Value = false;
			ProtokolKek.Value = false;
			Printed.Value = false;
			UnitsCount.Value = decimal.Zero;
		}
		#endregion
		#region Validation

		/// <summary>
		/// Extends the base list only for a ValidationContext; any other RequiredAttributeContext
		/// gets the base list unchanged. Each Path starts with StepAs(_Entity), then a step from
		/// this class, RECIPE or RECIPE_BASE; two paths follow a link one level further, to
		/// C_MNN.NameRus and C_TRN.ProductType. InternalValidate tests a different set, for example
		/// RequestCatalog appears here but not there.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				result.Add(new Path(new StepAs(_Entity), RECIPE.sipPharmacy));
				result.Add(new Path(new StepAs(_Entity), siaProtokolKek));
				result.Add(new Path(new StepAs(_Entity), RECIPE_BASE.siaVKDate));
				result.Add(new Path(new StepAs(_Entity), RECIPE_BASE.siaVKNumber));
				result.Add(new Path(new StepAs(_Entity), sipCMnn, C_MNN.siaNameRus));
				result.Add(new Path(new StepAs(_Entity), sipCTrn, C_TRN.sichProductType));
				result.Add(new Path(new StepAs(_Entity), sipRequestCatalog));
			}
			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{

			// Base validation runs first. For the "VKRecipeContext" context both its errors and
			// every check below are discarded, and an empty collection is returned.
			var result = base.InternalValidate(context);
			if(context.Context == "VKRecipeContext")
			{
				return new ValidateErrorsCollection();
			}

			// The Pharmacy check applies to new and existing recipes alike.
			if (Pharmacy == null)
			{
				result[this, RECIPE.sipPharmacy] = "Обязательное поле";
			}

			// The remaining checks run only while the recipe is unsaved, so an existing recipe is
			// not re-checked for VK data or drug links.
			if (IsNew)
			{
				// When ProtokolKek is set, VKNumber and VKDate must both be filled; each missing
				// one gets its own error.
				if (ProtokolKek.Value)
				{

					if (VKNumber.IsNull)
					{
						result[this, RECIPE_BASE.siaVKNumber] = "Обязательное поле";
					}
					if (VKDate.IsNull)
					{
						result[this, RECIPE_BASE.siaVKDate] = "Обязательное поле";
					}
				}

				// Example: a CTrn with ProductType 3, a null CMnn and ProtokolKek false gets the
				// error on CTrn. ProductType 1 or 5, a CMnn whose NameRus is exactly "~", or
				// ProtokolKek true each prevent it.
				if(CTrn != null && CTrn.ProductType.Value != 1 && CTrn.ProductType.Value != 5)
				{
						if(CMnn == null || CMnn.NameRus.Value != "~")
						{
							if (!ProtokolKek.Value)
							{
								result[this, sipCTrn] = "Не указан протокол ВК!";
							}
						}
				}
				// At least one of CMnn and CTrn must be set; when both are missing the error is
				// attached to CMnn.
				if (CMnn == null && CTrn == null)
				{
					result[this, sipCMnn] = "Обязательное поле";
				}
			}
			
			return result;
		}

        #endregion

        #region Utils

        /// <summary>
        /// Static, so it uses only the date and LocalConfiguration.LpuMain, not this recipe. An
        /// EXISTS subquery on STATE_PHARMACY requires a link whose state's division's branch
        /// belongs to LpuMain. It also compares the subquery's pharmacy code with a
        /// PHARMACY.siaCode path marked OwnerQueryLevel = 1. Alongside it, DateBegin must be on or
        /// before date, and DateEnd must be after date or empty (a valueless ConstOperand), joined
        /// by OR. A pharmacy whose DateEnd equals date is excluded, because that comparison is
        /// strictly greater.
        /// </summary>
        public static Lexem GetPharmacyFilter(DateTime date)
		{
			CriterionExists existsQuery = new CriterionExists();
			existsQuery.EntityName = STATE_PHARMACY._Entity;

			Criteria subQueryCriteria = new Criteria();
			subQueryCriteria.Add(new Criterion(new Path(STATE_PHARMACY.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
			subQueryCriteria.Add(new Criterion(new Path(STATE_PHARMACY.sipPharmacy, PHARMACY.siaCode), new Path(PHARMACY.siaCode) { OwnerQueryLevel = 1 }));
			existsQuery.Condition = subQueryCriteria;

			Criteria criteria = new Criteria();
			criteria.Add(existsQuery);

			criteria.Add(new Criterion(PHARMACY.siaDateBegin, new ConstOperand(date), CriterionOperator.LessOrEqual));
			Criteria _criteria = new Criteria(ConditionType.Or);
			_criteria.Add(new Criterion(PHARMACY.siaDateEnd, new ConstOperand(date), CriterionOperator.Greater));
			_criteria.Add(new Criterion(PHARMACY.siaDateEnd, new ConstOperand()));
			criteria.Add(_criteria);

			return criteria;
		}

		/// <summary>
		/// Matches RECIPE_INTAKE_SCHEME rows on this recipe's patient, medication form, CMnn,
		/// optionally CTrn, RGDoseView and CalcMethod. A missing AmbulanceEvent or AmbulanceCard
		/// gives null via the ?. chain instead of throwing, and that null goes to
		/// BaseObjectOperand. A null MedicationForms or CMnn becomes an empty ConstOperand, so the
		/// condition stays in the filter rather than being dropped. With trn false, CTrn is left
		/// out and schemes match whatever their CTrn is.
		/// </summary>
		public Lexem GetIntakeSchemeFilter(bool trn)
		{
			Criteria c = new Criteria();
			c.Add(new Criterion(new Path(RECIPE_INTAKE_SCHEME.sipPatient),
				new BaseObjectOperand(AmbulanceEvent?.AmbulanceCard?.Patient)));

			c.Add(new Criterion(new Path(RECIPE_INTAKE_SCHEME.sipMedicationForms),
				 MedicationForms != null ? (ILexem)new BaseObjectOperand(MedicationForms) : new ConstOperand()));

			c.Add(new Criterion(new Path(RECIPE_INTAKE_SCHEME.sipCMnn),
				CMnn != null ? (ILexem)new BaseObjectOperand(CMnn) : new ConstOperand()));

			if (trn)
				c.Add(new Criterion(new Path(RECIPE_INTAKE_SCHEME.sipCTrn),
					 CTrn != null ? (ILexem)new BaseObjectOperand(CTrn) : new ConstOperand()));

			// RGDoseView and CalcMethod values are passed as they are, so the scheme's dose view
			// and calculation method must equal this recipe's current ones.
			c.Add(new Criterion(new Path(RECIPE_INTAKE_SCHEME.siaRGDoseView), new ConstOperand(RGDoseView.Value)));
			c.Add(new Criterion(new Path(RECIPE_INTAKE_SCHEME.sichCalcMethod), new ConstOperand(CalcMethod.Value)));

			return c;
		}

		/// <summary>
		/// Builds a new collection on each call, independent of this recipe's state: the display
		/// name plus the timing, weekly dose, weeks and date attributes of RECIPE_INTAKE_SCHEME.
		/// Callers may add to it without affecting other calls.
		/// </summary>
		public PathsCollection GetIntakeSchemePC()
		{
			PathsCollection pc = new PathsCollection();

			pc.Add(BaseObject.SSDisplayName);
			pc.Add(RECIPE_INTAKE_SCHEME.siaBeforeBreakfast);
			pc.Add(RECIPE_INTAKE_SCHEME.siaBeforeDinner);
			pc.Add(RECIPE_INTAKE_SCHEME.siaBeforeSupper);
			pc.Add(RECIPE_INTAKE_SCHEME.siaForTheNight);
			pc.Add(RECIPE_INTAKE_SCHEME.siaInTheMorning6);
			pc.Add(RECIPE_INTAKE_SCHEME.siaWeekDose);
			pc.Add(RECIPE_INTAKE_SCHEME.siaWeekQuantify);
			pc.Add(RECIPE_INTAKE_SCHEME.siaWeeks);
			pc.Add(RECIPE_INTAKE_SCHEME.siaDate);

			return pc;
		}
		#endregion
	}
}
