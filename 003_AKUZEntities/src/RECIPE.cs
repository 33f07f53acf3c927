/*
 * Defines a recipe entity built on RECIPE_BASE. It has static attribute-name constants, each
 * paired with a StepString used to build fetch and validation paths, plus typed accessors over the
 * inherited Fields collection and factory overrides that let the framework create RECIPE
 * instances. Initialize sets the flag and choice defaults and links the local LPU settings.
 * GetRequiredAttributes declares the paths that InternalValidate later reads, so the two must
 * change together. InternalValidate branches on the runtime subclass and on the configured region.
 * Static helpers compute a serial from a configured expression, build a composite number when the
 * region setting is 8, and append print-history children.
 */
using System;
using System.Text;
using System.Data;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Common;

using PHARM.Entities;
using STOR.Entities;

namespace AKUZ.Entities
{
	#region RECIPE

	/// <summary>
	/// Serializable so instances can travel through the SerializationInfo constructor below.
	/// Subclasses such as RECIPE_REGIONAL, RECIPE_FEDERAL and RECIPE_GENERAL are tested for by type
	/// in InternalValidate, so behaviour here depends on the concrete runtime class.
	/// </summary>
	[Serializable()]
	public class RECIPE : RECIPE_BASE
	{
		#region Static Members

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aCustomDrug = "CustomDrug";
		/// <summary>
		/// Each attribute name is declared twice: as a const string used to index Fields, and as a
		/// StepString used as a path step in PathsCollection entries. The prefix follows the
		/// accessor type further down: "a" names plain value fields, "ch" names ChoiceField
		/// attributes and "p" names reference properties holding another entity.
		/// </summary>
		public static readonly StepString siaCustomDrug = new StepString(aCustomDrug);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aRP = "RP";
		public static readonly StepString siaRP = new StepString(aRP);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aDrugFormCode = "DrugFormCode";
		public static readonly StepString siaDrugFormCode = new StepString(aDrugFormCode);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aReasonOfExcess = "ReasonOfExcess";
		public static readonly StepString siaReasonOfExcess = new StepString(aReasonOfExcess);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aStringNumber = "StringNumber";
		public static readonly StepString siaStringNumber = new StepString(aStringNumber);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aDopFin = "DopFin";
		public static readonly StepString siaDopFin = new StepString(aDopFin);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aUnitsCount = "UnitsCount";
		public static readonly StepString siaUnitsCount = new StepString(aUnitsCount);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aSigna = "Signa";
		public static readonly StepString siaSigna = new StepString(aSigna);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aDoses = "Doses";
		public static readonly StepString siaDoses = new StepString(aDoses);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aWeigth = "Weigth";
		public static readonly StepString siaWeigth = new StepString(aWeigth);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aVolume = "Volume";
		public static readonly StepString siaVolume = new StepString(aVolume);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aTakingDuration = "TakingDuration";
		public static readonly StepString siaTakingDuration = new StepString(aTakingDuration);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aTakingCountPerDay = "TakingCountPerDay";
		public static readonly StepString siaTakingCountPerDay = new StepString(aTakingCountPerDay);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aUnitsCountPerTaking = "UnitsCountPerTaking";
		public static readonly StepString siaUnitsCountPerTaking = new StepString(aUnitsCountPerTaking);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aIsMI = "IsMI";
		public static readonly StepString siaIsMI = new StepString(aIsMI);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aDoseViewCode = "DoseViewCode";
		/// <summary>
		/// DoseViewCode and DoseView are read through GetAttribute rather than Fields, and their
		/// accessors return a raw int and string instead of a field wrapper.
		/// </summary>
		public static readonly StepString siaDoseViewCode = new StepString(aDoseViewCode);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aDose = "Dose";
		public static readonly StepString siaDose = new StepString(aDose);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aDoseView = "DoseView";
		public static readonly StepString siaDoseView = new StepString(aDoseView);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aDoseCount = "DoseCount";
		public static readonly StepString siaDoseCount = new StepString(aDoseCount);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aRegFin = "RegFin";
		public static readonly StepString siaRegFin = new StepString(aRegFin);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string aFedFin = "FedFin";
		public static readonly StepString siaFedFin = new StepString(aFedFin);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string chDiscount = "Discount";
		public static readonly StepString sichDiscount = new StepString(chDiscount);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string chPalliativ = "Palliativ";
		public static readonly StepString sichPalliativ = new StepString(chPalliativ);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string pVolumeView = "VolumeView";
		public static readonly StepString sipVolumeView = new StepString(pVolumeView);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string pWeightView = "WeightView";
		public static readonly StepString sipWeightView = new StepString(pWeightView);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string pMedicationForms = "MedicationForms";
		public static readonly StepString sipMedicationForms = new StepString(pMedicationForms);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string pPharmacy = "Pharmacy";
		public static readonly StepString sipPharmacy = new StepString(pPharmacy);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string pBenefits = "Benefits";
		public static readonly StepString sipBenefits = new StepString(pBenefits);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string pDrugFormLim = "DrugFormLim";
		public static readonly StepString sipDrugFormLim = new StepString(pDrugFormLim);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string pLpuSettings = "LpuSettings";
		public static readonly StepString sipLpuSettings = new StepString(pLpuSettings);

