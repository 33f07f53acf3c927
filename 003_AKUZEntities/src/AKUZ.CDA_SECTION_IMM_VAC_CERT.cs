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
	public class CDA_SECTION_IMM_VAC_CERT : AKUZDataObject
	{
		// Fields

		/// <summary>Фактическая дата  введения вакцины (фактическая дата вакцинации).</summary>
		public const string aIntroductionDate = "IntroductionDate";
		/// <summary>Планируемая/фактическая   дата  учета реакции манту.</summary>
		public const string aAccountingDate = "AccountingDate";
		/// <summary>Результат введения вакцины. Указывается результат введения перового компонета двойной вакцины/акционно, введения одной вакциной 
		///
		///
		/// </summary>
		public const string aIntroductionResult = "IntroductionResult";
		/// <summary>В том числе постановка отвода от прививки, установление противопоказаний к прививке и прочие сведения в свободной форме.</summary>
		public const string aComment = "Comment";
		/// <summary>Идентификатор объекта &quot;Иммунизация&quot;.
		/// Используется как  первичный ключ.</summary>
		public const string aCdaSectionImmVacCertID = "CdaSectionImmVacCertID";

		//Fields to connection AKUZ.CDA_SECTION_IMM_VAC_CERT with EHR.EHR_RUS_JOPJK8KMTJ
		/// <summary>Проба Манту с двумя.0 ТЕ очищенного туберкулинового препарата</summary>
		public const string pEhrRusJopjk8kmtj = "EhrRusJopjk8kmtj";

		//Fields to connection AKUZ.CDA_SECTION_IMM_VAC_CERT with EHR.EHR_RUS_EJQDJJQAQJ
		/// <summary>Проба Манту с аллергеном туберкулезным рекомбинантным</summary>
		public const string pEhrRusEjqdjjqaqj = "EhrRusEjqdjjqaqj";

		//Fields to connection AKUZ.CDA_SECTION_IMM_VAC_CERT with EHR.EHR_RUS_S0JLHGTLBJ
		/// <summary>&quot;Фактическая дата  введения первой/единственной вакцины</summary>
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";

		/// <summary>Информация о вакцинации (медицинское свидетельство о прививках). Прототип для коллекций в рамках CDA документа.</summary>
		/// <remarks>Дочерний объект (ссылка) CDA_VACCINATIONS_CERTIFICATE</remarks>
		public const string pCdaVaccinationsCertificate = "CdaVaccinationsCertificate";


		// Children field

		/// <summary>Осложнения (Заполняется, если был проведен отвод от вакцинации). Информация об осложнениях.
		/// Тэг: component/observation/entryRelationship
		/// </summary>
		public const string cCdaComplicationsVacCerts = "CdaComplicationsVacCerts";


		/// <summary>Description for entity</summary>
		public new const string ObjectDescription = "Иммунизация";
		/// <summary>Entity name</summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_IMM_VAC_CERT";

		/// <summary>
		/// Initialize new object
		/// </summary>
		public CDA_SECTION_IMM_VAC_CERT():
			base("AKUZ.CDA_SECTION_IMM_VAC_CERT")
		{
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected CDA_SECTION_IMM_VAC_CERT(string DataName) : base(DataName) { }
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected CDA_SECTION_IMM_VAC_CERT(IObjectDescription od, Apartment apartment, object pkValue) : 
            base(od, apartment, pkValue) { }
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected CDA_SECTION_IMM_VAC_CERT(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook the base class uses. It must create this class or the casts in
			// GetInstance fail.
			return new CDA_SECTION_IMM_VAC_CERT(od, apartment, pkValue);
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Carries the current DataName over, so the copy uses the same entity description.
			return new CDA_SECTION_IMM_VAC_CERT(this.DataName);
		}


        public DateTimeField IntroductionDate
            {
                // Date fields are typed DateTimeField. If the description holds another field type
                // under this name, the cast fails here with an InvalidCastException.
                get{return (DateTimeField)this.Fields[aIntroductionDate];}
            }
        public DateTimeField AccountingDate
            {
                get{return (DateTimeField)this.Fields[aAccountingDate];}
            }
        public StringField IntroductionResult
            {
                get{return (StringField)this.Fields[aIntroductionResult];}
            }
        public StringField Comment
            {
                get{return (StringField)this.Fields[aComment];}
            }
        public GuidField CdaSectionImmVacCertID
            {
                get{return (GuidField)this.Fields[aCdaSectionImmVacCertID];}
            }


        public EHR.Entities.EHR_RUS_JOPJK8KMTJ EhrRusJopjk8kmtj
            {
                // Link getters return the referenced entity from the field's Value, or null when
                // the link is empty. Setters write straight into that Value.
                get{return (EHR.Entities.EHR_RUS_JOPJK8KMTJ)this.Fields[pEhrRusJopjk8kmtj].Value;}
                set{this.Fields[pEhrRusJopjk8kmtj].Value = value;}
            }
        public EHR.Entities.EHR_RUS_EJQDJJQAQJ EhrRusEjqdjjqaqj
            {
                get{return (EHR.Entities.EHR_RUS_EJQDJJQAQJ)this.Fields[pEhrRusEjqdjjqaqj].Value;}
                set{this.Fields[pEhrRusEjqdjjqaqj].Value = value;}
            }
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
            {
                // The constant keeps its mixed-case spelling. Both this constant and its step key
                // depend on that exact string, so a change must be made in both places at once.
                get{return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJ].Value;}
                set{this.Fields[pEhrRusS0JLHGTLBJ].Value = value;}
            }
        public AKUZ.Entities.CDA_VACCINATIONS_CERTIFICATE CdaVaccinationsCertificate
            {
                // Returns the owning certificate link, or null when no link is set.
                get{return (AKUZ.Entities.CDA_VACCINATIONS_CERTIFICATE)this.Fields[pCdaVaccinationsCertificate].Value;}
                set{this.Fields[pCdaVaccinationsCertificate].Value = value;}
            }


        /// <summary>
        /// Child list of complications, returned as the field object.
        /// </summary>
        public ChildList CdaComplicationsVacCerts => (ChildList)this.Fields[cCdaComplicationsVacCerts];

		/// <summary>
		/// Static method for retrieve instance of CDA_SECTION_IMM_VAC_CERT object
		///
		/// If primary key is null, new instance will be created.
		///
		/// If primary key is not null, the object will be retrieved from database or from cache.
		/// </summary>
		public static CDA_SECTION_IMM_VAC_CERT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the global BaseObject factory. Otherwise the given apartment
			// resolves the instance.
			if(apartment == null)
				return (CDA_SECTION_IMM_VAC_CERT) BaseObject.GetInstance(CDA_SECTION_IMM_VAC_CERT._Entity, isNew);
			else
				return (CDA_SECTION_IMM_VAC_CERT) apartment.GetInstance(CDA_SECTION_IMM_VAC_CERT._Entity, isNew);
		}
		/// <summary>
		/// Static method for retrieve instance of CDA_SECTION_IMM_VAC_CERT object
		///
		/// If primary key is null, new instance will be created.
		///
		/// If primary key is not null, the object will be retrieved from database or from cache.
		/// </summary>
		public static CDA_SECTION_IMM_VAC_CERT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key, routed the same way as the overload above.
			if(apartment == null)
				return (CDA_SECTION_IMM_VAC_CERT) BaseObject.GetInstance(CDA_SECTION_IMM_VAC_CERT._Entity, primaryKey);
			else
				return (CDA_SECTION_IMM_VAC_CERT) apartment.GetInstance(CDA_SECTION_IMM_VAC_CERT._Entity, primaryKey);
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base paths come first. This class adds no required fields of its own, only the
			// child rules.
			PathsCollection paths = base.GetRequiredAttributes(context);
			// Child rules are added only for a ValidationContext. Other contexts receive just the
			// base paths.
			if (context is ValidationContext)
			{
				// Each complication entry is checked against the CDA_COMPLICATIONS_VAC_CERT rules
				// for the same context, nested under the child-list path.
				paths.GetCollection(sicCdaComplicationsVacCerts).Add(AKUZ.Entities.CDA_COMPLICATIONS_VAC_CERT.GetRequiredAttributes("AKUZ.CDA_COMPLICATIONS_VAC_CERT", context));
			}
			return paths;
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first, and child errors are added to the same collection.
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);
            // An empty complications list adds no error. Only existing children are validated, so
            // a record without a withdrawal passes this step.
            if (CdaComplicationsVacCerts.Count > 0)
                this.Validate(context, sicCdaComplicationsVacCerts, validateErrors);

			return validateErrors;
		}

        /// <summary>
        /// Step keys built from the attribute constants and used in paths and error entries. "new"
        /// hides same-named base statics.
        /// </summary>
        public new static readonly StepString siaIntroductionDate = new StepString(aIntroductionDate);
        public new static readonly StepString siaAccountingDate = new StepString(aAccountingDate);
        public new static readonly StepString siaIntroductionResult = new StepString(aIntroductionResult);
        public new static readonly StepString siaComment = new StepString(aComment);
        public new static readonly StepString siaCdaSectionImmVacCertID = new StepString(aCdaSectionImmVacCertID);

        /// <summary>
        /// Step keys for the link fields, which must match the p constants exactly.
        /// </summary>
        public new static readonly StepString sipEhrRusJopjk8kmtj = new StepString(pEhrRusJopjk8kmtj);
        public new static readonly StepString sipEhrRusEjqdjjqaqj = new StepString(pEhrRusEjqdjjqaqj);
        public new static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
        public new static readonly StepString sipCdaVaccinationsCertificate = new StepString(pCdaVaccinationsCertificate);

        public new static readonly StepString sicCdaComplicationsVacCerts = new StepString(cCdaComplicationsVacCerts);
	}
}
