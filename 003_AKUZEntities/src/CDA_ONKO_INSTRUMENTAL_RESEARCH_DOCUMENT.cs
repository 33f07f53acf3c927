/*
 * Defines the instrumental research protocol document entity on top of CDA_DOCUMENT. It holds an
 * identifier, a card-note link and five section references in the inherited Fields collection,
 * each keyed by a string constant. Every member also has a static StepString path with the same
 * name, and these paths drive the required-attribute list, validation and the section list.
 * Instances are obtained through the static GetInstance overloads by the _Entity name, either from
 * a given apartment or from the inherited static lookup. Three sections must be present to pass
 * validation: general information, conclusion and medical cards.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Description;
using PriteTra.Expression;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Протокол инструментального исследования
    /// </summary>
	[Serializable]
	public class CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT : CDA_DOCUMENT
	{
		#region Internal

		/// <summary>
		/// Идентификатор
		/// </summary>
		public const string aCdaOnkoInstrumentalResearchDocumentID = "CdaOnkoInstrumentalResearchDocumentID";
		/// <summary>
		/// Учетный документ ДС
		/// </summary>
		public const string pCardNote = "CardNote";

		#region Секции

		/// <summary>
		/// Секция "Общие сведения" (1)
		/// </summary>
		public const string lCdaSectionInstrumentalResearchDocinfo = "CdaSectionInstrumentalResearchDocinfo";
		/// <summary>
		/// Секция "Заключение" ()
		/// </summary>
		public const string lCdaSectionResinfoResearch = "CdaSectionResinfoResearch";
		/// <summary>
		/// Секция "Услуги" ()
		/// </summary>
		public const string lCdaSectionServices = "CdaSectionServices";
		/// <summary>
		/// Секция "Текстовое описание сведений о протоколе инструментального иследования" ()
		/// </summary>
		public const string lCdaOnkoSectionInformation = "CdaOnkoSectionInformation";
		/// <summary>
		/// Секция "Данные о медицинских картах пациента" (1)
		/// </summary>
		public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";
		#endregion
        #endregion

        #region message text
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Протокол инструментального исследования";
        /// <summary>
        /// AKUZ.CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT";
        #endregion

        #region Constructor
        /// <summary>
        /// Passes the fixed entity name to the base, so a parameterless instance is always bound to
        /// this entity's description.
        /// </summary>
        public CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT() : base("AKUZ.CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT")
		{
		}
		/// <summary>
		/// Lets subclasses or KernelGetObject reuse a different data name, keeping the one this
		/// object already has.
		/// </summary>
		protected CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Builds an object for a given description, apartment and primary key value;
		/// KernelGetObject forwards its arguments here unchanged.
		/// </summary>
		protected CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{ 
		}
		#endregion

		/// <summary>
		/// Standard serialization constructor required by [Serializable] types with custom
		/// deserialization; all state is restored by the base.
		/// </summary>
		protected CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory override that returns an instance of this class, not of the base, for the given
		/// description and key.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a blank sibling carrying the same DataName as this object, which also keeps any
		/// name passed through the protected constructor.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT(this.DataName);
		}
		#region Properties

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField CdaOnkoInstrumentalResearchDocumentID
		{
			// Reads the field by its name constant; the cast throws InvalidCastException if the
			// stored field is not a GuidField.
			get{return (GuidField)this.Fields[aCdaOnkoInstrumentalResearchDocumentID];}
		}
		/// <summary>
		/// Path form of the identifier name, for use where the framework expects a StepString.
		/// </summary>
		public static readonly StepString siaCdaOnkoInstrumentalResearchDocumentID = new StepString("CdaOnkoInstrumentalResearchDocumentID");

		/// <summary>
		/// Учетный документ ДС
		/// </summary>
		public CN_CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT CardNote
		{
			// Getter returns the field's stored value cast to the card-note type; a null value
			// yields null, while a value of another type throws.
			get { return (CN_CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		public static readonly StepString sipCardNote = new StepString("CardNote");


		#region Секции

		/// <summary>
		/// Секция "Общие сведения" (1)
		/// </summary>
		public CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO CdaSectionInstrumentalResearchDocinfo
		{
			// All section properties follow this pattern: the value lives in Fields under the
			// matching l-constant, and the setter writes straight into it.
			get { return (CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO)Fields[lCdaSectionInstrumentalResearchDocinfo].Value; }
			set { Fields[lCdaSectionInstrumentalResearchDocinfo].Value = value; }
		}
		public static readonly StepString silCdaSectionInstrumentalResearchDocinfo = new StepString("CdaSectionInstrumentalResearchDocinfo");
		/// <summary>
		/// Секция "Заключение" ()
		/// </summary>
		public CDA_SECTION_RESINFO_RESEARCH CdaSectionResinfoResearch
		{
			get { return (CDA_SECTION_RESINFO_RESEARCH)Fields[lCdaSectionResinfoResearch].Value; }
			set { Fields[lCdaSectionResinfoResearch].Value = value; }
		}
		public static readonly StepString silCdaSectionResinfoResearch = new StepString("CdaSectionResinfoResearch");
		/// <summary>
		/// Секция "Услуги" ()
		/// </summary>
		public CDA_SECTION_SERVICES CdaSectionServices
		{
			get { return (CDA_SECTION_SERVICES)Fields[lCdaSectionServices].Value; }
			set { Fields[lCdaSectionServices].Value = value; }
		}
		public static readonly StepString silCdaSectionServices = new StepString("CdaSectionServices");
		/// <summary>
		/// Секция "Текстовое описание сведений о протоколе инструментального иследования" ()
		/// </summary>
		public CDA_ONKO_SECTION_INFORMATION CdaOnkoSectionInformation
		{
			get { return (CDA_ONKO_SECTION_INFORMATION)Fields[lCdaOnkoSectionInformation].Value; }
			set { Fields[lCdaOnkoSectionInformation].Value = value; }
		}
		public static readonly StepString silCdaOnkoSectionInformation = new StepString("CdaOnkoSectionInformation");
		/// <summary>
		/// Секция "Данные о медицинских картах пациента" (1)
		/// </summary>
		public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
		{
			get { return (VIMIS_SECTION_MEDICAL_CARD)Fields[lVimisSectionMedicalCard].Value; }
			set { Fields[lVimisSectionMedicalCard].Value = value; }
		}
		public static readonly StepString silVimisSectionMedicalCard = new StepString("VimisSectionMedicalCard");
        #endregion

        #endregion

        /// <summary>
        /// Overload resolution picks this overload for GetInstance() or a bool argument, with isNew
        /// defaulting to true; any non-bool key goes to the object overload below.
        /// </summary>
        public static CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // With no apartment, the inherited static lookup resolves the object by entity
                // name.
                return (CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT)GetInstance(_Entity, isNew);
            }
            else
            {
                // With an apartment, resolution goes through that apartment instead, so the object
                // is obtained from it rather than from the static lookup.
                return (CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT)apartment.GetInstance(_Entity, isNew);
            }
                    
        }
        /// <summary>
        /// Loads an existing document by primary key; the same apartment rule as above applies.
        /// </summary>
        public static CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
            }
                    
        }

        /// <summary>
        /// Extends the base list of required paths, but only for validation contexts; other
        /// contexts get the base list unchanged.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			// Only general information, conclusion and medical cards are added here, so the
			// services and text-description sections stay optional.
			if (context is ValidationContext)
			{
								
				result.Add(silCdaSectionInstrumentalResearchDocinfo);
				result.Add(silCdaSectionResinfoResearch);
				result.Add(silVimisSectionMedicalCard);
			}
			return result;
		}

		/// <summary>
		/// Starts from the base errors and adds one entry per missing required section, keyed by
		/// this object and the section path.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			
			// A section counts as missing when GetAttribute returns null for its path, for example
			// when the property was never assigned.
			if (GetAttribute(silCdaSectionInstrumentalResearchDocinfo) == null)
			{
				errors[this, silCdaSectionInstrumentalResearchDocinfo] = "Секция \"Общие сведения\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionResinfoResearch) == null)
			{
				errors[this, silCdaSectionResinfoResearch] = "Секция \"Заключение\" обязательна к заполнению";
			}
			if (GetAttribute(silVimisSectionMedicalCard) == null)
			{
				errors[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";
			}
			return errors;
		}

		/// <summary>
		/// Builds the ordered list of all five section paths once and caches it in the inherited
		/// cdaSectionsPaths field.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// Later reads skip construction while the cache is non-null, so the list reflects
				// the order written below.
				if (cdaSectionsPaths == null)
				{
					CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT t = this;
					PathsList pathsList = new PathsList();
					// Общие сведения
					pathsList.Add(silCdaSectionInstrumentalResearchDocinfo);
					// Заключение
					pathsList.Add(silCdaSectionResinfoResearch);
					// Услуги
					pathsList.Add(silCdaSectionServices);
					// Текстовое описание сведений о протоколе инструментального иследования
					pathsList.Add(silCdaOnkoSectionInformation);
					// Данные о медицинских картах пациента
					pathsList.Add(silVimisSectionMedicalCard);
					// Stores the finished list on this same instance, so the next call returns it
					// from the cache.
					t.cdaSectionsPaths = pathsList;
				}
				return cdaSectionsPaths;
			}
		}
    }
}