		/// <summary>
		/// Представление сущности объекта линейная структура.
		/// </summary>
		public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
		public static readonly StepString sipEhrRusD4U765T5TH = new StepString(pEhrRusD4U765T5TH);

		/// <summary>
		/// Allowed values of the Discount choice field; Initialize sets _1 as the default for new
		/// objects.
		/// </summary>
		public static class _Discount
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// Allowed values of the Palliativ choice field; Initialize sets _0 as the default.
		/// </summary>
		public static class _Palliativ
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		#endregion

		#region Protected Member Variables

		public const string ObjectDescription = "Базовая сущность для льготных рецептов";
		/// <summary>
		/// Entity name under which the framework creates and fetches this type; GetInstance and the
		/// public constructor pass it on.
		/// </summary>
		public const string _Entity = "AKUZ.RECIPE";

		#endregion

		#region Constructors && DeSerialize

		/// <summary>
		/// Public constructor always binds to the RECIPE entity name. Subclasses use the protected
		/// DataName constructor to bind to their own names.
		/// </summary>
		public RECIPE() : base(_Entity) {}
        
		#endregion

		#region Protected Methods Overrides

		protected RECIPE(string DataName) : base(DataName) {}

		protected RECIPE
		(
			IObjectDescription od,
			Apartment apartment, 
			object pkValue
		) : base(od, apartment, pkValue) { }

		protected RECIPE(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Framework factory hook: returns a RECIPE bound to the given description, apartment and
		/// key, so objects the kernel materialises for this entity have this runtime type.
		/// </summary>
		protected override BaseObject KernelGetObject
		(
			IObjectDescription od,
			Apartment apartment, 
			object pkValue
		)
		{
			return new RECIPE(od, apartment, pkValue);
		}

		/// <summary>
		/// Parameterless factory hook that creates an empty instance under the current DataName, so
		/// a subclass instance reproduces its own entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{ 
			return new RECIPE(DataName);
		}

		#endregion

		#region Public Properties

