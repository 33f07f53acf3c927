/*
 * Defines the CDA document for a hospitalization, rehabilitation, examination or consultation
 * referral. It holds a GUID field, references to a hospitalization referral and a card note, and
 * five section attributes, all kept in the base Fields collection. For validation,
 * GetRequiredAttributes adds the five section steps and InternalValidate reports each one that is
 * null, on top of the base errors. CdaSectionsPaths returns the same five steps in the same order,
 * built on first read and cached. There is no type-dependent rule: all five sections are required
 * in every case.
 */
using System;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;


namespace AKUZ.Entities
{
/// <summary>
/// Serializable and derived from CDA_DOCUMENT, with no instance state beyond the base Fields.
/// </summary>
[Serializable]
public class CDA_REF_HOSP_REAHAB_EXAM_CONS : CDA_DOCUMENT
{
	#region Константы, статические поля
	// Имена полей
	public const string aCdaRefHospReahabExamConsID = "CdaRefHospReahabExamConsID";
	/// <summary>
	/// Links the document to its HOSPITALIZATION_REFERRAL; no validation rule here checks it.
	/// </summary>
	public const string pHospitalizationReferral = "HospitalizationReferral";
	public const string pCardNote = "CardNote";
	/// <summary>
	/// This and the next four names are the section attributes; each is required by
	/// GetRequiredAttributes, checked by InternalValidate and listed by CdaSectionsPaths.
	/// </summary>
	public const string lCdaSectionScoporgRefMedicalServiceSemd = "CdaSectionScoporgRefMedicalServiceSemd";
	public const string lCdaSectionBenefits = "CdaSectionBenefits";
	public const string lCdaSectionWork = "CdaSectionWork";
	public const string lCdaSectionDgnSemd = "CdaSectionDgnSemd";
	public const string lCdaSectionElu = "CdaSectionElu";
	// Описание сущности
	public const string ObjectDescription = "Направление на госпитализацию, восстановительное лечение, обследование, консультацию в формате CDA";
	// Имя класса
	public const string _Entity = "AKUZ.CDA_REF_HOSP_REAHAB_EXAM_CONS";
	#endregion Константы, статические поля


	#region Конструкторы
	public CDA_REF_HOSP_REAHAB_EXAM_CONS() : base("AKUZ.CDA_REF_HOSP_REAHAB_EXAM_CONS")
	{
	}


	protected CDA_REF_HOSP_REAHAB_EXAM_CONS(string DataName) : base(DataName)
	{
	}


	protected CDA_REF_HOSP_REAHAB_EXAM_CONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}


