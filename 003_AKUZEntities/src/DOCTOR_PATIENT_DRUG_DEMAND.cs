/*
 * Defines a data object for a doctor's record of a patient's demand for a drug. It is built on
 * AKUZDataObject and addressed by the entity name in _Entity. Scalar values are read as typed
 * field objects from the inherited Fields collection, while reference properties read and write
 * the Value of their field. Instances come from the static GetInstance overloads, which use an
 * Apartment when one is given; the base class calls KernelGetObject to create the concrete type.
 * During validation the object adds the required attributes of its item entity and validates its
 * child list, so item rules run as part of the parent's validation.
 */
namespace AKUZ.Entities
{
	#region System
	using System;
	#endregion
	#region Framework
	using PriteTra;
	using PriteTra.Attributes;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Common.UI;
	using PriteTra.DataAccess;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Processes;
	using PriteTra.Processes.UI;
	#endregion
    #region Local
    using global::AKUZ.Entities;
	#endregion

[Serializable]
public class DOCTOR_PATIENT_DRUG_DEMAND : AKUZDataObject
{
	/// <summary>
	/// The a-prefixed constants name scalar fields and are the keys used in Fields. They repeat the
	/// strings of the sia StepStrings at the end of the class, so renaming a field means changing
	/// both.
	/// </summary>
	public const string aDoctorPatientDrugDemandID = "DoctorPatientDrugDemandID";
	public const string aComment = "Comment";
	public const string aMKB = "MKB";
	public const string aDiagnosis = "Diagnosis";
	public const string aSigna = "Signa";
	public const string aDoseView = "DoseView";
	/// <summary>
	/// The p-prefixed constants key reference fields whose Value holds another entity object.
	/// pCMnn, pMedicationForms and pCTrn point to types in the PHARM.Entities namespace.
	/// </summary>
	public const string pBenefits = "Benefits";
	public const string pPharmacy = "Pharmacy";
	public const string pPatient = "Patient";
	public const string pDrugKekResultMedicament = "DrugKekResultMedicament";
	public const string pCMnn = "CMnn";
	public const string pMedicationForms = "MedicationForms";
	public const string pCTrn = "CTrn";
	/// <summary>
	/// Key of the child collection, exposed as a ChildList and reached in validation through
	/// sicDoctorPatientDrugDemandItemss.
	/// </summary>
	public const string cDoctorPatientDrugDemandItemss = "DoctorPatientDrugDemandItemss";
	public const string ObjectDescription = "Потребность пациента в препарате от врача";
	/// <summary>
	/// Entity name given to the base constructor and to every GetInstance call; the casts there
	/// assume this name yields a DOCTOR_PATIENT_DRUG_DEMAND.
	/// </summary>
	public const string _Entity = "AKUZ.DOCTOR_PATIENT_DRUG_DEMAND";
	#region Конструкторы

	/// <summary>
	/// Создает экземпляр объекта "Потребность пациента в препарате от врача" 
	/// </summary>
	public DOCTOR_PATIENT_DRUG_DEMAND() : base(_Entity)
	{
	}

	/// <summary>
	/// Создает экземпляр объекта "Потребность пациента в препарате от врача" 
	/// </summary>
	protected DOCTOR_PATIENT_DRUG_DEMAND(string DataName) : base(DataName)
	{
	}

	/// <summary>
	/// Создает экземпляр объекта "Потребность пациента в препарате от врача" 
	/// </summary>
	protected DOCTOR_PATIENT_DRUG_DEMAND(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}
	
	/// <summary>
	/// Сериализация
	/// </summary>
	protected DOCTOR_PATIENT_DRUG_DEMAND(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
	}
		
	/// <summary>
	/// Factory hooks the base class uses to create this concrete type: one for an object described
	/// by od, apartment and key, one for a new object with the current DataName.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new DOCTOR_PATIENT_DRUG_DEMAND(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new DOCTOR_PATIENT_DRUG_DEMAND(base.DataName);
	}
	#endregion