		/// <summary>Обозначение свойства CustomDrug.</summary>
		public StringField CustomDrug { get { return (StringField)Fields[aCustomDrug]; } }
		/// <summary>Обозначение свойства RP.</summary>
		public StringField RP { get { return (StringField)Fields[aRP]; } }
		/// <summary>Обозначение свойства DrugFormCode.</summary>
		public LongField DrugFormCode { get { return (LongField)Fields[aDrugFormCode]; } }
		/// <summary>Обозначение свойства ReasonOfExcess.</summary>
		public StringField ReasonOfExcess { get { return (StringField)Fields[aReasonOfExcess]; } }
		/// <summary>Обозначение свойства StringNumber.</summary>
		public StringField StringNumber { get { return (StringField)Fields[aStringNumber]; } }
		/// <summary>Обозначение свойства DopFin.</summary>
		public BoolField DopFin { get { return (BoolField)Fields[aDopFin]; } }
		/// <summary>Обозначение свойства UnitsCount.</summary>
		public DecimalField UnitsCount { get { return (DecimalField)Fields[aUnitsCount]; } }
		/// <summary>Обозначение свойства Signa.</summary>
		public StringField Signa { get { return (StringField)Fields[aSigna]; } }
		/// <summary>Обозначение свойства Doses.</summary>
		public DecimalField Doses { get { return (DecimalField)Fields[aDoses]; } }
		/// <summary>Обозначение свойства Weigth.</summary>
		public DecimalField Weigth { get { return (DecimalField)Fields[aWeigth]; } }
		/// <summary>Обозначение свойства Volume.</summary>
		public DecimalField Volume { get { return (DecimalField)Fields[aVolume]; } }
		/// <summary>Обозначение свойства TakingDuration.</summary>
		public IntField TakingDuration { get { return (IntField)Fields[aTakingDuration]; } }
		/// <summary>Обозначение свойства TakingCountPerDay.</summary>
		public IntField TakingCountPerDay { get { return (IntField)Fields[aTakingCountPerDay]; } }
		/// <summary>Обозначение свойства UnitsCountPerTaking.</summary>
		public DecimalField UnitsCountPerTaking { get { return (DecimalField)Fields[aUnitsCountPerTaking]; } }
		/// <summary>Обозначение свойства IsMI.</summary>
		public BoolField IsMI { get { return (BoolField)Fields[aIsMI]; } }
		/// <summary>Обозначение свойства DoseViewCode.</summary>
		public int DoseViewCode { get { return (int)GetAttribute(siaDoseViewCode); } }
		/// <summary>Обозначение свойства Dose.</summary>
		public StringField Dose { get { return (StringField)Fields[aDose]; } }
		/// <summary>Обозначение свойства DoseView.</summary>
		public String DoseView { get { return (string)GetAttribute(siaDoseView); } }
		/// <summary>Обозначение свойства DoseCount.</summary>
		public IntField DoseCount { get { return (IntField)Fields[aDoseCount]; } }
		/// <summary>Обозначение свойства RegFin.</summary>
		public BoolField RegFin { get { return (BoolField)Fields[aRegFin]; } }
		/// <summary>Обозначение свойства FedFin.</summary>
		public BoolField FedFin { get { return (BoolField)Fields[aFedFin]; } }
		/// <summary>Обозначение свойства Discount.</summary>
		public ChoiceField Discount { get { return (ChoiceField)Fields[chDiscount]; } }
		/// <summary>Обозначение свойства Palliativ.</summary>
		public ChoiceField Palliativ { get { return (ChoiceField)Fields[chPalliativ]; } }
		/// <summary>Обозначение свойства VolumeView.</summary>
		public PHARM.Entities.DOSE_VIEW VolumeView
		{
			// Reference properties cast the stored field value to the target entity type. A null
			// value yields null, and the setter writes the entity object straight into the field.
			get { return (PHARM.Entities.DOSE_VIEW)Fields[pVolumeView].Value; }
			set { Fields[pVolumeView].Value = value; } 
		}
		/// <summary>Обозначение свойства WeightView.</summary>
		public PHARM.Entities.DOSE_VIEW WeightView
		{
			get { return (PHARM.Entities.DOSE_VIEW)Fields[pWeightView].Value; }
			set { Fields[pWeightView].Value = value; } 
		}
		/// <summary>Обозначение свойства MedicationForms.</summary>
		public PHARM.Entities.MEDICATION_FORMS MedicationForms
		{
			get { return (PHARM.Entities.MEDICATION_FORMS)Fields[pMedicationForms].Value; }
			set { Fields[pMedicationForms].Value = value; } 
		}
		/// <summary>Обозначение свойства Pharmacy.</summary>
		public PHARMACY Pharmacy
		{
			get { return (PHARMACY)Fields[pPharmacy].Value; }
			set { Fields[pPharmacy].Value = value; } 
		}
		/// <summary>Обозначение свойства Benefits.</summary>
		public BENEFITS Benefits
		{
			get { return (BENEFITS)Fields[pBenefits].Value; }
			set { Fields[pBenefits].Value = value; } 
		}
		/// <summary>Обозначение свойства DrugFormLim.</summary>
		public DRUG_FORM_LIM DrugFormLim
		{
			get { return (DRUG_FORM_LIM)Fields[pDrugFormLim].Value; }
			set { Fields[pDrugFormLim].Value = value; } 
		}
		/// <summary>Обозначение свойства LpuSettings.</summary>
		public LPU_SETTINGS LpuSettings
		{
			get { return (LPU_SETTINGS)Fields[pLpuSettings].Value; }
			set { Fields[pLpuSettings].Value = value; } 
		}
		/// <summary>Обозначение свойства EhrRusD4U765T5TH.</summary>
		public EHR.Entities.EHR_RUS_D4U765T5TH EhrRusD4U765T5TH
		{
			get { return (EHR.Entities.EHR_RUS_D4U765T5TH)Fields[pEhrRusD4U765T5TH].Value; }
			set { Fields[pEhrRusD4U765T5TH].Value = value; } 
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// Метод получения экземпляра сущности объекта
		/// </summary>
		/// <param name="isNew">создается ли новый объект</param>
		/// <param name="apartment">в какой квартире создается объект</param>
		/// <returns></returns>
		public static RECIPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the instance comes from the default static GetInstance; otherwise
			// the apartment creates it, so the object belongs to that apartment's context.
			if (apartment == null)
			{
				return (RECIPE)GetInstance(_Entity, isNew);
			}
			else
			{
				return (RECIPE)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Метод получения экземпляра сущности объекта
		/// </summary>
		/// <param name="primaryKey">первичный ключ</param>
		/// <param name="apartment">в какой квартире создается объект</param>
		/// <returns></returns>
		public static RECIPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same apartment routing as the overload above, but loads an existing object by
			// primary key instead of creating one.
			if (apartment == null)
			{
				return (RECIPE)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (RECIPE)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// Метод гетРеквиредАттрибутес
		/// </summary>
		/// <param name="context">контекст</param>
		/// <returns></returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base paths and always adds Deleted on the RECIPE_BASE step and
			// Consumed on the RECIPE_GENERAL step.
			PathsCollection pathcoll = base.GetRequiredAttributes(context);
			pathcoll.Add(new Path(new StepAs(RECIPE_BASE._Entity), RECIPE_BASE.siaDeleted));
			pathcoll.Add(new Path(new StepAs(RECIPE_GENERAL._Entity), RECIPE_GENERAL.siaConsumed));
			if (context is CommandValidationContext)
			{
				pathcoll.Add(new Path(new StepAs(RECIPE_BASE._Entity), RECIPE_BASE.siaDeleted));
				pathcoll.Add(new Path(new StepAs(RECIPE_GENERAL._Entity), RECIPE_GENERAL.siaConsumed));
			}
			// For validation, adds every path that InternalValidate reads, so those values are
			// loaded before it runs. StepAs casts each path to the subclass that owns the
			// attribute, which lets regional and federal drug references resolve. A new check in
			// InternalValidate needs a matching path added here.
			if (context is ValidationContext)
			{
				PathsCollection validationPaths = new PathsCollection();
				// DopFin is declared on RECIPE but is requested through the RECIPE_REGIONAL step,
				// matching the only place InternalValidate reads it.
				validationPaths.Add(new Path(new StepAs(RECIPE_REGIONAL._Entity), siaDopFin));
				validationPaths.Add(new Path(new StepAs(RECIPE_REGIONAL._Entity), RECIPE_REGIONAL.sipMnn));
				validationPaths.Add(new Path(new StepAs(RECIPE_REGIONAL._Entity), RECIPE_REGIONAL.sipTrn));
				validationPaths.Add(new Path(new StepAs(RECIPE_REGIONAL._Entity), RECIPE_REGIONAL.sipMnnRegional));
				validationPaths.Add(new Path(new StepAs(RECIPE_REGIONAL._Entity), RECIPE_REGIONAL.sipTrnRegional));
				validationPaths.Add(new Path(new StepAs(RECIPE_FEDERAL._Entity), RECIPE_FEDERAL.sipMnn));
				validationPaths.Add(new Path(new StepAs(RECIPE_FEDERAL._Entity), RECIPE_FEDERAL.sipTrn));
				validationPaths.Add(new Path(new StepAs(_Entity), siaUnitsCount));
				validationPaths.Add(new Path(new StepAs(_Entity), sipPharmacy));
				validationPaths.Add(new Path(new StepAs(_Entity), siaSigna));
				validationPaths.Add(new Path(new StepAs(_Entity), siaIsMI));
				validationPaths.Add(new Path(new StepAs(_Entity), siaDose));
				validationPaths.Add(new Path(new StepAs(_Entity), siaDoseCount));
				validationPaths.Add(new Path(new StepAs(_Entity), siaDoseView));
				pathcoll.Add(validationPaths);
			}
			return pathcoll;
		}

		#endregion

		#region Public Instance Methods

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are collected first; the checks below add to the same collection, keyed
			// by object and attribute.
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// In the "VKRecipeContext" context a fresh empty collection is returned, so even the
			// errors found by the base validation are dropped.
			if (context.Context == "VKRecipeContext")
				return new ValidateErrorsCollection();
			if (this is RECIPE_REGIONAL)
			{
				RECIPE_REGIONAL rec = (RECIPE_REGIONAL)this;
				// Regional recipes need the Mnn or Trn reference when DopFin is set or the region
				// setting equals 2. Otherwise they need MnnRegional or TrnRegional. In either case
				// both fields of the pair get the error, so the user sees it on both pickers.
				if (rec.DopFin.Value || LocalConfiguration.LpuSettings.Region == 2)
				{
					if ((rec.Mnn == null) && (rec.Trn == null))
					{
						errors[this, RECIPE_REGIONAL.sipMnn] = "Выберите препарат";
						errors[this, RECIPE_REGIONAL.sipTrn] = "Выберите препарат";
					}
				}
				else
				{
					if ((rec.MnnRegional == null) && (rec.TrnRegional == null))
					{
						errors[this, RECIPE_REGIONAL.sipMnnRegional] = "Выберите препарат";
						errors[this, RECIPE_REGIONAL.sipTrnRegional] = "Выберите препарат";
					}
				}
			}
			else if (this is RECIPE_FEDERAL)
			{
				RECIPE_FEDERAL rec = (RECIPE_FEDERAL)this;
				// Federal recipes always need at least one of Mnn or Trn; both are flagged when
				// both are null.
				if ((rec.Mnn == null) && (rec.Trn == null))
				{
					errors[this, RECIPE_FEDERAL.sipMnn] = "Выберите препарат";
					errors[this, RECIPE_FEDERAL.sipTrn] = "Выберите препарат";
				}
			}
			// A null UnitsCount passes. Only an entered value of zero or below is rejected, for
			// example 0 or -1.5.
			if (!UnitsCount.IsNull && UnitsCount.Value <= 0)
			{
				errors[this, siaUnitsCount] = "Укажите количество единиц";
			}
			// Pharmacy is required only for new objects and only when the region setting equals 1,
			// so existing records without a pharmacy still validate.
			if (Pharmacy == null && IsNew && LocalConfiguration.LpuSettings.Region == 1)
			{
				errors[this, sipPharmacy] = "Обязательное поле";
			}
			// A Signa that is null, empty or whitespace-only counts as missing. It is reported
			// only for new objects whose IsMI flag is false.
			if (Signa.IsNull || Signa.Value.Trim().Length == 0)
			{
				if (IsNew && !IsMI.Value)
				{
					errors[this, siaSigna] = "Обязательное поле";
				}
			}
			// When IsMI is true, all dose checks are skipped. RECIPE_GENERAL objects skip the Dose
			// and DoseCount checks but still need DoseView.
			if (!IsMI.Value)
			{
				if (!(this is RECIPE_GENERAL))
				{
					if (Dose.IsNull)
						errors[this, siaDose] = "Выберите дозу";
					if (DoseCount.IsNull)
						errors[this, siaDoseCount] = "Выберите количество доз в упаковке";
				}
				if (DoseView == null)
					errors[this, siaDoseView] = "Выберите ед. изм. дозировки";
			}
			return errors;
		}

		protected override void Initialize()
		{
			// Base initialization runs first so the fields exist before the defaults below are
			// assigned.
			base.Initialize();
			IsMI.Value = false;
			DopFin.Value = false;
			RegFin.Value = false;
			FedFin.Value = false;
			Discount.Value = _Discount._1;
			Palliativ.Value = _Palliativ._0;
			// New recipes reference the same LPU settings object that LocalConfiguration currently
			// holds.
			LpuSettings = LocalConfiguration.LpuSettings;
		}

		/// <summary>
		/// Метод получения номера рецепта
		/// </summary>
		/// <param name="r">Рецепт</param>
		/// <param name="process">текущий процесс</param>
		public static void GetRecipeNumber(RECIPE r, Process process)
		{
			// Replaces any previous fetch list with the LPU code and the registry oid reached
			// through the Post chain, plus Serial, and fetches them before the number is built.
			r.FetchAttributes = new PathsCollection();
			r.FetchAttributes.Add(new Path(new StepAs(RECIPE._Entity), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
			r.FetchAttributes.Add(new Path(new StepAs(RECIPE._Entity), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
			r.FetchAttributes.Add(new Path(new StepAs(RECIPE._Entity), RECIPE_BASE.siaSerial));
			r.Fetch(false);
			// A serial is generated only when none is stored. GetSerial replaces FetchAttributes
			// again, but the Post chain has already been loaded by the fetch above.
			if (r.Serial.IsNull)
				r.Serial.Value = GetSerial(r);
			// A number is built only when the region setting equals 8; in other regions only the
			// serial is filled.
			if (LocalConfiguration.LpuSettings.Region == 8)
			{
				// The counter key combines LPU code, current year and serial, e.g. "123/2020/45",
				// so GenerateNumber draws from a sequence specific to that combination.
				string code = string.Format("{0}/{1}/{2}", r.Post.Division.Branch.LpuMain.LpuCode.Value, LocalConfiguration.GetDateTime().Year, r.Serial.Value);
				// Process.Abort is called when the LPU has no registry reference, since the oid
				// read below comes through that reference.
				if (r.Post.Division.Branch.LpuMain.EhrRusMdr308 == null)
				{
					process.Abort("Не установлена ссылка на регистр медицинских организаций Российской Федерации(Версия 2)");
				}
				// Prefixing "00000" guarantees at least five characters, so the Remove below never
				// gets a negative count. For an oid "1.2.3" the builder becomes "000001.2.3", and
				// after the dots are removed, "00000123".
				StringBuilder ss = new StringBuilder("00000" + r.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.Value);
				ss.Replace(".", "");
				int iLength = 5;
				long n = AKUZ.Entities.GEN_NUMBERS.GenerateNumber("AKUZ.RECIPE_FEDERAL", code, null);
				// Pads the counter to at least eight characters and keeps the last seven. A
				// counter of 42 gives "0000042"; a counter above seven digits loses its leading
				// digits.
				StringBuilder snum = new StringBuilder("0000000" + n.ToString());
				// Joins the last five oid digits, the current month and day, and the seven-digit
				// counter. With the values above on 5 March this gives "00123" + "0305" +
				// "0000042" = "0012303050000042".
				string number = ss.Remove(0, ss.Length - iLength).ToString() + LocalConfiguration.GetDateTime().ToString("MMdd") + snum.Remove(0, snum.Length - 7).ToString();
				// The numeric Number loses leading zeros (12303050000042 in the example), while
				// StringNumber keeps the full zero-padded text.
				r.Number.Value = Convert.ToInt64(number);
				r.StringNumber.Value = number;
			}
		}

		/// <summary>
		/// Метод получения серии рецепта
		/// </summary>
		/// <param name="r">Базовый объект</param>
		/// <returns></returns>
		public static string GetSerial(RECIPE_BASE r)
		{
			// Form recipes take their serial directly from the RecipeFormSerial setting, or "0"
			// when no LPU settings are loaded.
			if (r is RECIPE_FORM)
			{
				if (LocalConfiguration.LpuSettings == null)
					return "0";
				else
					return LocalConfiguration.LpuSettings.RecipeFormSerial.Value;
			}
			else
			{
				if (LocalConfiguration.LpuSettings != null)
				{
					// The RecipeSerial setting holds an expression serialized as XML. It is read
					// back, the attributes it needs are fetched on the recipe, and it is evaluated
					// against that recipe.
					ILexem lx = (ILexem)XmlHRSerializer.ReadString(LocalConfiguration.LpuSettings.RecipeSerial.Value);
					r.FetchAttributes = new PathsCollection();
					r.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lx, null));
					r.Fetch(false);
					object result = lx.Evaluate(r, null);
					// A field result is unwrapped to its value. Whatever remains is converted with
					// ToString, and a null result falls back to "0".
					if (result is IObjectField)
						result= ((IObjectField)result).Value;
					if (result != null)
						return result.ToString();
					else
						return "0";
				}
			}
			// Reached only when the recipe is not a form and no LPU settings are loaded.
			return "0";
		}

		public static RECIPE_PRINT_HISTORY FillHistory(RECIPE_BASE r, bool trn, bool save)
		{
			// Adds a new child to the recipe's print-history collection and records the Trn flag,
			// current user and current time.
			RECIPE_PRINT_HISTORY history = (RECIPE_PRINT_HISTORY)r.RecipePrintHistory.AddNewChild();
			history.Trn.Value = trn;
			history.Users = LocalConfiguration.CurrentUser;
			history.Date.Value = LocalConfiguration.GetDateTime();
			// Saves the history record only when save is true; otherwise this method does not save
			// it.
			if (save)
				history.Save();
			return history;
		}

		#endregion
	}
	#endregion
}
