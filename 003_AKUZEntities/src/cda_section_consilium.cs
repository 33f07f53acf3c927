/*
 * Models a consilium section. It holds scalar fields for a document number, protocol text and a
 * telemedicine flag, several object references, the CdaConsiliumSpecopinions list, and a list of
 * inner sections whose elements are of varying derived entity types. GetInnerSection finds an
 * inner section by entity name and can create and attach a missing one. InternalValidate calls it
 * in lookup-only mode to require two specific inner sections, then validates both child lists.
 * Initialize sets the flag to false, and GetRequiredAttributes adds paths only under a
 * ValidationContext.
 */
using System;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_CONSILIUM : AKUZDataObject
	{
		public const string ObjectDescription = "Консилиум";
		public const string _Entity = "AKUZ.CDA_SECTION_CONSILIUM";

		#region Общие объектные и свойственные только данному генератору типы и методы
		#region Общие объектные методы

		#region Конструкторы
		public CDA_SECTION_CONSILIUM() : base(_Entity)
		{
		}

		protected CDA_SECTION_CONSILIUM(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_CONSILIUM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_CONSILIUM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Методы для создания типизированных объектов при выполнении метода Clone
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_CONSILIUM(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_CONSILIUM(this.DataName);
		}
		#endregion
		#endregion
		#endregion

		#region Типизированное объявление полей и независимых коллекций, определенных для сущности
		public const string aDocNumber = @"DocNumber";
		public static readonly StepString siaDocNumber = new StepString(aDocNumber);
		public StringField DocNumber
		{
			get
			{
				return (StringField)this.Fields[aDocNumber];
			}
		}
		public const string aIsTelemedicineTechnologiesUsed = @"IsTelemedicineTechnologiesUsed";
		public static readonly StepString siaIsTelemedicineTechnologiesUsed = new StepString(aIsTelemedicineTechnologiesUsed);
		/// <summary>
		/// Returned as the field object; the value written by Initialize is read through its Value.
		/// </summary>
		public BoolField IsTelemedicineTechnologiesUsed
		{
			get
			{
				return (BoolField)this.Fields[aIsTelemedicineTechnologiesUsed];
			}
		}
		public const string aConsiliumProtocol = @"ConsiliumProtocol";
		public static readonly StepString siaConsiliumProtocol = new StepString(aConsiliumProtocol);
		public StringField ConsiliumProtocol
		{
			get
			{
				return (StringField)this.Fields[aConsiliumProtocol];
			}
		}
		public const string aCdaSectionConsiliumID = @"CdaSectionConsiliumID";
		public static readonly StepString siaCdaSectionConsiliumID = new StepString(aCdaSectionConsiliumID);
		public GuidField CdaSectionConsiliumID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSectionConsiliumID];
			}
		}
		public const string pEhrRusMvuebujfjg = @"EhrRusMvuebujfjg";
		public static readonly StepString sipEhrRusMvuebujfjg = new StepString(pEhrRusMvuebujfjg);
		public EHR.Entities.EHR_RUS_MVUEBUJFJG EhrRusMvuebujfjg
		{
			get
			{
				return (EHR.Entities.EHR_RUS_MVUEBUJFJG)this.Fields[pEhrRusMvuebujfjg].Value;
			}
			set
			{
				this.Fields[pEhrRusMvuebujfjg].Value = value;
			}
		}
		public const string pEhrRusU311I1V534 = @"EhrRusU311I1V534";
		public static readonly StepString sipEhrRusU311I1V534 = new StepString(pEhrRusU311I1V534);
		public EHR.Entities.EHR_RUS_U311I1V534 EhrRusU311I1V534
		{
			get
			{
				return (EHR.Entities.EHR_RUS_U311I1V534)this.Fields[pEhrRusU311I1V534].Value;
			}
			set
			{
				this.Fields[pEhrRusU311I1V534].Value = value;
			}
		}
		public const string pEhrRus6hi4t2e908 = @"EhrRus6hi4t2e908";
		public static readonly StepString sipEhrRus6hi4t2e908 = new StepString(pEhrRus6hi4t2e908);
		public EHR.Entities.EHR_RUS_6HI4T2E908 EhrRus6hi4t2e908
		{
			get
			{
				return (EHR.Entities.EHR_RUS_6HI4T2E908)this.Fields[pEhrRus6hi4t2e908].Value;
			}
			set
			{
				this.Fields[pEhrRus6hi4t2e908].Value = value;
			}
		}
		public const string pVimisCdaConsultationProtocol = @"VimisCdaConsultationProtocol";
		public static readonly StepString sipVimisCdaConsultationProtocol = new StepString(pVimisCdaConsultationProtocol);
		public VIMIS_CDA_CONSULTATION_PROTOCOL VimisCdaConsultationProtocol
		{
			get
			{
				return (VIMIS_CDA_CONSULTATION_PROTOCOL)this.Fields[pVimisCdaConsultationProtocol].Value;
			}
			set
			{
				this.Fields[pVimisCdaConsultationProtocol].Value = value;
			}
		}
		public const string cCdaConsiliumSpecopinions = @"CdaConsiliumSpecopinions";
		public static readonly StepString sicCdaConsiliumSpecopinions = new StepString(cCdaConsiliumSpecopinions);
		public ChildList CdaConsiliumSpecopinions
		{
			get
			{
				return (ChildList)this.Fields[cCdaConsiliumSpecopinions];
			}
		}
		public const string cCdaConsiliumInnerSections = @"CdaConsiliumInnerSections";
		public static readonly StepString sicCdaConsiliumInnerSections = new StepString(cCdaConsiliumInnerSections);
		/// <summary>
		/// Holds elements of different entity types derived from CDA_CONSILIUM_INNER_SECTION;
		/// GetInnerSection tells them apart by their description name.
		/// </summary>
		public ChildList CdaConsiliumInnerSections
		{
			get
			{
				return (ChildList)this.Fields[cCdaConsiliumInnerSections];
			}
		}
		#endregion


		#region Переопределенная статическая часть и свойственные только данному генератору методы
		#region Переопределенные статические части базовых методов
		public static new CDA_SECTION_CONSILIUM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_CONSILIUM)GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_CONSILIUM)apartment.GetInstance(_Entity, isNew);
		}
		public static new CDA_SECTION_CONSILIUM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_CONSILIUM)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_CONSILIUM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#endregion


		#region Переопределенные методы
		/// <summary>
		/// Base initialization runs first, then the flag gets a definite false, so a new consilium
		/// starts with telemedicine marked as not used.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.IsTelemedicineTechnologiesUsed.Value = false;
		}
		#region Переопределенная валидация
		/// <summary>
		/// Under a ValidationContext, the inner-section list itself becomes a required path. The
		/// opinion entries contribute their entity's required paths, and the inner-section entries
		/// contribute paths gathered from every entity derived from the inner-section base, because
		/// the list mixes types.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var _paths = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				_paths.Add(sicCdaConsiliumInnerSections);
				_paths.GetCollection(sicCdaConsiliumSpecopinions).Add(GetRequiredAttributes("AKUZ.CDA_CONSILIUM_SPECOPINION", context));
				// GetRequiredAttributesFromDerivedEntities receives the list path as well, unlike
				// the single-entity call above it.
				_paths.GetCollection(sicCdaConsiliumInnerSections).Add(GetRequiredAttributesFromDerivedEntities("AKUZ.CDA_CONSILIUM_INNER_SECTION", context, sicCdaConsiliumInnerSections));
			}
			return _paths;
		}
		/// <summary>
		/// Example: a consilium whose inner sections contain only AKUZ.CDA_CONSILIUM_DGN passes the
		/// first check, gets the decision-section message on the inner-section list, and still has
		/// its present children validated below.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var _errors = base.InternalValidate(context);
			
			// Passes false so validation only looks the section up and never appends an empty
			// section to the list it is checking.
			if (this.GetInnerSection("AKUZ.CDA_CONSILIUM_DGN", false) == null)
				_errors[this, sicCdaConsiliumInnerSections] = "Для формирования документа необходимо заполнить внутреннюю секцию \"Диагнозы\"";
			
			// Both presence checks report against the same child-list key, so a consilium missing
			// both sections has the two messages aimed at one entry.
			if (this.GetInnerSection("AKUZ.CDA_CONSILIUM_CONSILIUMDECISION", false) == null)
				_errors[this, sicCdaConsiliumInnerSections] = "Для формирования документа необходимо заполнить внутреннюю секцию \"Решение консилиума\"";
			
			// Child validation runs only for non-empty lists and adds its errors to the same
			// collection, after the presence checks.
			if (this.CdaConsiliumSpecopinions.Count > 0)
				this.Validate(context, sicCdaConsiliumSpecopinions, _errors);
			
			if (this.CdaConsiliumInnerSections.Count > 0)
				this.Validate(context, sicCdaConsiliumInnerSections, _errors);

			return _errors;
		}
		#endregion
		#endregion


        /// <summary>
        /// Example: GetInnerSection("AKUZ.CDA_CONSILIUM_DGN") on a consilium without that section
        /// creates one in this object's Apartment, appends it, and returns it; a second call finds
        /// and returns that same object. With isNeedToNewEntity false, a missing section yields
        /// null and the list is untouched.
        /// </summary>
        public CDA_CONSILIUM_INNER_SECTION GetInnerSection(string entityName, bool isNeedToNewEntity = true)
        {
            // A null or empty name returns null before any search or creation, whatever the flag
            // says.
            if (string.IsNullOrEmpty(entityName))
                return null;

            // The foreach casts every element, so a list element that is not a
            // CDA_CONSILIUM_INNER_SECTION would throw InvalidCastException here.
            foreach (CDA_CONSILIUM_INNER_SECTION item in this.CdaConsiliumInnerSections)
            {
                // Exact string comparison on the description name; if two sections share an entity
                // name, the earlier one in the list is returned.
                if (item.Description.Name == entityName)
                    return item;
            }
            
            if (isNeedToNewEntity)
            {
                // The cast runs before the Add, so if entityName names an entity whose class is
                // not an inner section, InvalidCastException is thrown and the list is left
                // unchanged.
                var innerSection = (CDA_CONSILIUM_INNER_SECTION)this.Apartment.GetInstance(entityName, true);
                this.CdaConsiliumInnerSections.Add(innerSection);
                return innerSection;
            }
            else
                return null;
        }

    }
}