	/// <summary>
	/// Each accessor looks the field up by name on every call and casts it, so a field of another
	/// type would throw InvalidCastException.
	/// </summary>
	public GuidField DoctorPatientDrugDemandID { get { return (GuidField) this.Fields[aDoctorPatientDrugDemandID]; } }
	public StringField Comment { get { return (StringField) this.Fields[aComment]; } }
	public StringField MKB { get { return (StringField) this.Fields[aMKB]; } }
	public StringField Diagnosis { get { return (StringField) this.Fields[aDiagnosis]; } }
	public StringField Signa { get { return (StringField) this.Fields[aSigna]; } }
	public StringField DoseView { get { return (StringField) this.Fields[aDoseView]; } }
	/// <summary>
	/// Reference properties return the field's Value cast to the entity type. FillPreparat in the
	/// items class treats a null Value as not set.
	/// </summary>
	public global::AKUZ.Entities.BENEFITS Benefits { get { return (global::AKUZ.Entities.BENEFITS) this.Fields[pBenefits].Value; } set { this.Fields[pBenefits].Value = value; } }
	public global::AKUZ.Entities.PHARMACY Pharmacy { get { return (global::AKUZ.Entities.PHARMACY) this.Fields[pPharmacy].Value; } set { this.Fields[pPharmacy].Value = value; } }
	public global::AKUZ.Entities.PATIENT Patient { get { return (global::AKUZ.Entities.PATIENT) this.Fields[pPatient].Value; } set { this.Fields[pPatient].Value = value; } }
	public global::AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS DrugKekResultMedicament { get { return (global::AKUZ.Entities.DRUG_KEK_RESULT_MEDICAMENTS) this.Fields[pDrugKekResultMedicament].Value; } set { this.Fields[pDrugKekResultMedicament].Value = value; } }
	public PHARM.Entities.C_MNN  CMnn { get { return (PHARM.Entities.C_MNN ) this.Fields[pCMnn].Value; } set { this.Fields[pCMnn].Value = value; } }
	public PHARM.Entities.MEDICATION_FORMS MedicationForms { get { return (PHARM.Entities.MEDICATION_FORMS) this.Fields[pMedicationForms].Value; } set { this.Fields[pMedicationForms].Value = value; } }
	public PHARM.Entities.C_TRN CTrn { get { return (PHARM.Entities.C_TRN) this.Fields[pCTrn].Value; } set { this.Fields[pCTrn].Value = value; } }
	public ChildList DoctorPatientDrugDemandItemss { get { return (ChildList) this.Fields[cDoctorPatientDrugDemandItemss]; } }
	
	/// <summary>
	/// Получить экземпляр объекта
	/// </summary>
	/// <param name="isNew">Новый</param>
	/// <param name="apartment">Apartment</param>
	public static DOCTOR_PATIENT_DRUG_DEMAND GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// A null apartment goes through the static BaseObject factory; otherwise the object is
		// created in the given Apartment. isNew defaults to true.
		return apartment == null ? (DOCTOR_PATIENT_DRUG_DEMAND)BaseObject.GetInstance(_Entity, isNew) : (DOCTOR_PATIENT_DRUG_DEMAND)apartment.GetInstance(_Entity, isNew);
	}

	/// <summary>
	/// Получить экземпляр объекта
	/// </summary>
	/// <param name="primaryKey">Первичный ключ</param>
	/// <param name="apartment">Apartment</param>
	public static DOCTOR_PATIENT_DRUG_DEMAND GetInstance(object primaryKey, Apartment apartment = null)
	{
		return apartment == null ? (DOCTOR_PATIENT_DRUG_DEMAND)BaseObject.GetInstance(_Entity, primaryKey) : (DOCTOR_PATIENT_DRUG_DEMAND)apartment.GetInstance(_Entity, primaryKey);
	}
	
	/// <summary>
	/// Adds nothing to the base initialisation; default values for items are set in
	/// DOCTOR_PATIENT_DRUG_DEMAND_ITEMS.Initialize.
	/// </summary>
	protected override void Initialize()
	{
		base.Initialize();
	}
	
	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
		PathsCollection paths = base.GetRequiredAttributes(context);
		// Only in a validation context are the item entity's required attributes attached under
		// the child-list path, so requirements such as RequestQuantity and Mont1 to Mont12 reach
		// the children.
		if (context is ValidationContext) {
			paths.GetCollection(new Path(sicDoctorPatientDrugDemandItemss)).Add(BaseObject.GetRequiredAttributes(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS._Entity, context));
		}
		return paths;
	}
	
	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	{
		ValidateErrorsCollection validateErrors = base.InternalValidate(context);
		// Base checks run first, then the child list is validated into the same collection, so one
		// call reports errors from both levels.
		base.Validate(context, sicDoctorPatientDrugDemandItemss, validateErrors);
		return validateErrors;
	}

	/// <summary>
	/// StepString twins of the name constants, used to build Path objects for fetch lists, filters
	/// and validation error keys.
	/// </summary>
	public static readonly StepString siaDoctorPatientDrugDemandID = new StepString("DoctorPatientDrugDemandID");
	public static readonly StepString siaComment = new StepString("Comment");
	public static readonly StepString siaMKB = new StepString("MKB");
	public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
	public static readonly StepString siaSigna = new StepString("Signa");
	public static readonly StepString siaDoseView = new StepString("DoseView");
	public static readonly StepString sipBenefits = new StepString("Benefits");
	public static readonly StepString sipPharmacy = new StepString("Pharmacy");
	public static readonly StepString sipPatient = new StepString("Patient");
	public static readonly StepString sipDrugKekResultMedicament = new StepString("DrugKekResultMedicament");
	public static readonly StepString sipCMnn = new StepString("CMnn");
	public static readonly StepString sipMedicationForms = new StepString("MedicationForms");
	public static readonly StepString sipCTrn = new StepString("CTrn");
	public static readonly StepString sicDoctorPatientDrugDemandItemss = new StepString("DoctorPatientDrugDemandItemss");
}
}
