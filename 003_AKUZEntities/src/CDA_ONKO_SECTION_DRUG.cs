//Сформировано DataObjectGenerator для WinForms 01.10.2018 13:27:29
//
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	// Наименование объекта: Назначения лекарственных препаратов (онко)
	[Serializable]
	public class CDA_ONKO_SECTION_DRUG
		: AKUZDataObject
	{
		/// <summary>
		/// Record identifier, two classifier links, a link to the prescribing record, and the child
		/// list of individual drug entries.
		/// </summary>
		public const string aCdaOnkoSectionDrugID = "CdaOnkoSectionDrugID";
		public const string pEhrRusC42001 = "EhrRusC42001";
		public const string pEhrRusC80KO8QJF4 = "EhrRusC80KO8QJF4";
		public const string pCdaOnkoPrescribingDrug = "CdaOnkoPrescribingDrug";
		public const string cCdaOnkoDrugs = "CdaOnkoDrugs";

		///<summary>
		/// Классовая константа Наименование объекта
		/// <para>Назначения лекарственных препаратов (онко)</para>
		///</summary>
		public const string ObjectDescription = "Назначения лекарственных препаратов (онко)";
		///<summary>
		/// Классовая константа Наименование сущности БД, к которой вязан объект
		/// <para>AKUZ.CDA_ONKO_SECTION_DRUG</para>
		///</summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_DRUG";

		/// <summary>
		/// Binds the instance to the entity name. The literal must stay equal to _Entity.
		/// </summary>
		public CDA_ONKO_SECTION_DRUG()
			: base("AKUZ.CDA_ONKO_SECTION_DRUG")
		{
		}
		protected CDA_ONKO_SECTION_DRUG(string DataName)
			: base(DataName)
		{
		}

		protected CDA_ONKO_SECTION_DRUG(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_ONKO_SECTION_DRUG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Factory hooks that let the base create objects of this concrete type, keyed or blank
		/// under the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_DRUG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_DRUG(DataName);
		}

		// СВОЙСТВА CDA_ONKO_SECTION_DRUG
		// GuidField Идентификатор записи
		public GuidField CdaOnkoSectionDrugID { get { return (GuidField)Fields[aCdaOnkoSectionDrugID];}}

		// СВЯЗи CDA_ONKO_SECTION_DRUG
		// Наименование связи Основания направления на лучевую терапию
		public EHR.Entities.EHR_RUS_C42001 EhrRusC42001 { get { return (EHR.Entities.EHR_RUS_C42001) Fields[pEhrRusC42001].Value; } set { Fields[pEhrRusC42001].Value = value;}}
		// Наименование связи Цель проведения лучевой терапии
		public EHR.Entities.EHR_RUS_C80KO8QJF4 EhrRusC80KO8QJF4 { get { return (EHR.Entities.EHR_RUS_C80KO8QJF4) Fields[pEhrRusC80KO8QJF4].Value; } set { Fields[pEhrRusC80KO8QJF4].Value = value;}}
		// Наименование связи Информация о назначении (онко)
		public CDA_ONKO_PRESCRIBING_DRUG CdaOnkoPrescribingDrug { get { return (CDA_ONKO_PRESCRIBING_DRUG) Fields[pCdaOnkoPrescribingDrug].Value; } set { Fields[pCdaOnkoPrescribingDrug].Value = value;}}
		// Наименование связи Информация о назначении лекарственных препаратов (онко)
		public ChildList CdaOnkoDrugs { get { return (ChildList) Fields[cCdaOnkoDrugs];}}

		/// <summary>
		/// No apartment routes to BaseObject.GetInstance, otherwise to the apartment's GetInstance,
		/// with isNew passed through. A result of another type makes the cast throw.
		/// </summary>
		public static CDA_ONKO_SECTION_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DRUG) BaseObject.GetInstance(_Entity, isNew) :
			                           (CDA_ONKO_SECTION_DRUG) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Lookup by primaryKey with the same routing. GetInstance(true) binds to the bool
		/// overload, not to this one.
		/// </summary>
		public static CDA_ONKO_SECTION_DRUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DRUG) BaseObject.GetInstance(_Entity, primaryKey) :
			                           (CDA_ONKO_SECTION_DRUG) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Path steps that mirror the constants above. sicCdaOnkoDrugs keys both the nested child
		/// requirements and the empty-list error.
		/// </summary>
		public static readonly StepString siaCdaOnkoSectionDrugID = new StepString("CdaOnkoSectionDrugID");
		public static readonly StepString sipEhrRusC42001 = new StepString("EhrRusC42001");
		public static readonly StepString sipEhrRusC80KO8QJF4 = new StepString("EhrRusC80KO8QJF4");
		public static readonly StepString sipCdaOnkoPrescribingDrug = new StepString("CdaOnkoPrescribingDrug");
		public static readonly StepString sicCdaOnkoDrugs = new StepString("CdaOnkoDrugs");

		/// <summary>
		/// Extends the base collection. None of the three links is added as required; for a
		/// ValidationContext, only the requirements of CDA_ONKO_DRUG are nested under the list
		/// step.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				paths.GetCollection(sicCdaOnkoDrugs).Add(BaseObject.GetRequiredAttributes(AKUZ.Entities.CDA_ONKO_DRUG._Entity, context));
			}
			return paths;
		}

		/// <summary>
		/// Neither the classifier links nor the prescribing link are checked here, so only the base
		/// rules and the child list decide the result.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errs = base.InternalValidate(context);
			// Exactly one of two outcomes applies. With zero drugs, one "Обязательное поле" error
			// is set on the list step and no child is visited. With one or more drugs, no
			// list-level error is set and each child is validated.
			if (CdaOnkoDrugs.Count == 0)
			{
				errs[this, sicCdaOnkoDrugs] = "Обязательное поле";
			}
			else
			{
				// Each element is cast to CDA_ONKO_DRUG, and its Validate result is merged through
				// Join. There is no call to Validate with the list step, unlike in the period and
				// visit sections.
				foreach (AKUZ.Entities.CDA_ONKO_DRUG element in CdaOnkoDrugs)
				{
					errs.Join(element.Validate(context));
				}
			}
			return errs;
		}
	}
}
