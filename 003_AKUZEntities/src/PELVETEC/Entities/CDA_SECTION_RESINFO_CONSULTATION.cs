/*
 * Describes a specialist's conclusion section. It holds six text fields, a Guid identifier, links
 * to three reference entities from the EHR namespace, and links to three kinds of parent document,
 * all kept in the inherited Fields collection under the string keys declared at the top. For a
 * validation context the three document links join the required paths, and InternalValidate then
 * demands that at least one of them is filled. The StepString fields at the end wrap the same keys
 * as path steps, and the validation code uses them to name a field when it lists required paths or
 * reports an error.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;//BaseObject
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities {
	[Serializable]
	public class CDA_SECTION_RESINFO_CONSULTATION : AKUZDataObject {

		#region Внутренние константы

		public const string aProtocol = "Protocol";
		public const string aConclusion = "Conclusion";
		public const string aRecommendations = "Recommendations";
		public const string aMKBCode = "MKBCode";
		public const string aMKBDesc = "MKBDesc";
		public const string aPatMKBDesc = "PatMKBDesc";
		public const string aCdaSectionResinfoConsultationID = "CdaSectionResinfoConsultationID";
		public const string pEhrRusC42010 = "EhrRusC42010";
		public const string pEhrRusUfv619e3su = "EhrRusUfv619e3su";
		public const string pEhrRusMkb308 = "EhrRusMkb308";
		public const string pCdaConsultationDocument = "CdaConsultationDocument";
		public const string pVimisCdaConsultationDocument = "VimisCdaConsultationDocument";
		public const string pCdaOnkoConsultationProtocol = "CdaOnkoConsultationProtocol";

		#endregion Внутренние константы

		/// <summary>
		/// Имя объекта - "Заключение врача-специалиста"
		/// </summary>
		public const string ObjectDescription = "Заключение врача-специалиста";

		/// <summary>
		/// Идентификатор объекта - "AKUZ.CDA_SECTION_RESINFO_CONSULTATION"
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_RESINFO_CONSULTATION";

		#region Конструкторы

		public CDA_SECTION_RESINFO_CONSULTATION() : base(_Entity) { }

		protected CDA_SECTION_RESINFO_CONSULTATION(string DataName) : base(DataName) { }

		protected CDA_SECTION_RESINFO_CONSULTATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_SECTION_RESINFO_CONSULTATION(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion Конструкторы

		#region Перегружаемые методы

		// создает пустую реализацию объекта. Должен быть перегружен в классах-наследниках
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_SECTION_RESINFO_CONSULTATION(od, apartment, pkValue);
		}

		// создает пустую реализацию объекта. Должен быть перегружен в классах-наследниках
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_RESINFO_CONSULTATION(DataName);
		}

		#endregion Перегружаемые методы

		#region Открытые поля и свойства

		#region primitive properties

		/// <summary>Protocol</summary>
		public StringField Protocol {
			// Each primitive property returns the field object itself, not its content. A field of
			// an unexpected type makes the cast throw InvalidCastException.
			get { return (StringField)Fields[aProtocol]; }
		}

		/// <summary>Заключение специалиста</summary>
		public StringField Conclusion {
			get { return (StringField)Fields[aConclusion]; }
		}

		/// <summary>Рекомедации специалиста</summary>
		public StringField Recommendations {
			get { return (StringField)Fields[aRecommendations]; }
		}

		/// <summary>Код МКБ 10</summary>
		public StringField MKBCode {
			get { return (StringField)Fields[aMKBCode]; }
		}

		/// <summary>Диагноз посопутствующей патологии</summary>
		public StringField MKBDesc {
			get { return (StringField)Fields[aMKBDesc]; }
		}

		/// <summary>Диагноз посопутствующей патологии</summary>
		public StringField PatMKBDesc {
			get { return (StringField)Fields[aPatMKBDesc]; }
		}
		public GuidField CdaSectionResinfoConsultationID {
			get { return (GuidField)Fields[aCdaSectionResinfoConsultationID]; }
		}

		#endregion primitive properties

		#region navigation properties

		/// <summary>
		/// Navigation getters cast the stored value, and an empty link yields null. Setters hand
		/// the value straight to the field, with no check in this class.
		/// </summary>
		public EHR.Entities.EHR_RUS_C42010 EhrRusC42010 {
			get { return (EHR.Entities.EHR_RUS_C42010)Fields[pEhrRusC42010].Value; }
			set { Fields[pEhrRusC42010].Value = value; }
		}

		public EHR.Entities.EHR_RUS_UFV619E3SU EhrRusUfv619e3su {
			get { return (EHR.Entities.EHR_RUS_UFV619E3SU)Fields[pEhrRusUfv619e3su].Value; }
			set { Fields[pEhrRusUfv619e3su].Value = value; }
		}

		public EHR.Entities.EHR_RUS_MKB308 EhrRusMkb308 {
			get { return (EHR.Entities.EHR_RUS_MKB308)Fields[pEhrRusMkb308].Value; }
			set { Fields[pEhrRusMkb308].Value = value; }
		}

        public CDA_CONSULTATION_DOCUMENT CdaConsultationDocument {
            get { return (CDA_CONSULTATION_DOCUMENT)Fields[pCdaConsultationDocument].Value; }
            set { Fields[pCdaConsultationDocument].Value = value; }
        }

        public VIMIS_CDA_CONSULTATION_DOCUMENT VimisCdaConsultationDocument {
            get { return (VIMIS_CDA_CONSULTATION_DOCUMENT)Fields[pVimisCdaConsultationDocument].Value; }
            set { Fields[pVimisCdaConsultationDocument].Value = value; }
        }

        public CDA_ONKO_CONSULTATION_PROTOCOL CdaOnkoConsultationProtocol {
            get { return (CDA_ONKO_CONSULTATION_PROTOCOL)Fields[pCdaOnkoConsultationProtocol].Value; }
            set { Fields[pCdaOnkoConsultationProtocol].Value = value; }
        }

		#endregion navigation properties

		#endregion Открытые поля и свойства

		#region Открытые статические методы

		/// <summary>
		/// Without an apartment the inherited static lookup by _Entity is used; with one, the same
		/// request is delegated to that apartment. A bool argument binds here, and any other single
		/// argument binds to the primary-key overload below.
		/// </summary>
		public static CDA_SECTION_RESINFO_CONSULTATION GetInstance(bool isNew = true, Apartment apartment = null) {
			return apartment == null ?
				(CDA_SECTION_RESINFO_CONSULTATION)GetInstance(_Entity, isNew) :
				(CDA_SECTION_RESINFO_CONSULTATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up an existing object by primary key. Overload choice uses the static type, so a
		/// bool held in an object variable still lands here.
		/// </summary>
		public static CDA_SECTION_RESINFO_CONSULTATION GetInstance(object primaryKey, Apartment apartment = null) {
			return apartment == null ?
				(CDA_SECTION_RESINFO_CONSULTATION)GetInstance(_Entity, primaryKey) :
				(CDA_SECTION_RESINFO_CONSULTATION)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Открытые статические методы

		/// <summary>
		/// Keeps the base set and extends it only for a ValidationContext; any other context type
		/// gets exactly what the base produced. The paths are added with the same StepString
		/// objects that InternalValidate uses as error keys.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection result = base.GetRequiredAttributes(context);
            if (context is ValidationContext) {
                result.Add(sipCdaConsultationDocument);
                result.Add(sipCdaOnkoConsultationProtocol);
                result.Add(sipVimisCdaConsultationDocument);
            }
			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection result = base.InternalValidate(context);

            // The error appears only when all three links are null. For example, a record linked
            // only to a VimisCdaConsultationDocument passes. The message is always keyed to the
            // CdaConsultationDocument path, whichever link was left empty.
            if (CdaConsultationDocument == null && CdaOnkoConsultationProtocol == null && VimisCdaConsultationDocument == null) {
                result[this, sipCdaConsultationDocument] = "Отсутствует привязка к документу";
            }

			return result;
		}

		/// <summary>
		/// Path steps for the primitive fields. Each wraps the constant of the same name, so
		/// expression and validation code can refer to a field without repeating the string.
		/// </summary>
		public static readonly StepString siaProtocol = new StepString(aProtocol);
		public static readonly StepString siaConclusion = new StepString(aConclusion);
		public static readonly StepString siaRecommendations = new StepString(aRecommendations);
		public static readonly StepString siaMKBCode = new StepString(aMKBCode);
		public static readonly StepString siaMKBDesc = new StepString(aMKBDesc);
		public static readonly StepString siaPatMKBDesc = new StepString(aPatMKBDesc);
		public static readonly StepString siaCdaSectionResinfoConsultationID = new StepString(aCdaSectionResinfoConsultationID);

		/// <summary>
		/// Path steps for the navigation links. Three of them are used above, by
		/// GetRequiredAttributes and InternalValidate.
		/// </summary>
		public static readonly StepString sipEhrRusC42010 = new StepString(pEhrRusC42010);
		public static readonly StepString sipEhrRusUfv619e3su = new StepString(pEhrRusUfv619e3su);
		public static readonly StepString sipEhrRusMkb308 = new StepString(pEhrRusMkb308);
		public static readonly StepString sipCdaConsultationDocument = new StepString(pCdaConsultationDocument);
        public static readonly StepString sipVimisCdaConsultationDocument = new StepString(pVimisCdaConsultationDocument);
        public static readonly StepString sipCdaOnkoConsultationProtocol = new StepString(pCdaOnkoConsultationProtocol);
	}
}