	protected CDA_REF_HOSP_REAHAB_EXAM_CONS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
	}


	/// <summary>
	/// Factory hook overridden so that instances made through it are of this concrete type.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CDA_REF_HOSP_REAHAB_EXAM_CONS(od, apartment, pkValue);
	}


	protected override BaseObject KernelGetObject()
	{
		return new CDA_REF_HOSP_REAHAB_EXAM_CONS(DataName);
	}
	#endregion Конструкторы


	#region Поля
	// Открытый интерфейс полей
	public GuidField CdaRefHospReahabExamConsID
	{
		get
		{
			// The cast throws if the field under this name is not a GuidField.
			return (GuidField)Fields[aCdaRefHospReahabExamConsID];
		}
	}
	#endregion Поля


	#region Свойства
	// Свойства ссылок
	public HOSPITALIZATION_REFERRAL HospitalizationReferral
	{
		get
		{
			return (HOSPITALIZATION_REFERRAL)Fields[pHospitalizationReferral].Value;
		}
		set
		{
			Fields[pHospitalizationReferral].Value = value;
		}
	}
	
	
	/// <summary>
	/// Card note typed as CN_CDA_REF_HOSP_REAHAB_EXAM_CONS; unlike the recipe's OGRN checks, no
	/// rule here reads it.
	/// </summary>
	public CN_CDA_REF_HOSP_REAHAB_EXAM_CONS CardNote
	{
		get
		{
			return (CN_CDA_REF_HOSP_REAHAB_EXAM_CONS)Fields[pCardNote].Value;
		}
		set
		{
			Fields[pCardNote].Value = value;
		}
	}
	#endregion Свойства


	#region Свойства списков
	// Свойства обратных ссылок
	public CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD CdaSectionScoporgRefMedicalServiceSemd
	{
		get
		{
			return (CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD)Fields[lCdaSectionScoporgRefMedicalServiceSemd].Value;
		}
		set
		{
			Fields[lCdaSectionScoporgRefMedicalServiceSemd].Value = value;
		}
	}
	
	
	public CDA_SECTION_BENEFITS CdaSectionBenefits
	{
		get
		{
			return (CDA_SECTION_BENEFITS)Fields[lCdaSectionBenefits].Value;
		}
		set
		{
			Fields[lCdaSectionBenefits].Value = value;
		}
	}
	
	
	public CDA_SECTION_WORK CdaSectionWork
	{
		get
		{
			return (CDA_SECTION_WORK)Fields[lCdaSectionWork].Value;
		}
		set
		{
			Fields[lCdaSectionWork].Value = value;
		}
	}
	
	
	public CDA_SECTION_DGN_SEMD CdaSectionDgnSemd
	{
		get
		{
			return (CDA_SECTION_DGN_SEMD)Fields[lCdaSectionDgnSemd].Value;
		}
		set
		{
			Fields[lCdaSectionDgnSemd].Value = value;
		}
	}
	
	
	public CDA_SECTION_ELU CdaSectionElu
	{
		get
		{
			return (CDA_SECTION_ELU)Fields[lCdaSectionElu].Value;
		}
		set
		{
			Fields[lCdaSectionElu].Value = value;
		}
	}
	#endregion Свойства списков


	#region Методы
	// Возвращает объект данного класса с заполненными дополнительными полями
	public static CDA_REF_HOSP_REAHAB_EXAM_CONS GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// A null apartment goes through the static base lookup by _Entity, otherwise through the
		// given apartment.
		if(apartment == null)
		{
			return (CDA_REF_HOSP_REAHAB_EXAM_CONS)GetInstance(_Entity, isNew);
		}
		else
		{
			return (CDA_REF_HOSP_REAHAB_EXAM_CONS)apartment.GetInstance(_Entity, isNew);
		}
	}


	// Возвращает объект данного класса, идентифицированный первичным ключом
	public static CDA_REF_HOSP_REAHAB_EXAM_CONS GetInstance(object primaryKey, Apartment apartment = null)
	{
		if(apartment == null)
		{
			return (CDA_REF_HOSP_REAHAB_EXAM_CONS)GetInstance(_Entity, primaryKey);
		}
		else
		{
			return (CDA_REF_HOSP_REAHAB_EXAM_CONS)apartment.GetInstance(_Entity, primaryKey);
		}
	}


	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
		PathsCollection ret = base.GetRequiredAttributes(context);
		// Only a validation context gets the extra paths; any other context receives the base list
		// unchanged.
		if(context is ValidationContext)
		{
			// Steps are added directly, not wrapped in new Path objects as in the recipe document.
			ret.Add(silCdaSectionScoporgRefMedicalServiceSemd);
			ret.Add(silCdaSectionBenefits);
			ret.Add(silCdaSectionWork);
			ret.Add(silCdaSectionDgnSemd);
			ret.Add(silCdaSectionElu);
		}
		return ret;
	}


	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	{
		ValidateErrorsCollection ret = base.InternalValidate(context);
		// Each check is independent and uses the typed property; with, say, the benefits and work
		// sections unset, exactly two messages are added, one under each step.
		if(CdaSectionScoporgRefMedicalServiceSemd == null)
		{
			ret[this, silCdaSectionScoporgRefMedicalServiceSemd] = "Секция \"Цели назначения и МО\" обязательна к заполнению";
		}
		if(CdaSectionBenefits == null)
		{
			ret[this, silCdaSectionBenefits] = "Секция \"Льготы\" обязательна к заполнению";
		}
		if(CdaSectionWork == null)
		{
			ret[this, silCdaSectionWork] = "Секция \"Место работы и должность, условия труда\" обязательна к заполнению";
		}
		if(CdaSectionDgnSemd == null)
		{
			ret[this, silCdaSectionDgnSemd] = "Секция \"Диагнозы\" обязательна к заполнению";
		}
		if(CdaSectionElu == null)
		{
			ret[this, silCdaSectionElu] = "Секция \"Описание и обоснование направления\" обязательна к заполнению";
		}
		return ret;
	}


	public override PathsList CdaSectionsPaths
	{
		get
		{
			// Lazily fills the inherited cache with the five section steps in their fixed order;
			// later reads return the cached list.
			if(cdaSectionsPaths == null)
			{
				cdaSectionsPaths = new PathsList { silCdaSectionScoporgRefMedicalServiceSemd, silCdaSectionBenefits, silCdaSectionWork, silCdaSectionDgnSemd, silCdaSectionElu };
			}
			return cdaSectionsPaths;
		}
	}
	#endregion Методы


	#region Пути к атрибутам
	// Типизированные поля
	public static readonly StepString siaCdaRefHospReahabExamConsID = new StepString(aCdaRefHospReahabExamConsID);
	// Свойства ссылок
	public static readonly StepString sipHospitalizationReferral = new StepString(pHospitalizationReferral);
	public static readonly StepString sipCardNote = new StepString(pCardNote);
	// Свойства обратных ссылок
	public static readonly StepString silCdaSectionScoporgRefMedicalServiceSemd = new StepString(lCdaSectionScoporgRefMedicalServiceSemd);
	/// <summary>
	/// This and the other section steps serve as required-attribute paths, error keys and
	/// CdaSectionsPaths entries.
	/// </summary>
	public static readonly StepString silCdaSectionBenefits = new StepString(lCdaSectionBenefits);
	public static readonly StepString silCdaSectionWork = new StepString(lCdaSectionWork);
	public static readonly StepString silCdaSectionDgnSemd = new StepString(lCdaSectionDgnSemd);
	public static readonly StepString silCdaSectionElu = new StepString(lCdaSectionElu);
	#endregion Пути к атрибутам
} // Конец класса CDA_REF_HOSP_REAHAB_EXAM_CONS
} // Конец пространства имён PELVETEC.Entities
