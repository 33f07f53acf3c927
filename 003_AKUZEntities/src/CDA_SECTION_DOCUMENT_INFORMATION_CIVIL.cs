using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Section entity for the document details of the school illness certificate. Each string
    /// constant below is the key that the matching property uses to index Fields, so renaming one
    /// without the other breaks that property.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DOCUMENT_INFORMATION_CIVIL : AKUZDataObject
    {
		public const string aCdaSectionDocumentInformationCivilID = "CdaSectionDocumentInformationCivilID";
		public const string pInformationEducationalInstitution = "InformationEducationalInstitution";
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
		public const string pCdaConclusionPresenceDisease = "CdaConclusionPresenceDisease";
		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// Must stay identical to the literal passed by the parameterless constructor. GetInstance
		/// looks instances up by _Entity, so if the two drift apart, new objects and looked-up
		/// objects carry different data names.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCUMENT_INFORMATION_CIVIL";
		public CDA_SECTION_DOCUMENT_INFORMATION_CIVIL() : base("AKUZ.CDA_SECTION_DOCUMENT_INFORMATION_CIVIL")
		{
		}
		protected CDA_SECTION_DOCUMENT_INFORMATION_CIVIL(String DataName) : base(DataName)
		{
		}
		protected CDA_SECTION_DOCUMENT_INFORMATION_CIVIL(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected CDA_SECTION_DOCUMENT_INFORMATION_CIVIL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
        }

		/// <summary>
		/// Factory hooks that return this concrete type. The casts in GetInstance expect
		/// CDA_SECTION_DOCUMENT_INFORMATION_CIVIL, not the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_DOCUMENT_INFORMATION_CIVIL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes on the current instance's DataName rather than the _Entity literal, so the
			// new object keeps whatever data name this one was built with.
			return new CDA_SECTION_DOCUMENT_INFORMATION_CIVIL(this.DataName);
		}
        /// <summary>
        /// Returns the field object itself, not its value, so read and assign through the field.
        /// </summary>
        public GuidField CdaSectionDocumentInformationCivilID
		{
			get { return (GuidField)this.Fields[aCdaSectionDocumentInformationCivilID]; }
		}
        public INFORMATION_EDUCATIONAL_INSTITUTION InformationEducationalInstitution
		{
			// A reference cast, so an empty link gives null. A stored object of another type
			// throws InvalidCastException.
			get { return (INFORMATION_EDUCATIONAL_INSTITUTION)this.Fields[pInformationEducationalInstitution].Value; }
			set { this.Fields[pInformationEducationalInstitution].Value = value; }
		}
		/// <summary>
		/// Документ, подтверждающий наличие заболевания, утвержденный постановлением Правительства Российской Федерации от 29 декабря 2014 года N 1604 "О перечне медицинских документов (их копий или выписок из них), необходимых для выдачи разрешения на прием в общеобразовательные учреждения и для зачисления в указанные учреждения граждан, имеющих право на получение образования соответствующего уровня и проживающих на территории, за которой закреплены такие общеобразовательные учреждения, а также выдачи справок о зачислении граждан в указанные учреждения"
		/// </summary>
		public EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893
		{
			get { return (EHR.Entities.EHR_RUS_876TV2P893)this.Fields[pEhrRus876TV2P893].Value; }
			set { this.Fields[pEhrRus876TV2P893].Value = value; }
		}
        public CDA_CONCLUSION_PRESENCE_DISEASE CdaConclusionPresenceDisease
		{
			get { return (CDA_CONCLUSION_PRESENCE_DISEASE)this.Fields[pCdaConclusionPresenceDisease].Value; }
			set { this.Fields[pCdaConclusionPresenceDisease].Value = value; }
		}
		/// <summary>
		/// Получить экземпляр класса CDA_SECTION_DOCUMENT_INFORMATION_CIVIL по умолчанию
		/// </summary>
		/// <returns>CDA_SECTION_DOCUMENT_INFORMATION_CIVIL</returns>
		public static CDA_SECTION_DOCUMENT_INFORMATION_CIVIL GetInstance (Boolean isNew=true, Apartment apartment=null)
		{
            // With a null apartment the lookup goes through the static BaseObject.GetInstance.
            // Passing an apartment resolves the instance inside that apartment instead.
            if (apartment == null)
                return (CDA_SECTION_DOCUMENT_INFORMATION_CIVIL)BaseObject.GetInstance(CDA_SECTION_DOCUMENT_INFORMATION_CIVIL._Entity, isNew);
            else
                return (CDA_SECTION_DOCUMENT_INFORMATION_CIVIL)apartment.GetInstance(CDA_SECTION_DOCUMENT_INFORMATION_CIVIL._Entity, isNew);
        }

		/// <summary>
		/// Получить определенный экземпляр класса CDA_SECTION_DOCUMENT_INFORMATION_CIVIL
		/// </summary>
		/// <returns>CDA_SECTION_DOCUMENT_INFORMATION_CIVIL</returns>
		public static CDA_SECTION_DOCUMENT_INFORMATION_CIVIL GetInstance(Object primaryKey, Apartment apartment = null)
		{
            if (apartment == null)
                return (CDA_SECTION_DOCUMENT_INFORMATION_CIVIL)BaseObject.GetInstance(CDA_SECTION_DOCUMENT_INFORMATION_CIVIL._Entity, primaryKey);
            else
                return (CDA_SECTION_DOCUMENT_INFORMATION_CIVIL)apartment.GetInstance(CDA_SECTION_DOCUMENT_INFORMATION_CIVIL._Entity, primaryKey);
		}

        // Ссылки на поля дочерних объектов

		public readonly static StepString siaCdaSectionDocumentInformationCivilID = new StepString("CdaSectionDocumentInformationCivilID");
        /// <summary>
        /// These literals repeat the constants above by hand, so a rename must change both places.
        /// </summary>
        public readonly static StepString sipInformationEducationalInstitution = new StepString("InformationEducationalInstitution");
        public readonly static StepString sipEhrRus876TV2P893 = new StepString("EhrRus876TV2P893");
        public readonly static StepString sipCdaConclusionPresenceDisease = new StepString("CdaConclusionPresenceDisease");
    }
}
