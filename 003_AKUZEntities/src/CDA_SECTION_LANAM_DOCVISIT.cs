/*
 * Declares a life-history section of a doctor-visit document. It holds a description, a
 * ResFactorDate date, a Guid key, two object references and a child list of inner sections.
 * GetInnerSection looks up an inner section in that list by entity name and can create and append
 * one when none matches. Validation extends the base rules only for the child list.
 * GetRequiredAttributes adds the inner sections' required paths under a ValidationContext, and
 * InternalValidate checks the children only when there is at least one, so an empty list is
 * accepted.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using EHR.Entities;
	using STOR.Entities;
	using FIAS.Entities;
	using SELSARIA.Entities;
	using VMP.Entities;
	using PHARM.Entities;
	using OBSC.Entities;

	/// <summary>
	/// Анамнез жизни
	/// </summary>
	[Serializable]
	public class CDA_SECTION_LANAM_DOCVISIT : AKUZDataObject
	{
		public const string aAnamnesDesc = "AnamnesDesc";
		public const string aResFactorDate = "ResFactorDate";
		public const string aCdaSectionLanamDocvisitID = "CdaSectionLanamDocvisitID";

		public const string pEhrRus4hr8gh5s7j = "EhrRus4hr8gh5s7j";
		public const string pCdaDocumentDoctorVisit = "CdaDocumentDoctorVisit";
		/// <summary>
		/// Name of the ChildList field whose children are read below as LANAM_INNER_SECTION
		/// objects.
		/// </summary>
		public const string cLanamInnerSections = "LanamInnerSections";


		public const string ObjectDescription = "Анамнез жизни";
		public const string _Entity = "AKUZ.CDA_SECTION_LANAM_DOCVISIT";

		public CDA_SECTION_LANAM_DOCVISIT() : 
				base(CDA_SECTION_LANAM_DOCVISIT._Entity)
		{
		}

		protected CDA_SECTION_LANAM_DOCVISIT(string DataName): 
				base(DataName)
		{
		}

		protected CDA_SECTION_LANAM_DOCVISIT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_LANAM_DOCVISIT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_LANAM_DOCVISIT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_LANAM_DOCVISIT(this.DataName);
		}

		public StringField AnamnesDesc => (StringField)Fields[aAnamnesDesc];

		public DateTimeField ResFactorDate => (DateTimeField)Fields[aResFactorDate];

		public GuidField CdaSectionLanamDocvisitID => (GuidField)Fields[aCdaSectionLanamDocvisitID];

		public EHR_RUS_4HR8GH5S7J EhrRus4hr8gh5s7j
		{
			get
			{
				return (EHR_RUS_4HR8GH5S7J)((Field)(Fields[pEhrRus4hr8gh5s7j])).Value;
			}
			set
			{
				((Field)(Fields[pEhrRus4hr8gh5s7j])).Value = value;
			}
		}
		public CDA_DOCUMENT_DOCTOR_VISIT CdaDocumentDoctorVisit
		{
			get
			{
				return (CDA_DOCUMENT_DOCTOR_VISIT)((Field)(Fields[pCdaDocumentDoctorVisit])).Value;
			}
			set
			{
				((Field)(Fields[pCdaDocumentDoctorVisit])).Value = value;
			}
		}

		/// <summary>
		/// The child list is exposed as the field itself, so adding to it changes this object's
		/// list directly.
		/// </summary>
		public ChildList LanamInnerSections => (ChildList)Fields[cLanamInnerSections];


		public static CDA_SECTION_LANAM_DOCVISIT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if ((object)apartment == null)
			{
				return (CDA_SECTION_LANAM_DOCVISIT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (CDA_SECTION_LANAM_DOCVISIT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_LANAM_DOCVISIT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if ((object)apartment == null)
			{
				return (CDA_SECTION_LANAM_DOCVISIT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (CDA_SECTION_LANAM_DOCVISIT)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Starts from the base required paths. Only for a ValidationContext does it nest, under
		/// the LanamInnerSections step, the required attributes gathered for entities derived from
		/// LANAM_INNER_SECTION, since GetInnerSection can put different section entities into the
		/// list. Other contexts get the base result unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection forReturn = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				forReturn.GetCollection(sicLanamInnerSections).Add(GetRequiredAttributesFromDerivedEntities(LANAM_INNER_SECTION._Entity, context, sicLanamInnerSections));
			}
			return forReturn;
		}

		/// <summary>
		/// Функция GetInnerSection возвращает вложенную секцию
		/// </summary>
		/// <param name="entityName">Сущность секции</param>
		/// <param name="isNeedToNewEntity">Если секция не найдена то создает новую. По умолчанию true</param>
		/// <returns>Вложенная секция</returns>
		public LANAM_INNER_SECTION GetInnerSection(string entityName, bool isNeedToNewEntity = true)
		{
			// A null or empty name returns null at once, even when creation is requested.
			if (string.IsNullOrEmpty(entityName))
			{
				return null;
			}

			// Linear scan: the first child whose description name equals entityName by exact,
			// case-sensitive string comparison is returned, so later children of the same entity
			// are never reached.
			foreach (LANAM_INNER_SECTION innerSection in this.LanamInnerSections)
			{
				if (innerSection.Description.Name == entityName)
				{
					return innerSection;
				}
			}

			// Example: with one "A" section in the list, asking for "B" with the default flag
			// creates a "B" instance in this object's apartment and appends it, so Count goes from
			// 1 to 2. Passing false instead returns null and leaves the list alone.
			if (isNeedToNewEntity)
			{
				//если секция не найдена и указан флаг необходимости создания, то выбранная секция создается
				//т.к. секции по определению не уникальные
				LANAM_INNER_SECTION innerSection = (LANAM_INNER_SECTION)this.Apartment.GetInstance(entityName, true);
				// Appending before returning means a second call with the same name finds this
				// section instead of creating another.
				this.LanamInnerSections.Add(innerSection);
				return innerSection;
			}

			return null;
		}

		/// <summary>
		/// Процедура проверки обязательных полей перед сохранением в базу данных.
		/// </summary>
		/// <returns>Коллекция ошибок заполнения</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first; child errors are added into the same collection that is
			// returned.
			ValidateErrorsCollection forReturn = base.InternalValidate(context);

			// Inner sections are optional: an empty list adds no error, and base.Validate on the
			// child path runs only when children exist.
			if (this.LanamInnerSections.Count > 0)
			{
				base.Validate(context, sicLanamInnerSections, forReturn);
			}

			return forReturn;
		}

		public static readonly StepString siaAnamnesDesc = new StepString(aAnamnesDesc);
		public static readonly StepString siaResFactorDate = new StepString(aResFactorDate);
		public static readonly StepString siaCdaSectionLanamDocvisitID = new StepString(aCdaSectionLanamDocvisitID);

		public static readonly StepString sipEhrRus4hr8gh5s7j = new StepString(pEhrRus4hr8gh5s7j);
		public static readonly StepString sipCdaDocumentDoctorVisit = new StepString(pCdaDocumentDoctorVisit);

		/// <summary>
		/// Path step for the child list, used both as the key under which required attributes are
		/// nested and as the path validated in InternalValidate.
		/// </summary>
		public static readonly StepString sicLanamInnerSections = new StepString(cLanamInnerSections);

	}
}
