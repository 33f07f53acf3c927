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
	public class CDA_SECTION_IMM_MED_CERT : AKUZDataObject
	{
		// Fields

		/// <summary>Идентификатор объекта &quot;Иммунизация&quot;.
		/// Используется как  первичный ключ.</summary>
		public const string aCdaSectionImmMedCertID = "CdaSectionImmMedCertID";

		/// <summary>Медицинское свидетельство о прививках</summary>
		/// <remarks>Дочерний объект (ссылка) CDA_MEDICAL_CERTIFICATE</remarks>
		public const string pCdaMedicalCertificate = "CdaMedicalCertificate";


		// Children field

		/// <summary>Информация о вакцинации. Данный объект содержит информацию о результатах вакцинации, дата следующей вакцинации и т.д.Тэг: обязательный[component]/[structuredBody]/[component]/[section]
		/// </summary>
		public const string cCdaVaccineMedCerts = "CdaVaccineMedCerts";


		/// <summary>Description for entity</summary>
		public new const string ObjectDescription = "Иммунизация";
		/// <summary>Entity name</summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_IMM_MED_CERT";

		/// <summary>
		/// Initialize new object
		/// </summary>
		public CDA_SECTION_IMM_MED_CERT():
			base("AKUZ.CDA_SECTION_IMM_MED_CERT")
		{
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected CDA_SECTION_IMM_MED_CERT(string DataName) : base(DataName) { }
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected CDA_SECTION_IMM_MED_CERT(IObjectDescription od, Apartment apartment, object pkValue) : 
            base(od, apartment, pkValue) { }
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected CDA_SECTION_IMM_MED_CERT(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook the base class uses to build this type for an apartment and key.
			// Returning another class would break the casts in GetInstance.
			return new CDA_SECTION_IMM_MED_CERT(od, apartment, pkValue);
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// The new object keeps this object's DataName and so the same entity description.
			return new CDA_SECTION_IMM_MED_CERT(this.DataName);
		}


        public GuidField CdaSectionImmMedCertID
            {
                // A cast on a field of another type in the description fails here with an
                // InvalidCastException.
                get{return (GuidField)this.Fields[aCdaSectionImmMedCertID];}
            }


        public AKUZ.Entities.CDA_MEDICAL_CERTIFICATE CdaMedicalCertificate
            {
                // Returns the linked certificate from the field's Value, or null when no link is
                // set.
                get{return (AKUZ.Entities.CDA_MEDICAL_CERTIFICATE)this.Fields[pCdaMedicalCertificate].Value;}
                set{this.Fields[pCdaMedicalCertificate].Value = value;}
            }


        /// <summary>
        /// Child list of vaccine entries, returned as the field itself.
        /// </summary>
        public ChildList CdaVaccineMedCerts => (ChildList)this.Fields[cCdaVaccineMedCerts];

		/// <summary>
		/// Static method for retrieve instance of CDA_SECTION_IMM_MED_CERT object
		///
		/// If primary key is null, new instance will be created.
		///
		/// If primary key is not null, the object will be retrieved from database or from cache.
		/// </summary>
		public static CDA_SECTION_IMM_MED_CERT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the global factory is used; otherwise the given apartment resolves
			// the instance.
			if(apartment == null)
				return (CDA_SECTION_IMM_MED_CERT) BaseObject.GetInstance(CDA_SECTION_IMM_MED_CERT._Entity, isNew);
			else
				return (CDA_SECTION_IMM_MED_CERT) apartment.GetInstance(CDA_SECTION_IMM_MED_CERT._Entity, isNew);
		}
		/// <summary>
		/// Static method for retrieve instance of CDA_SECTION_IMM_MED_CERT object
		///
		/// If primary key is null, new instance will be created.
		///
		/// If primary key is not null, the object will be retrieved from database or from cache.
		/// </summary>
		public static CDA_SECTION_IMM_MED_CERT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key, routed the same way as the overload above.
			if(apartment == null)
				return (CDA_SECTION_IMM_MED_CERT) BaseObject.GetInstance(CDA_SECTION_IMM_MED_CERT._Entity, primaryKey);
			else
				return (CDA_SECTION_IMM_MED_CERT) apartment.GetInstance(CDA_SECTION_IMM_MED_CERT._Entity, primaryKey);
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			// Child rules are added only when the context is a ValidationContext.
			if (context is ValidationContext)
			{
				// Requirements for each vaccine entry come from CDA_VACCINE_MED_CERT for the same
				// context, nested under the child-list path.
				paths.GetCollection(sicCdaVaccineMedCerts).Add(AKUZ.Entities.CDA_VACCINE_MED_CERT.GetRequiredAttributes("AKUZ.CDA_VACCINE_MED_CERT", context));
			}
			return paths;
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);
            // An empty vaccine list is not an error. Children are validated only when at least one
            // exists.
            if (CdaVaccineMedCerts.Count > 0)
                this.Validate(context, sicCdaVaccineMedCerts, validateErrors);

			return validateErrors;
		}

        /// <summary>
        /// Step keys for required paths and errors. "new" hides base-class statics of the same
        /// name.
        /// </summary>
        public new static readonly StepString siaCdaSectionImmMedCertID = new StepString(aCdaSectionImmMedCertID);

        public new static readonly StepString sipCdaMedicalCertificate = new StepString(pCdaMedicalCertificate);

        public new static readonly StepString sicCdaVaccineMedCerts = new StepString(cCdaVaccineMedCerts);
	}
}
