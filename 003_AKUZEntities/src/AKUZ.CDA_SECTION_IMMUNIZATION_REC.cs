namespace AKUZ.Entities
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.Expression;

	/// <summary>
	/// Иммунизация
	/// </summary>
	[Serializable]
	public class CDA_SECTION_IMMUNIZATION_REC : AKUZDataObject
	{
		// Fields

		/// <summary>Срок изоляции необходимый после медицинского отвода от вакцинации.</summary>
		public const string aMedWithdrawalPeriod = "MedWithdrawalPeriod";
		/// <summary>Сведения о наличии профилактических прививок  имеются или отсутствуют.</summary>
		public const string aPresenceVac = "PresenceVac";
		/// <summary>Сведения о реакции на профилактические привики и их последствия. Указываются реакции на профилактические 
		/// привики и их последствия.  </summary>
		public const string aReactionsVac = "ReactionsVac";
		/// <summary>Следующие профилактические прививки по плану.</summary>
		public const string aDateNextVac = "DateNextVac";
		/// <summary>Наличие сведений в анамнезе (даны) о перенесенных тяжелых формах  хронической патологии.Указать Нет или Да.</summary>
		public const string aPresenceReact = "PresenceReact";
		/// <summary>Жалобы на состояние здоровья при проведении профилактической прививки.Сведения о предъявляемых жалобах на состояние здоровья при проведении профилактической прививки  </summary>
		public const string aComplaintsSt = "ComplaintsSt";
		/// <summary>Идентификатор объекта &quot;Секция &quot;Иммунизация&quot;&quot;.
		/// Используется как  первичный ключ.</summary>
		public const string aCdaSectionImmunizationRecID = "CdaSectionImmunizationRecID";

		//Fields to connection AKUZ.CDA_SECTION_IMMUNIZATION_REC with EHR.Entities
		/// <summary>Прогноз реакции на профилактическую прививку (Зелёный-Жёлтый-Красный)</summary>
		public const string pEhrRusUijcgbk4md = "EhrRusUijcgbk4md";
		/// <summary>Наличие осложнений, вызванных прямым действием вируса (Да-Нет)</summary>
		public const string pEhrRus7agbf6p60m = "EhrRus7agbf6p60m";
		/// <summary>Противопоказания к проведению профилактических прививок (Да-Нет)</summary>
		public const string pEhrRus4plagtdiea = "EhrRus4plagtdiea";
		/// <summary>Профилактическая прививка (да - нет)</summary>
		public const string pEhrRusUijcgbk4mdRes = "EhrRusUijcgbk4mdRes";
		/// <summary>Коды причин отвода - Медицинские противопоказания к введению AG (терапевтические, педиатрические, текущие заболевания и тд</summary>
		public const string pEhrRusC42010 = "EhrRusC42010";
		/// <summary>Медицинский отвод от очередной профилактической прививки - Да - Нет</summary>
		public const string pEhrRus4lmd41nbju = "EhrRus4lmd41nbju";

		//Field to connection AKUZ.CDA_SECTION_IMMUNIZATION_REC with AKUZ.CDA_ONKO_CONSULTATION_PROTOCOL_V4
		/// <summary>Onko-Консультация</summary>
		public const string pCdaOnkoConsultationProtocolV4 = "CdaOnkoConsultationProtocolV4";

		// Children field

		/// <summary>Противопоказания. Данный объект содержит информацию о желтизне прогноза.Тэг: [observation]/[entryRelationship]/[observation]
		/// </summary>
		public const string cCdaContraindicationCodings = "CdaContraindicationCodings";

		/// <summary>Реакции на препараты. Данный объект содержит информацию о красном прогнозе.Тэг: [observation]/[entryRelationship]/[observation]
		/// </summary>
		public const string cCdaDrugReactionNoteds = "CdaDrugReactionNoteds";

		/// <summary>Реакции на профилактическую прививку. Данный объект описывает наличие или отсутствие реакции.Тэг: [observation]/[entryRelationship]/[observation]
		/// </summary>
		public const string cCdaReactionVacCodings = "CdaReactionVacCodings";


		/// <summary>Description for entity</summary>
		public new const string ObjectDescription = "Иммунизация";
		/// <summary>Entity name</summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_IMMUNIZATION_REC";

		/// <summary>
		/// Initialize new object
		/// </summary>
		public CDA_SECTION_IMMUNIZATION_REC():
			base("AKUZ.CDA_SECTION_IMMUNIZATION_REC")
		{
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected CDA_SECTION_IMMUNIZATION_REC(string DataName) : base(DataName) { }
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected CDA_SECTION_IMMUNIZATION_REC(IObjectDescription od, Apartment apartment, object pkValue) : 
            base(od, apartment, pkValue) { }
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected CDA_SECTION_IMMUNIZATION_REC(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook the base class uses to build a record of this type for a given
			// apartment and key. It must construct this class, or the casts in GetInstance fail.
			return new CDA_SECTION_IMMUNIZATION_REC(od, apartment, pkValue);
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Parameterless factory hook. It passes the current DataName on, so the new object is
			// bound to the same entity description as this one.
			return new CDA_SECTION_IMMUNIZATION_REC(this.DataName);
		}


        public StringField MedWithdrawalPeriod
            {
                // Each accessor looks the field up by its name constant and casts it. A name
                // missing from the description, or a field of another type, fails here with an
                // InvalidCastException or a lookup error, not when the record loads.
                get{return (StringField)this.Fields[aMedWithdrawalPeriod];}
            }
        public BoolField PresenceVac
            {
                get{return (BoolField)this.Fields[aPresenceVac];}
            }
        public BoolField ReactionsVac
            {
                get{return (BoolField)this.Fields[aReactionsVac];}
            }
        public StringField DateNextVac
            {
                get{return (StringField)this.Fields[aDateNextVac];}
            }
        public BoolField PresenceReact
            {
                get{return (BoolField)this.Fields[aPresenceReact];}
            }
        public StringField ComplaintsSt
            {
                get{return (StringField)this.Fields[aComplaintsSt];}
            }
        public GuidField CdaSectionImmunizationRecID
            {
                get{return (GuidField)this.Fields[aCdaSectionImmunizationRecID];}
            }


        /// <summary>
        /// Link properties return the referenced object held in the field's Value, not the field
        /// itself. With no link set the Value is null, and the getter returns null.
        /// </summary>
        public EHR.Entities.EHR_RUS_UIJCGBK4MD EhrRusUijcgbk4md
            {
                get{return (EHR.Entities.EHR_RUS_UIJCGBK4MD)this.Fields[pEhrRusUijcgbk4md].Value;}
                set{this.Fields[pEhrRusUijcgbk4md].Value = value;}
            }
        public EHR.Entities.EHR_RUS_7AGBF6P60M EhrRus7agbf6p60m
            {
                get{return (EHR.Entities.EHR_RUS_7AGBF6P60M)this.Fields[pEhrRus7agbf6p60m].Value;}
                set{this.Fields[pEhrRus7agbf6p60m].Value = value;}
            }
        public EHR.Entities.EHR_RUS_4PLAGTDIEA EhrRus4plagtdiea
            {
                get{return (EHR.Entities.EHR_RUS_4PLAGTDIEA)this.Fields[pEhrRus4plagtdiea].Value;}
                set{this.Fields[pEhrRus4plagtdiea].Value = value;}
            }
        /// <summary>
        /// This link has the same entity type as EhrRusUijcgbk4md but its own field, so each of the
        /// two is set and read on its own.
        /// </summary>
        public EHR.Entities.EHR_RUS_UIJCGBK4MD EhrRusUijcgbk4mdRes
            {
                get{return (EHR.Entities.EHR_RUS_UIJCGBK4MD)this.Fields[pEhrRusUijcgbk4mdRes].Value;}
                set{this.Fields[pEhrRusUijcgbk4mdRes].Value = value;}
            }
        public EHR.Entities.EHR_RUS_C42010 EhrRusC42010
            {
                get{return (EHR.Entities.EHR_RUS_C42010)this.Fields[pEhrRusC42010].Value;}
                set{this.Fields[pEhrRusC42010].Value = value;}
            }
        public EHR.Entities.EHR_RUS_4LMD41NBJU EhrRus4lmd41nbju
            {
                get{return (EHR.Entities.EHR_RUS_4LMD41NBJU)this.Fields[pEhrRus4lmd41nbju].Value;}
                set{this.Fields[pEhrRus4lmd41nbju].Value = value;}
            }
        public AKUZ.Entities.CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4
            {
                get{return (AKUZ.Entities.CDA_ONKO_CONSULTATION_PROTOCOL_V4)this.Fields[pCdaOnkoConsultationProtocolV4].Value;}
                set{this.Fields[pCdaOnkoConsultationProtocolV4].Value = value;}
            }


        /// <summary>
        /// Child lists return the field object itself, and children are added and removed through
        /// it.
        /// </summary>
        public ChildList CdaContraindicationCodings => (ChildList)this.Fields[cCdaContraindicationCodings];
        public ChildList CdaDrugReactionNoteds => (ChildList)this.Fields[cCdaDrugReactionNoteds];
        public ChildList CdaReactionVacCodings => (ChildList)this.Fields[cCdaReactionVacCodings];

		/// <summary>
		/// Static method for retrieve instance of CDA_SECTION_IMMUNIZATION_REC object
		///
		/// If primary key is null, new instance will be created.
		///
		/// If primary key is not null, the object will be retrieved from database or from cache.
		/// </summary>
		public static CDA_SECTION_IMMUNIZATION_REC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the instance comes from the global BaseObject factory. With
			// one, it is resolved through that apartment instead. The entity name passed must
			// equal _Entity for the cast to hold.
			if(apartment == null)
				return (CDA_SECTION_IMMUNIZATION_REC) BaseObject.GetInstance(CDA_SECTION_IMMUNIZATION_REC._Entity, isNew);
			else
				return (CDA_SECTION_IMMUNIZATION_REC) apartment.GetInstance(CDA_SECTION_IMMUNIZATION_REC._Entity, isNew);
		}
		/// <summary>
		/// Static method for retrieve instance of CDA_SECTION_IMMUNIZATION_REC object
		///
		/// If primary key is null, new instance will be created.
		///
		/// If primary key is not null, the object will be retrieved from database or from cache.
		/// </summary>
		public static CDA_SECTION_IMMUNIZATION_REC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same routing as the overload above, but the object is looked up by primary key.
			if(apartment == null)
				return (CDA_SECTION_IMMUNIZATION_REC) BaseObject.GetInstance(CDA_SECTION_IMMUNIZATION_REC._Entity, primaryKey);
			else
				return (CDA_SECTION_IMMUNIZATION_REC) apartment.GetInstance(CDA_SECTION_IMMUNIZATION_REC._Entity, primaryKey);
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base paths come first, and the entries below only add to them.
			PathsCollection paths = base.GetRequiredAttributes(context);
			// Required paths are added only for a ValidationContext. Any other
			// RequiredAttributeContext gets just the base set.
			if (context is ValidationContext)
			{
				// These entries name the same fields InternalValidate checks. Keep the two lists
				// in step so the reported required paths match the errors produced.
				paths.Add(sipEhrRus7agbf6p60m);
				paths.Add(sipEhrRus4lmd41nbju);
				paths.Add(siaDateNextVac);
				paths.Add(siaPresenceReact);
				// Child requirements are nested under the child-list path, using the child
				// entity's own rules for the same context.
				paths.GetCollection(sicCdaReactionVacCodings).Add(AKUZ.Entities.CDA_REACTION_VAC_CODING.GetRequiredAttributes("AKUZ.CDA_REACTION_VAC_CODING", context));
				paths.Add(siaComplaintsSt);
				paths.GetCollection(sicCdaDrugReactionNoteds).Add(AKUZ.Entities.CDA_DRUG_REACTION_NOTED.GetRequiredAttributes("AKUZ.CDA_DRUG_REACTION_NOTED", context));
			}
			return paths;
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are collected first. Each check below adds to the same collection, keyed
			// by this object and the step path, and never stops early, so every missing value is
			// reported in one pass.
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);
            if (EhrRus7agbf6p60m == null)
                // Обязательное поле
                validateErrors[this, sipEhrRus7agbf6p60m] = "Обязательное поле";
            if (EhrRus4lmd41nbju == null)
                // Обязательное поле
                validateErrors[this, sipEhrRus4lmd41nbju] = "Обязательное поле";
            if (DateNextVac == null)
                // Обязательное поле
                validateErrors[this, siaDateNextVac] = "Обязательное поле";
            if (PresenceReact == null)
                // Обязательное поле
                validateErrors[this, siaPresenceReact] = "Обязательное поле";
            // Children are validated only when the list is non-empty. An empty list adds no error,
            // so having no reaction codings is allowed.
            if (CdaReactionVacCodings.Count > 0)
                this.Validate(context, sicCdaReactionVacCodings, validateErrors);
            if (ComplaintsSt == null)
                // Обязательное поле
                validateErrors[this, siaComplaintsSt] = "Обязательное поле";
            // As above, an empty drug-reaction list passes without error.
            if (CdaDrugReactionNoteds.Count > 0)
                this.Validate(context, sicCdaDrugReactionNoteds, validateErrors);

			return validateErrors;
		}

        /// <summary>
        /// Step paths are built from the name constants and used as keys in required paths and
        /// validation errors. The sia group comes from the a constants, sip from the p constants
        /// and sic from the c constants. "new" hides same-named statics inherited from the base
        /// class.
        /// </summary>
        public new static readonly StepString siaMedWithdrawalPeriod = new StepString(aMedWithdrawalPeriod);
        public new static readonly StepString siaPresenceVac = new StepString(aPresenceVac);
        public new static readonly StepString siaReactionsVac = new StepString(aReactionsVac);
        public new static readonly StepString siaDateNextVac = new StepString(aDateNextVac);
        public new static readonly StepString siaPresenceReact = new StepString(aPresenceReact);
        public new static readonly StepString siaComplaintsSt = new StepString(aComplaintsSt);
        public new static readonly StepString siaCdaSectionImmunizationRecID = new StepString(aCdaSectionImmunizationRecID);

        public new static readonly StepString sipEhrRusUijcgbk4md = new StepString(pEhrRusUijcgbk4md);
        public new static readonly StepString sipEhrRus7agbf6p60m = new StepString(pEhrRus7agbf6p60m);
        public new static readonly StepString sipEhrRus4plagtdiea = new StepString(pEhrRus4plagtdiea);
        public new static readonly StepString sipEhrRusUijcgbk4mdRes = new StepString(pEhrRusUijcgbk4mdRes);
        public new static readonly StepString sipEhrRusC42010 = new StepString(pEhrRusC42010);
        public new static readonly StepString sipEhrRus4lmd41nbju = new StepString(pEhrRus4lmd41nbju);
        public new static readonly StepString sipCdaOnkoConsultationProtocolV4 = new StepString(pCdaOnkoConsultationProtocolV4);

        public new static readonly StepString sicCdaContraindicationCodings = new StepString(cCdaContraindicationCodings);
        public new static readonly StepString sicCdaDrugReactionNoteds = new StepString(cCdaDrugReactionNoteds);
        public new static readonly StepString sicCdaReactionVacCodings = new StepString(cCdaReactionVacCodings);
	}
}
