/*
 * Declares a life-history section tied to a CdaDsipandpmoEpicris document. It holds a description,
 * a Guid key, that one reference and a child list of inner sections. It follows the same pattern
 * as the doctor-visit life-history section. GetInnerSection finds or appends inner sections by
 * entity name, and GetRequiredAttributes adds their required paths only for validation.
 * InternalValidate checks the children only when the list is not empty. Instances are obtained
 * through the static GetInstance overloads, via an apartment when one is supplied.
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
	public class CDA_SECTION_LANAM_DSIPANDPMO : AKUZDataObject
	{
		public const string aAnamnesDesc = "AnamnesDesc";
		public const string aCdaSectionLanamDsipandpmoID = "CdaSectionLanamDsipandpmoID";

		/// <summary>
		/// Name of the only reference field. This section has no date field and no second
		/// reference.
		/// </summary>
		public const string pCdaDsipandpmoEpicris = "CdaDsipandpmoEpicris";
		/// <summary>
		/// Name of the ChildList field, iterated below as LANAM_INNER_SECTION objects.
		/// </summary>
		public const string cLanamInnerSections = "LanamInnerSections";


		public const string ObjectDescription = "Анамнез жизни";
		public const string _Entity = "AKUZ.CDA_SECTION_LANAM_DSIPANDPMO";

		public CDA_SECTION_LANAM_DSIPANDPMO() : 
				base(CDA_SECTION_LANAM_DSIPANDPMO._Entity)
		{
		}

		protected CDA_SECTION_LANAM_DSIPANDPMO(string DataName): 
				base(DataName)
		{
		}

		protected CDA_SECTION_LANAM_DSIPANDPMO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_LANAM_DSIPANDPMO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_LANAM_DSIPANDPMO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_LANAM_DSIPANDPMO(this.DataName);
		}

		public StringField AnamnesDesc => (StringField)Fields[aAnamnesDesc];

		public GuidField CdaSectionLanamDsipandpmoID => (GuidField)Fields[aCdaSectionLanamDsipandpmoID];

		/// <summary>
		/// Setting this stores the related object in the field's Value. Reading casts it back, so
		/// the field must hold a CDA_DSIPANDPMO_EPICRIS or null.
		/// </summary>
		public CDA_DSIPANDPMO_EPICRIS CdaDsipandpmoEpicris
		{
			get
			{
				return (CDA_DSIPANDPMO_EPICRIS)((Field)(Fields[pCdaDsipandpmoEpicris])).Value;
			}
			set
			{
				((Field)(Fields[pCdaDsipandpmoEpicris])).Value = value;
			}
		}

		public ChildList LanamInnerSections => (ChildList)Fields[cLanamInnerSections];


		public static CDA_SECTION_LANAM_DSIPANDPMO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if ((object)apartment == null)
			{
				return (CDA_SECTION_LANAM_DSIPANDPMO)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (CDA_SECTION_LANAM_DSIPANDPMO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_LANAM_DSIPANDPMO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if ((object)apartment == null)
			{
				return (CDA_SECTION_LANAM_DSIPANDPMO)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (CDA_SECTION_LANAM_DSIPANDPMO)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// For a ValidationContext only, required attributes of entities derived from
		/// LANAM_INNER_SECTION are nested under the child-list step. The reference field is not
		/// added as required here.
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
		/// Процедура проверки обязательных полей перед сохранением в базу данных.
		/// </summary>
		/// <returns>Коллекция ошибок заполнения</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection forReturn = base.InternalValidate(context);

			// An empty list passes. Otherwise errors from the children are collected into the same
			// collection as the base errors.
			if (this.LanamInnerSections.Count > 0)
			{
				base.Validate(context, sicLanamInnerSections, forReturn);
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
			// A null or empty entityName yields null without touching the list.
			if (string.IsNullOrEmpty(entityName))
			{
				return null;
			}

			// The first child whose description name matches exactly wins; a later duplicate is
			// never returned.
			foreach (LANAM_INNER_SECTION innerSection in this.LanamInnerSections)
			{
				if (innerSection.Description.Name == entityName)
				{
					return innerSection;
				}
			}

			// Example: on an empty list, GetInnerSection("X") creates an "X" instance in this
			// object's apartment and adds it, so Count becomes 1. GetInnerSection("X", false) on
			// that empty list would return null instead.
			if (isNeedToNewEntity)
			{
				//если секция не найдена и указан флаг необходимости создания, то выбранная секция создается
				//т.к. секции по определению не уникальные
				LANAM_INNER_SECTION innerSection = (LANAM_INNER_SECTION)this.Apartment.GetInstance(entityName, true);
				// Adding the new section to the list makes later lookups by the same name return
				// this instance.
				this.LanamInnerSections.Add(innerSection);
				return innerSection;
			}

			return null;
		}

		public static readonly StepString siaAnamnesDesc = new StepString(aAnamnesDesc);
		public static readonly StepString siaCdaSectionLanamDsipandpmoID = new StepString(aCdaSectionLanamDsipandpmoID);

		public static readonly StepString sipCdaDsipandpmoEpicris = new StepString(pCdaDsipandpmoEpicris);

		/// <summary>
		/// Step for the child list, shared by GetRequiredAttributes and InternalValidate so both
		/// address the same field.
		/// </summary>
		public static readonly StepString sicLanamInnerSections = new StepString(cLanamInnerSections);

	}
}
