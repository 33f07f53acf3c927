/*
 * Defines the per-period line of a doctor's drug demand: a requested total split over twelve
 * monthly amounts between a start and end date, linked to its parent DOCTOR_PATIENT_DRUG_DEMAND, a
 * PATIENT_DRUG_DEMAND and a POST. Initialize zeroes every quantity and stamps the current post.
 * InternalValidate then checks the monthly amounts against RequestQuantity with a rule that
 * depends on the configured region. FillPreparat fetches the item's period and the parent's drug
 * and benefit references, builds filters for a modal REQUEST_CATALOG list, and copies the chosen
 * entry's drug, trade name, form and dose back into the parent demand.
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
public class DOCTOR_PATIENT_DRUG_DEMAND_ITEMS : AKUZDataObject
{
	/// <summary>
	/// Field names for the key, the twelve monthly amounts Mont1 to Mont12, the total
	/// RequestQuantity, DemandOnPeriod and the period bounds; each has a sia StepString twin at the
	/// end of the class.
	/// </summary>
	public const string aDoctorPatientDrugDemandItemsID = "DoctorPatientDrugDemandItemsID";
	public const string aMont1 = "Mont1";
	public const string aMont2 = "Mont2";
	public const string aMont3 = "Mont3";
	public const string aMont4 = "Mont4";
	public const string aMont5 = "Mont5";
	public const string aMont6 = "Mont6";
	public const string aMont7 = "Mont7";
	public const string aMont8 = "Mont8";
	public const string aMont9 = "Mont9";
	public const string aMont10 = "Mont10";
	public const string aMont11 = "Mont11";
	public const string aMont12 = "Mont12";
	public const string aRequestQuantity = "RequestQuantity";
	public const string aDemandOnPeriod = "DemandOnPeriod";
	public const string aBeginPeriod = "BeginPeriod";
	public const string aEndPeriod = "EndPeriod";
	/// <summary>
	/// Reference field names, matched by the sip StepStrings below.
	/// </summary>
	public const string pDoctorPatientDrugDemand = "DoctorPatientDrugDemand";
	public const string pBaseDrugRequestItem = "BaseDrugRequestItem";
	public const string pPatientDrugDemand = "PatientDrugDemand";
	public const string pPost = "Post";
	public const string ObjectDescription = "Потребность пациента в препарате от врача на период";
	public const string _Entity = "AKUZ.DOCTOR_PATIENT_DRUG_DEMAND_ITEMS";
	#region Конструкторы

	/// <summary>
	/// Создает экземпляр объекта "Потребность пациента в препарате от врача на период" 
	/// </summary>
	public DOCTOR_PATIENT_DRUG_DEMAND_ITEMS() : base(_Entity)
	{
	}

	/// <summary>
	/// Создает экземпляр объекта "Потребность пациента в препарате от врача на период" 
	/// </summary>
	protected DOCTOR_PATIENT_DRUG_DEMAND_ITEMS(string DataName) : base(DataName)
	{
	}

	/// <summary>
	/// Создает экземпляр объекта "Потребность пациента в препарате от врача на период" 
	/// </summary>
	protected DOCTOR_PATIENT_DRUG_DEMAND_ITEMS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}
	
	/// <summary>
	/// Сериализация
	/// </summary>
	protected DOCTOR_PATIENT_DRUG_DEMAND_ITEMS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
	}
		
	/// <summary>
	/// Factory hooks letting the base class create this concrete type, either described by od,
	/// apartment and key or new with the current DataName.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new DOCTOR_PATIENT_DRUG_DEMAND_ITEMS(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new DOCTOR_PATIENT_DRUG_DEMAND_ITEMS(base.DataName);
	}
	#endregion

	public GuidField DoctorPatientDrugDemandItemsID { get { return (GuidField) this.Fields[aDoctorPatientDrugDemandItemsID]; } }
	/// <summary>
	/// The monthly amounts are read as Value and summed in InternalValidate; Initialize sets each
	/// one to zero, so a new item sums to zero.
	/// </summary>
	public DecimalField Mont1 { get { return (DecimalField) this.Fields[aMont1]; } }
	public DecimalField Mont2 { get { return (DecimalField) this.Fields[aMont2]; } }
	public DecimalField Mont3 { get { return (DecimalField) this.Fields[aMont3]; } }
	public DecimalField Mont4 { get { return (DecimalField) this.Fields[aMont4]; } }
	public DecimalField Mont5 { get { return (DecimalField) this.Fields[aMont5]; } }
	public DecimalField Mont6 { get { return (DecimalField) this.Fields[aMont6]; } }
	public DecimalField Mont7 { get { return (DecimalField) this.Fields[aMont7]; } }
	public DecimalField Mont8 { get { return (DecimalField) this.Fields[aMont8]; } }
	public DecimalField Mont9 { get { return (DecimalField) this.Fields[aMont9]; } }
	public DecimalField Mont10 { get { return (DecimalField) this.Fields[aMont10]; } }
	public DecimalField Mont11 { get { return (DecimalField) this.Fields[aMont11]; } }
	public DecimalField Mont12 { get { return (DecimalField) this.Fields[aMont12]; } }
	public DecimalField RequestQuantity { get { return (DecimalField) this.Fields[aRequestQuantity]; } }
	public DecimalField DemandOnPeriod { get { return (DecimalField) this.Fields[aDemandOnPeriod]; } }
	/// <summary>
	/// Period bounds. FillPreparat throws when either one is null and uses both as date limits in
	/// the catalog filter.
	/// </summary>
	public DateTimeField BeginPeriod { get { return (DateTimeField) this.Fields[aBeginPeriod]; } }
	public DateTimeField EndPeriod { get { return (DateTimeField) this.Fields[aEndPeriod]; } }

	/// <summary>
	/// Parent demand reference. FillPreparat fetches several paths through it and writes the chosen
	/// drug back into it.
	/// </summary>
	public global::AKUZ.Entities.DOCTOR_PATIENT_DRUG_DEMAND DoctorPatientDrugDemand { get { return (global::AKUZ.Entities.DOCTOR_PATIENT_DRUG_DEMAND) this.Fields[pDoctorPatientDrugDemand].Value; } set { this.Fields[pDoctorPatientDrugDemand].Value = value; } }
	public global::AKUZ.Entities.PATIENT_DRUG_DEMAND PatientDrugDemand { get { return (global::AKUZ.Entities.PATIENT_DRUG_DEMAND) this.Fields[pPatientDrugDemand].Value; } set { this.Fields[pPatientDrugDemand].Value = value; } }
	public global::AKUZ.Entities.POST Post { get { return (global::AKUZ.Entities.POST) this.Fields[pPost].Value; } set { this.Fields[pPost].Value = value; } }
	
	/// <summary>
	/// Получить экземпляр объекта
	/// </summary>
	/// <param name="isNew">Новый</param>
	/// <param name="apartment">Apartment</param>
	public static DOCTOR_PATIENT_DRUG_DEMAND_ITEMS GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// A null apartment goes through the static BaseObject factory; otherwise the given
		// Apartment creates the object. isNew defaults to true.
		return apartment == null ? (DOCTOR_PATIENT_DRUG_DEMAND_ITEMS)BaseObject.GetInstance(_Entity, isNew) : (DOCTOR_PATIENT_DRUG_DEMAND_ITEMS)apartment.GetInstance(_Entity, isNew);
	}

	/// <summary>
	/// Получить экземпляр объекта
	/// </summary>
	/// <param name="primaryKey">Первичный ключ</param>
	/// <param name="apartment">Apartment</param>
	public static DOCTOR_PATIENT_DRUG_DEMAND_ITEMS GetInstance(object primaryKey, Apartment apartment = null)
	{
		// Same dispatch as above, but for the object identified by primaryKey.
		return apartment == null ? (DOCTOR_PATIENT_DRUG_DEMAND_ITEMS)BaseObject.GetInstance(_Entity, primaryKey) : (DOCTOR_PATIENT_DRUG_DEMAND_ITEMS)apartment.GetInstance(_Entity, primaryKey);
	}
	
	/// <summary>
	/// Runs after base initialisation: DemandOnPeriod, RequestQuantity and all twelve months start
	/// at zero, and Post is taken from LocalConfiguration.CurrentPost, so a new item belongs to the
	/// current post unless reassigned.
	/// </summary>
	protected override void Initialize()
	{
		base.Initialize();
		this.DemandOnPeriod.Value = decimal.Zero;
		this.RequestQuantity.Value = decimal.Zero;
		this.Mont1.Value = decimal.Zero;
		this.Mont2.Value = decimal.Zero;
		this.Mont3.Value = decimal.Zero;
		this.Mont4.Value = decimal.Zero;
		this.Mont5.Value = decimal.Zero;
		this.Mont6.Value = decimal.Zero;
		this.Mont7.Value = decimal.Zero;
		this.Mont8.Value = decimal.Zero;
		this.Mont9.Value = decimal.Zero;
		this.Mont10.Value = decimal.Zero;
		this.Mont11.Value = decimal.Zero;
		this.Mont12.Value = decimal.Zero;
		this.Post = LocalConfiguration.CurrentPost;
	}
	
	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
		PathsCollection paths = base.GetRequiredAttributes(context);
		// In a validation context, RequestQuantity and all twelve monthly fields are added to the
		// required set returned to the caller.
		if (context is ValidationContext) {
			paths.Add(new PathsCollection{siaRequestQuantity, siaMont1, siaMont2, siaMont3, siaMont4, siaMont5, siaMont6, siaMont7, siaMont8, siaMont9, siaMont10, siaMont11, siaMont12});
		}
		return paths;
	}
	
	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	{
		ValidateErrorsCollection validateErrors = base.InternalValidate(context);
		// A missing or non-positive total is reported on RequestQuantity and the monthly check is
		// skipped; for example, a total of 0 gives this error even when every month is 0.
		if (RequestQuantity.IsNull || RequestQuantity.Value <= decimal.Zero)
			validateErrors[this, siaRequestQuantity] = "Заявленное количество должно быть больше нуля";
		else {
			// Sum of the twelve months; for example, Mont1=4, Mont2=3, Mont3=3 and the rest 0
			// gives 10.
			decimal summa = Mont1.Value + Mont2.Value + Mont3.Value + Mont4.Value + Mont5.Value + Mont6.Value + Mont7.Value + Mont8.Value + Mont9.Value + Mont10.Value + Mont11.Value + Mont12.Value;
			// When Region is 2 the months may fall short of the total but not exceed it; elsewhere
			// they must match exactly. With a total of 10, a month sum of 8 passes in region 2 but
			// fails elsewhere, 12 fails in both, and 10 passes in both. Every message is attached
			// to RequestQuantity, not to a month field.
			if (LocalConfiguration.LpuSettings.Region == 2) {
				if (summa > RequestQuantity.Value)
					validateErrors[this, siaRequestQuantity] = "Сумма по месяцам превышает заявленное количество";
			} else if (summa != RequestQuantity.Value)
				validateErrors[this, siaRequestQuantity] = "Сумма по месяцам не сходится с суммой всего";
		}

		return validateErrors;
	}

	#region Специальные методы

	/// <summary>
	/// Lets the user pick a catalog entry matching this item's period, benefit type and drug, and
	/// copies it into the parent demand. Returns true when an entry was chosen and false when the
	/// list returns no REQUEST_CATALOG; throws when the period or the benefit is missing. Changes
	/// stay in memory, since nothing here saves the parent.
	/// </summary>
	public static bool FillPreparat(DOCTOR_PATIENT_DRUG_DEMAND_ITEMS dpddi)
	{
		// The fetch list is replaced, not extended, so exactly the paths read below are requested:
		// the period bounds, the parent's benefit type, KEK result, CMnn, trade name with its own
		// CMnn, and medication form.
		dpddi.FetchAttributes = new PathsCollection();
		dpddi.FetchAttributes.Add(new Path(siaBeginPeriod));
		dpddi.FetchAttributes.Add(new Path(siaEndPeriod));
		dpddi.FetchAttributes.Add(new Path(sipDoctorPatientDrugDemand, DOCTOR_PATIENT_DRUG_DEMAND.sipBenefits, BENEFITS.sipBenefitType));
		dpddi.FetchAttributes.Add(new Path(sipDoctorPatientDrugDemand, DOCTOR_PATIENT_DRUG_DEMAND.sipDrugKekResultMedicament));
		dpddi.FetchAttributes.Add(new Path(sipDoctorPatientDrugDemand, DOCTOR_PATIENT_DRUG_DEMAND.sipCMnn));
		dpddi.FetchAttributes.Add(new Path(sipDoctorPatientDrugDemand, DOCTOR_PATIENT_DRUG_DEMAND.sipCTrn, PHARM.Entities.C_TRN.sipCMnn));
		dpddi.FetchAttributes.Add(new Path(sipDoctorPatientDrugDemand, DOCTOR_PATIENT_DRUG_DEMAND.sipMedicationForms));
		dpddi.Fetch(false);

		// Both bounds are needed because they become the date constants of the hidden filter.
		if (dpddi.BeginPeriod.IsNull || dpddi.EndPeriod.IsNull)
			throw new Exception("Не указана дата начала/конца периода!");

		// Benefits is dereferenced for BenefitType in the filter below, so a missing benefit is
		// rejected here.
		if (dpddi.DoctorPatientDrugDemand.Benefits == null)
			throw new Exception("Не указана льгота!");


		// List parameters for REQUEST_CATALOG in the "Filter UI" context; the fetched columns are
		// the four values copied back on selection.
		var form_reseption = new StandardListFormParameters();
		form_reseption.Entity = REQUEST_CATALOG._Entity;
		form_reseption.Context = "Filter UI";
		var fetchsAttr = new PathsCollection();
		fetchsAttr.Add(REQUEST_CATALOG.sipCMnn);
		fetchsAttr.Add(REQUEST_CATALOG.sipCTrn);
		fetchsAttr.Add(BASE_DRUG_REQUEST_ITEM.sipMedicationForms);
		fetchsAttr.Add(REQUEST_CATALOG.siaDoseView);
		form_reseption.FetchAttributes = fetchsAttr;

		// mainLexem holds the conditions always applied: AppListEndDate against EndPeriod with
		// Less, AppListBeginDate against BeginPeriod with Greater, the benefit's type, and
		// IsActive equal to true.
		var mainLexem = new Criteria();
		mainLexem.Add(new Criterion(new Path(BASE_DRUG_REQUEST_ITEM.siaAppListEndDate), new ConstOperand(dpddi.EndPeriod.Value), CriterionOperator.Less));
		mainLexem.Add(new Criterion(new Path(BASE_DRUG_REQUEST_ITEM.siaAppListBeginDate), new ConstOperand(dpddi.BeginPeriod.Value), CriterionOperator.Greater));
		mainLexem.Add(new Criterion(new Path(REQUEST_CATALOG.sipBenefitType), new BaseObjectOperand(dpddi.DoctorPatientDrugDemand.Benefits.BenefitType)));
		mainLexem.Add(new Criterion(new Path(REQUEST_CATALOG.siaIsActive), new ConstOperand(true)));
		var nameLexem = new Criteria();

		// Drug identity alternatives joined with Or: the demand's CMnn, its trade name, and the
		// trade name's own CMnn only when the demand has no CMnn. For example, with CTrn set, CMnn
		// null and CTrn.CMnn set, entries matching either that trade name or that CTrn.CMnn
		// qualify.
		var orLexem = new Criteria(ConditionType.Or);
		if (dpddi.DoctorPatientDrugDemand.CMnn != null)
			orLexem.Add(new Criterion(new Path(REQUEST_CATALOG.sipCMnn), new BaseObjectOperand(dpddi.DoctorPatientDrugDemand.CMnn)));
		if (dpddi.DoctorPatientDrugDemand.CTrn != null)
		{
			orLexem.Add(new Criterion(new Path(REQUEST_CATALOG.sipCTrn), new BaseObjectOperand(dpddi.DoctorPatientDrugDemand.CTrn)));
			if (dpddi.DoctorPatientDrugDemand.CMnn == null && dpddi.DoctorPatientDrugDemand.CTrn.CMnn != null)
				orLexem.Add(new Criterion(new Path(REQUEST_CATALOG.sipCMnn), new BaseObjectOperand(dpddi.DoctorPatientDrugDemand.CTrn.CMnn)));
		}
		nameLexem.Add(orLexem);

		// When a medication form is set, it is added to nameLexem next to the Or group rather than
		// inside it.
		if (dpddi.DoctorPatientDrugDemand.MedicationForms != null)
			nameLexem.Add(new Criterion(new Path(BASE_DRUG_REQUEST_ITEM.sipMedicationForms), new BaseObjectOperand(dpddi.DoctorPatientDrugDemand.MedicationForms)));

		// When the demand has a KEK result medicament, the drug criteria join mainLexem and so the
		// hidden filter; without one they only become the list's preferred filter.
		if (dpddi.DoctorPatientDrugDemand.DrugKekResultMedicament != null)
			mainLexem.Add(nameLexem);
		else
			form_reseption.PreferedFilterLexem = nameLexem;

		form_reseption.HiddenFilterLexem = mainLexem;
		// The list state is not saved, and only one entry can be picked.
		form_reseption.SaveListState = false;
		form_reseption.MultiSelect = false;

		// The modal result is cast with as, so a closed dialog or a result of another type gives
		// null, and the method returns false without touching the parent.
		var doc = OpenListProcess.OpenListModal(form_reseption) as REQUEST_CATALOG;
		if (doc != null)
		{
			// All four drug attributes of the parent are overwritten, so earlier values, such as a
			// CMnn used in the filter, are replaced by the entry's values, nulls included.
			dpddi.DoctorPatientDrugDemand.CMnn = doc.CMnn;
			dpddi.DoctorPatientDrugDemand.CTrn = doc.CTrn;
			dpddi.DoctorPatientDrugDemand.MedicationForms = doc.MedicationForms;
			dpddi.DoctorPatientDrugDemand.DoseView.Value = doc.DoseView.Value;
			return true;
		}

		return false;
	}
	#endregion

	/// <summary>
	/// StepString twins of the name constants, used in fetch paths, filter criteria and validation
	/// error keys.
	/// </summary>
	public static readonly StepString siaDoctorPatientDrugDemandItemsID = new StepString("DoctorPatientDrugDemandItemsID");
	public static readonly StepString siaMont1 = new StepString("Mont1");
	public static readonly StepString siaMont2 = new StepString("Mont2");
	public static readonly StepString siaMont3 = new StepString("Mont3");
	public static readonly StepString siaMont4 = new StepString("Mont4");
	public static readonly StepString siaMont5 = new StepString("Mont5");
	public static readonly StepString siaMont6 = new StepString("Mont6");
	public static readonly StepString siaMont7 = new StepString("Mont7");
	public static readonly StepString siaMont8 = new StepString("Mont8");
	public static readonly StepString siaMont9 = new StepString("Mont9");
	public static readonly StepString siaMont10 = new StepString("Mont10");
	public static readonly StepString siaMont11 = new StepString("Mont11");
	public static readonly StepString siaMont12 = new StepString("Mont12");
	public static readonly StepString siaRequestQuantity = new StepString("RequestQuantity");
	public static readonly StepString siaDemandOnPeriod = new StepString("DemandOnPeriod");
	public static readonly StepString siaBeginPeriod = new StepString("BeginPeriod");
	public static readonly StepString siaEndPeriod = new StepString("EndPeriod");
	public static readonly StepString sipDoctorPatientDrugDemand = new StepString("DoctorPatientDrugDemand");
	public static readonly StepString sipBaseDrugRequestItem = new StepString("BaseDrugRequestItem");
	public static readonly StepString sipPatientDrugDemand = new StepString("PatientDrugDemand");
	public static readonly StepString sipPost = new StepString("Post");
}
}
