/*
 * Defines the laboratory results section of a CDA medical certificate. It holds only an
 * identifier, the certificate parent and a child list of laboratory research rows, all reached by
 * name through the inherited Fields collection. GetInstance resolves through a given Apartment or
 * the inherited static lookup. In a validation context, GetRequiredAttributes nests the required
 * attributes of AKUZ.CDA_LABORATORY_RESEARCH_MED_CERT under the child step. InternalValidate
 * reports an error when the list is empty and otherwise validates each child through that step.
 */
using PriteTra;
using PriteTra.Common;
using System;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Результаты лабораторных исследований 
    /// </summary>
    [Serializable]
    public class CDA_SECTION_RESLAB_MED_CERT : AKUZDataObject
    {
        #region Имена атрибутов

        /// <summary>
        /// 14.1.1	Уникальный идентификатор 
        /// </summary>
        public const string aCdaSectionReslabMedCertID = "CdaSectionReslabMedCertID";
        #endregion

        #region Имена родителей
        /// <summary>
        /// Медицинская справка в формате CDA
        /// </summary>
        public const string pCdaMedicalCertificate = "CdaMedicalCertificate";
        #endregion

        #region Имена детей

        /// <summary>
        /// Field name of the child list, used by the ChildList property, the child step, the
        /// requirement grouping and the empty-list error key.
        /// </summary>
        public const string cCdaLaboratoryResearchMedCerts = "CdaLaboratoryResearchMedCerts";

        #endregion

        #region Описание объекта
        public const string ObjectDescription = "Результаты лабораторных исследований";
        #endregion
        
        #region Имя объекта
        /// <summary>
        /// Entity name used by the public constructor and both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_RESLAB_MED_CERT";
        #endregion

        /// <summary>
        /// Создание объекта
        /// </summary>
        public CDA_SECTION_RESLAB_MED_CERT()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Creates the object under a different entity name; KernelGetObject() uses it to copy this
        /// instance's DataName.
        /// </summary>
        protected CDA_SECTION_RESLAB_MED_CERT(string DataName) : base(DataName) { }

        #region Базовые методы
        protected CDA_SECTION_RESLAB_MED_CERT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        
        protected CDA_SECTION_RESLAB_MED_CERT(SerializationInfo info, StreamingContext context)
            : base(info, context) { }


        /// <summary>
        /// Returns this class for objects the base builds from a description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
        {
        	return new CDA_SECTION_RESLAB_MED_CERT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
        	return new CDA_SECTION_RESLAB_MED_CERT(this.DataName);
        }
        #endregion

        #region Атрибуты

        /// <summary>
        /// 14.1.1	Уникальный идентификатор 
        /// </summary>
        public GuidField CdaSectionReslabMedCertID
        {
            // The only attribute; the cast throws if the field stored under this name is not a
            // GuidField.
            get { return (GuidField)Fields[aCdaSectionReslabMedCertID]; }
        }

        #endregion

        #region Родители
        
        public static readonly StepString sipCdaMedicalCertificate = new StepString(pCdaMedicalCertificate);
        /// <summary>
        /// Медицинская справка в формате CDA
        /// </summary>
        public CDA_MEDICAL_CERTIFICATE CdaMedicalCertificate
        {
            // Parent certificate cast from the field's Value, so a null Value gives null.
            get { return (CDA_MEDICAL_CERTIFICATE)Fields[pCdaMedicalCertificate].Value; }
            // Stores the certificate in the field's Value without a type or null check here.
            set { Fields[pCdaMedicalCertificate].Value = value; }
        }

        #endregion

        #region Дети

        public static readonly StepString sicCdaLaboratoryResearchMedCerts = new StepString(cCdaLaboratoryResearchMedCerts);
        /// <summary>
        /// Returns the child collection field; its Count decides whether InternalValidate reports
        /// the required error.
        /// </summary>
        public ChildList CdaLaboratoryResearchMedCerts
        {
            get { return (ChildList)Fields[cCdaLaboratoryResearchMedCerts]; }
        }

        #endregion
        
        /// <summary>
        /// Uses the Apartment when one is given, otherwise the inherited static lookup, and passes
        /// isNew through.
        /// </summary>
        public static CDA_SECTION_RESLAB_MED_CERT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
               return (CDA_SECTION_RESLAB_MED_CERT)GetInstance(_Entity, isNew);
            else
               return (CDA_SECTION_RESLAB_MED_CERT)apartment.GetInstance(_Entity, isNew);
        }

       /// <summary>
       /// Loads by primary key with the same source rule; a bool key needs a cast to object to
       /// reach this overload.
       /// </summary>
       public static CDA_SECTION_RESLAB_MED_CERT GetInstance(object primaryKey, Apartment apartment = null)
       {
            if (apartment == null)
                return (CDA_SECTION_RESLAB_MED_CERT)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_RESLAB_MED_CERT)apartment.GetInstance(_Entity, primaryKey);
       }

       #region Проверка заполнения объекта

       /// <summary>
       /// For a ValidationContext only, extends the base paths with the child entity's
       /// requirements; any other context returns the base collection as is.
       /// </summary>
       public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
       {
        	var pc = base.GetRequiredAttributes(context);
        	if (context is ValidationContext)
            {
         		// Requirements of the child entity are looked up by its name string and placed
         		// under the child step.
         		pc.GetCollection(sicCdaLaboratoryResearchMedCerts).Add(GetRequiredAttributes("AKUZ.CDA_LABORATORY_RESEARCH_MED_CERT", context));
        	}
        	return pc;
       }

	   protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var errs = base.InternalValidate(context);
            // With zero child rows, one required-field error is added at this object's child step,
            // and the rows are not validated. With one or more rows, no required error is added
            // and the rows are validated instead.
            if (CdaLaboratoryResearchMedCerts.Count == 0)
            {
                errs[this, sicCdaLaboratoryResearchMedCerts] = "Обязательное поле";
            } 
            else
            {
               // errs is passed in, so the child validation works on the collection returned
               // below.
               Validate(context, sicCdaLaboratoryResearchMedCerts, errs);
            }
            return errs;
        }
       #endregion

        #region Шаги

       /// <summary>
       /// Step string built once per type from the identifier's name constant.
       /// </summary>
       public static readonly StepString siaCdaSectionReslabMedCertID = new StepString(aCdaSectionReslabMedCertID);

           #endregion
    }
}
