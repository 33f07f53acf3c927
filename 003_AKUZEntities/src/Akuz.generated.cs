/*
 * Declares four persistable entity classes for the AKUZ namespace: a medical report document, a
 * patient's representative participant, and two link records that tie a consultation to a
 * pathology and to a service. All four classes follow one pattern. Constructors hand the entity
 * name to the base class, and KernelGetObject overrides let the framework build instances of the
 * concrete type. Each attribute name exists both as a string constant and as a StepString path
 * step, and typed properties read and write through the Fields collection keyed by those strings.
 * The report and the representative also add required attribute paths and custom validation rules,
 * and the report picks its display color from the state of its latest registration message.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;
using System.Linq;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using VCLib.Entities;
using VCLib.SDProcessing;
using System.Security.Principal;
using System.Security.AccessControl;
using System.IO;
using STOR.Entities;
using AKUZ;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using OBSC.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Entities
{
	/// <summary>
	/// Report document for a worker's medical examination, made of five section objects. Four of
	/// those sections are mandatory in validation, and the report is marked red when registration
	/// of its current message failed.
	/// </summary>
	[Serializable]
	public class CDA_REPORT_FOR_ELMK : CDA_DOCUMENT
	{
		/// <summary>
		/// The entity name passed here must stay equal to _Entity, because GetInstance casts
		/// whatever the factory builds for _Entity to this class.
		/// </summary>
		public CDA_REPORT_FOR_ELMK() : base("AKUZ.CDA_REPORT_FOR_ELMK")
		{
		}

		protected CDA_REPORT_FOR_ELMK(string DataName) : base(DataName)
		{
		}

		protected CDA_REPORT_FOR_ELMK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Forwards serialization state to the base, so a [Serializable] instance can be restored
		/// as this concrete type.
		/// </summary>
		protected CDA_REPORT_FOR_ELMK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns this class rather than the base, so objects the framework materializes for a
		/// primary key keep this class's properties and overrides.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_REPORT_FOR_ELMK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Reuses the current DataName instead of the fixed entity name, so a subclass that
			// passed its own name through the protected constructor keeps that name in copies.
			return new CDA_REPORT_FOR_ELMK(DataName);
		}

		#region Attributes;
		
		/// <summary>
		/// Fields is looked up by these exact strings, and each one equals the text of the matching
		/// StepString below; renaming one without the other makes the lookup or the path miss.
		/// </summary>
		public const string aCdaReportForElmkID = "CdaReportForElmkID";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionDocinfoReportForElmk = "CdaSectionDocinfoReportForElmk";
		public const string lCdaSectionExaminfoReportForElmk = "CdaSectionExaminfoReportForElmk";
		public const string lCdaSectionReslabReportForElmk = "CdaSectionReslabReportForElmk";
		public const string lCdaSectionResinstrReportForElmk = "CdaSectionResinstrReportForElmk";
		public const string lCdaSectionMedicalReportLinkdocs = "CdaSectionMedicalReportLinkdocs";
		
		/// <summary>
		/// Returns the field object itself, not its value, so callers read or assign the identifier
		/// through GuidField; there is no property setter.
		/// </summary>
		public GuidField CdaReportForElmkID
		{
			get
			{
				return (GuidField) (Fields[aCdaReportForElmkID]);
			}
			
		}
		
		
		/// <summary>
		/// Returns null when the stored value is null, and throws InvalidCastException if the field
		/// holds an object of another type.
		/// </summary>
		public CN_CDA_REPORT_FOR_ELMK CardNote
		{
			get
			{
				return (CN_CDA_REPORT_FOR_ELMK) (Fields[pCardNote].Value);
			}
			set
			{
				Fields[pCardNote].Value = value;
			}
		}
		
		public CDA_SECTION_DOCINFO_REPORT_FOR_ELMK CdaSectionDocinfoReportForElmk
		{
			get
			{
				return (CDA_SECTION_DOCINFO_REPORT_FOR_ELMK) (Fields[lCdaSectionDocinfoReportForElmk].Value);
			}
			set
			{
				Fields[lCdaSectionDocinfoReportForElmk].Value = value;
			}
		}
		
		public CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK CdaSectionExaminfoReportForElmk
		{
			get
			{
				return (CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK) (Fields[lCdaSectionExaminfoReportForElmk].Value);
			}
			set
			{
				Fields[lCdaSectionExaminfoReportForElmk].Value = value;
			}
		}
		
		public CDA_SECTION_RESLAB_REPORT_FOR_ELMK CdaSectionReslabReportForElmk
		{
			get
			{
				return (CDA_SECTION_RESLAB_REPORT_FOR_ELMK) (Fields[lCdaSectionReslabReportForElmk].Value);
			}
			set
			{
				Fields[lCdaSectionReslabReportForElmk].Value = value;
			}
		}
		
		public CDA_SECTION_RESINSTR_REPORT_FOR_ELMK CdaSectionResinstrReportForElmk
		{
			get
			{
				return (CDA_SECTION_RESINSTR_REPORT_FOR_ELMK) (Fields[lCdaSectionResinstrReportForElmk].Value);
			}
			set
			{
				Fields[lCdaSectionResinstrReportForElmk].Value = value;
			}
		}
		
		public CDA_SECTION_MEDICAL_REPORT_LINKDOCS CdaSectionMedicalReportLinkdocs
		{
			get
			{
				return (CDA_SECTION_MEDICAL_REPORT_LINKDOCS) (Fields[lCdaSectionMedicalReportLinkdocs].Value);
			}
			set
			{
				Fields[lCdaSectionMedicalReportLinkdocs].Value = value;
			}
		}
		
		/// <summary>
		/// Path steps used to name required attributes, to key validation errors to a property, and
		/// to list the CDA sections.
		/// </summary>
		public static readonly StepString siaCdaReportForElmkID = new StepString("CdaReportForElmkID");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString silCdaSectionDocinfoReportForElmk = new StepString("CdaSectionDocinfoReportForElmk");
		public static readonly StepString silCdaSectionExaminfoReportForElmk = new StepString("CdaSectionExaminfoReportForElmk");
		public static readonly StepString silCdaSectionReslabReportForElmk = new StepString("CdaSectionReslabReportForElmk");
		public static readonly StepString silCdaSectionResinstrReportForElmk = new StepString("CdaSectionResinstrReportForElmk");
		public static readonly StepString silCdaSectionMedicalReportLinkdocs = new StepString("CdaSectionMedicalReportLinkdocs");
		
		#endregion
		#region GetInstance;
		
		/// <summary>
		/// The new modifier hides the base constant of the same name, so code that reads
		/// ObjectDescription through this type gets this Russian description of the report.
		/// </summary>
		public new const string ObjectDescription = "Медицинское заключение по результатам медицинского осмотра работника для предоставления в подсистему ЭЛМК";
		public const string _Entity = "AKUZ.CDA_REPORT_FOR_ELMK";
		/// <summary>
		/// Without an apartment, the call goes to the inherited static factory by entity name;
		/// otherwise the given apartment creates the object. A call such as GetInstance(true) binds
		/// to this bool overload, while any other argument type goes to the primary key overload.
		/// </summary>
		public static CDA_REPORT_FOR_ELMK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
            {
				return (CDA_REPORT_FOR_ELMK)(GetInstance(_Entity, isNew));
            }
			return (CDA_REPORT_FOR_ELMK)(apartment.GetInstance(_Entity, isNew));
		}
		
		
		/// <summary>
		/// Looks the object up by primaryKey through the same two routes as the overload above; the
		/// cast throws if the entity name maps to another class.
		/// </summary>
		public static CDA_REPORT_FOR_ELMK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
            {
				return (CDA_REPORT_FOR_ELMK)(GetInstance(_Entity, primaryKey));
            }
			return (CDA_REPORT_FOR_ELMK)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
		
		#region DefineCommands;
		/// <summary>
		/// Registers three commands with icons from VCLib.Client resources: create through a list
		/// creation process for DataName, delete with the delete purpose, and open form as the
		/// object's default command.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			//(создать объект по умолчанию);
			collection.AddToAll(ProcessCommand.CreateForEntity(NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			
			//(удалить объект по умолчанию);
			collection.AddToAll(ProcessCommand.CreateForObject(DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			
			//(открыть форму для объекта);
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
		#endregion
		
		#region GetRequiredAttributes;
		/// <summary>
		/// Extends the base set. A validation context asks for all five section links, and a style
		/// context asks for the registration state reached through the card note, which is the
		/// value GetStyle compares. The linked documents section is requested here, but
		/// InternalValidate does not demand it.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				requiredAttributes.Add(silCdaSectionDocinfoReportForElmk);
				requiredAttributes.Add(silCdaSectionExaminfoReportForElmk);
				requiredAttributes.Add(silCdaSectionMedicalReportLinkdocs);
				requiredAttributes.Add(silCdaSectionResinstrReportForElmk);
				requiredAttributes.Add(silCdaSectionReslabReportForElmk);
			}

			if (context is StyleContext)
            {
				// The path is wrapped in its own PathsCollection before it is added, so it joins
				// the set as one nested entry.
				requiredAttributes.Add(new PathsCollection
				{
					new Path
					{
						sipCardNote,
						CARD_NOTE.silActualRemdEmdrMessage,
						EMDR_MESSAGE.sichRegistrationState
					}
				});
            }

			return requiredAttributes;
		}
		#endregion
		
		#region Validate;
		/// <summary>
		/// Base errors come first. Then each of the four sections is checked: a null or non-object
		/// value fails the is BaseObject test, and its message is stored under that section's step,
		/// so a form can show it on the right field.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);

			if (!(GetAttribute(silCdaSectionDocinfoReportForElmk) is BaseObject))
			{
				result[this, silCdaSectionDocinfoReportForElmk] = "Секция \"Сведения о документе\" обязательна к заполнению";
			}

			if (!(GetAttribute(silCdaSectionExaminfoReportForElmk) is BaseObject))
			{
				result[this, silCdaSectionExaminfoReportForElmk] = "Секция \"Осмотр врачей-специалистов\" обязательна к заполнению";
			}

			if (!(GetAttribute(silCdaSectionReslabReportForElmk) is BaseObject))
			{
				result[this, silCdaSectionReslabReportForElmk] = "Секция \"Результаты лабораторного исследования\" обязательна к заполнению";
			}

			if (!(GetAttribute(silCdaSectionResinstrReportForElmk) is BaseObject))
			{
				result[this, silCdaSectionResinstrReportForElmk] = "Секция \"Результаты инструментального исследования\" обязательна к заполнению";
			}
			return result;
		}
		#endregion

		#region CdaSectionsPaths;
		/// <summary>
		/// Builds the ordered list of section paths on first read and caches it in the inherited
		/// cdaSectionsPaths member, so later reads return the same list.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
            {
				return cdaSectionsPaths ?? (cdaSectionsPaths = new PathsList
				{
					 silCdaSectionDocinfoReportForElmk
					,silCdaSectionExaminfoReportForElmk
					,silCdaSectionMedicalReportLinkdocs
					,silCdaSectionResinstrReportForElmk
					,silCdaSectionReslabReportForElmk
				});
            }
		}
		#endregion

		#region GetStyle;
		/// <summary>
		/// Only the COLOR_TYPE request is handled here. CardNote must be set, because only
		/// ActualRemdEmdrMessage is null-guarded. With no message, the ?. operator yields null and
		/// the comparison is false. For example, a state equal to REGISTRATIONERROR returns RED,
		/// and any other state falls through to the base style.
		/// </summary>
		public override string GetStyle(string styleType, string context)
        {
			if(styleType == "COLOR_TYPE")
            {
				if (CardNote.ActualRemdEmdrMessage?.RegistrationState.Value == (int)CDAREGISTRATIONSTATE.REGISTRATIONERROR)
                {
					return "RED";
                }
			}
            return base.GetStyle(styleType, context);
        }
		#endregion
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Participant for the patient's legal or authorized representative. It holds the birthday, the
	/// policy, two addresses, an optional medical organization, a back reference to the patient
	/// section, an authority document and a child list of contacts.
	/// </summary>
	[Serializable]
	public class CDA_REPRESENTATIVE_ROUTTODIAG : CDA_PARTICIPANT
	{
		public CDA_REPRESENTATIVE_ROUTTODIAG() : base("AKUZ.CDA_REPRESENTATIVE_ROUTTODIAG")
		{
		}

		protected CDA_REPRESENTATIVE_ROUTTODIAG(string DataName) : base(DataName)
		{
		}

		protected CDA_REPRESENTATIVE_ROUTTODIAG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_REPRESENTATIVE_ROUTTODIAG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_REPRESENTATIVE_ROUTTODIAG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_REPRESENTATIVE_ROUTTODIAG(DataName);
		}

		#region Attributes;
		
		public const string aBirthday = "Birthday";
		public const string aOMSPolicy = "OMSPolicy";
		public const string pAddressLiving = "AddressLiving";
		public const string pAddressRegistry = "AddressRegistry";
		public const string pLpuMain = "LpuMain";
		public const string pCdaSectionPatientRouttodiag = "CdaSectionPatientRouttodiag";
		public const string lCdaAuthorityDocRouttodiag = "CdaAuthorityDocRouttodiag";
		public const string cCdaContactRouttodiags = "CdaContactRouttodiags";
		
		/// <summary>
		/// Like the other field-typed properties, this returns the DateTimeField object, so
		/// emptiness and value are read from it and there is no setter.
		/// </summary>
		public DateTimeField Birthday
		{
			get
			{
				return (DateTimeField) (Fields[aBirthday]);
			}
			
		}
		
		
		public StringField OMSPolicy
		{
			get
			{
				return (StringField) (Fields[aOMSPolicy]);
			}
			
		}
		
		
		
		public PATIENT_ADDRESS AddressLiving
		{
			get
			{
				return (PATIENT_ADDRESS) (Fields[pAddressLiving].Value);
			}
			set
			{
				Fields[pAddressLiving].Value = value;
			}
		}
		
		public PATIENT_ADDRESS AddressRegistry
		{
			get
			{
				return (PATIENT_ADDRESS) (Fields[pAddressRegistry].Value);
			}
			set
			{
				Fields[pAddressRegistry].Value = value;
			}
		}
		
		
		public LPU_MAIN LpuMain
		{
			get
			{
				return (LPU_MAIN) (Fields[pLpuMain].Value);
			}
			set
			{
				Fields[pLpuMain].Value = value;
			}
		}
		
		public CDA_SECTION_PATIENT_ROUTTODIAG CdaSectionPatientRouttodiag
		{
			get
			{
				return (CDA_SECTION_PATIENT_ROUTTODIAG) (Fields[pCdaSectionPatientRouttodiag].Value);
			}
			set
			{
				Fields[pCdaSectionPatientRouttodiag].Value = value;
			}
		}
		
		
		
		public CDA_AUTHORITY_DOC_ROUTTODIAG CdaAuthorityDocRouttodiag
		{
			get
			{
				return (CDA_AUTHORITY_DOC_ROUTTODIAG) (Fields[lCdaAuthorityDocRouttodiag].Value);
			}
			set
			{
				Fields[lCdaAuthorityDocRouttodiag].Value = value;
			}
		}
		
		
		/// <summary>
		/// Returns the child collection field itself, so contacts are added or removed through the
		/// ChildList and not by assigning the property.
		/// </summary>
		public ChildList CdaContactRouttodiags
		{
			get
			{
				return (ChildList) (Fields[cCdaContactRouttodiags]);
			}
			
		}
		
		
		public static readonly StepString siaBirthday = new StepString("Birthday");
		public static readonly StepString siaOMSPolicy = new StepString("OMSPolicy");
		public static readonly StepString sipAddressLiving = new StepString("AddressLiving");
		public static readonly StepString sipAddressRegistry = new StepString("AddressRegistry");
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		public static readonly StepString sipCdaSectionPatientRouttodiag = new StepString("CdaSectionPatientRouttodiag");
		public static readonly StepString silCdaAuthorityDocRouttodiag = new StepString("CdaAuthorityDocRouttodiag");
		public static readonly StepString sicCdaContactRouttodiags = new StepString("CdaContactRouttodiags");
		
		#endregion
		#region GetInstance;
		
		public new const string ObjectDescription = "Сведения о законном (уполномоченном) представителе пациента";
		public const string _Entity = "AKUZ.CDA_REPRESENTATIVE_ROUTTODIAG";
		public static CDA_REPRESENTATIVE_ROUTTODIAG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
            {
				return (CDA_REPRESENTATIVE_ROUTTODIAG)(GetInstance(_Entity, isNew));
            }
			return (CDA_REPRESENTATIVE_ROUTTODIAG)(apartment.GetInstance(_Entity, isNew));
		}
		
		
		public static CDA_REPRESENTATIVE_ROUTTODIAG GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
            {
				return (CDA_REPRESENTATIVE_ROUTTODIAG)(GetInstance(_Entity, primaryKey));
            }
			return (CDA_REPRESENTATIVE_ROUTTODIAG)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
		
		#region GetRequiredAttributes;
		/// <summary>
		/// The name and identity document steps come from outside this class. The long path reaches
		/// the document kind identifier through the patient section, the routing document and the
		/// card note, which is exactly the chain InternalValidate dereferences.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				requiredAttributes.Add(siaFirstName);
				requiredAttributes.Add(siaLastname);
				requiredAttributes.Add(sipLpuMain);
				requiredAttributes.Add(sipEhrRusNn5meatu5t);
				requiredAttributes.Add(siaDocumentNumber);
				requiredAttributes.Add(siaIssueDate);
				requiredAttributes.Add(siaDocumentSeria);
				requiredAttributes.Add(siaIssueOrgName);
				requiredAttributes.Add(siaIssueOrgCode);
				requiredAttributes.Add(new Path
				{
					sipCdaSectionPatientRouttodiag,
					CDA_SECTION_PATIENT_ROUTTODIAG.sipCdaRouttodiag,
					CDA_ROUTTODIAG.sipCardNote,
					CARD_NOTE.sipEmdrDocType,
					EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT,
					EHR_RUS_S2DLJAP3QT.siaIdEHR
				});
				// Nests the authority document entity's own required attributes under its link
				// step, so the Validate call on that document finds its attributes in place.
				requiredAttributes.GetCollection(silCdaAuthorityDocRouttodiag).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_AUTHORITY_DOC_ROUTTODIAG", context));
			}

			return requiredAttributes;
		}
		#endregion
		
		#region Validate;
		/// <summary>
		/// Name rule: when no medical organization is set and the first name or last name is empty,
		/// errors are raised only if the document kind is F002. For example, with no organization,
		/// a first name filled in and the last name empty under F002, errors go on LpuMain and
		/// Lastname. Under any other kind, none are raised.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);

			//(должен быть МО Главный или ФИО законного представителя);
			if (LpuMain == null)
			{
				if (FirstName.IsEmpty || Lastname.IsEmpty)
				{
					// This chain assumes the patient section, its routing document and its card
					// note are all present; any null link throws here.
					CARD_NOTE cardnote = CdaSectionPatientRouttodiag.CdaRouttodiag.CardNote;
					if (cardnote.EmdrDocType != null && cardnote.EmdrDocType.EhrRusS2DLJAP3QT != null &&
						cardnote.EmdrDocType.EhrRusS2DLJAP3QT.IdEHR.Value == (int)DOCUMENTKIND.DOCUMENTKINDF002)
					{
						result[this, sipLpuMain] = "Необходимо внести Имя и Фамилию, или МО";
						if (FirstName.IsEmpty)
						{
							result[this, siaFirstName] = "Необходимо внести Имя и Фамилию, или МО";
						}
						if (Lastname.IsEmpty)
						{
							result[this, siaLastname] = "Необходимо внести Имя и Фамилию, или МО";
						}
					}
				}
			}

			// Identity document rule: filling any one of the six fields makes type, number and
			// issue date required. Seria and the issuing organization's name and code only trigger
			// the rule and are never required. For example, entering only a seria yields three
			// errors.
			if (this.EhrRusNn5meatu5t != null || !this.DocumentNumber.IsEmpty || !this.IssueDate.IsNull || !this.DocumentSeria.IsEmpty || !this.IssueOrgName.IsEmpty || !this.IssueOrgCode.IsEmpty)
			{
				if(this.EhrRusNn5meatu5t == null)
                {
                    result[this, sipEhrRusNn5meatu5t] = "Необходимо внести Тип документа";
                }
				if (this.DocumentNumber.IsEmpty)
				{
					result[this, siaDocumentNumber] = "Необходимо внести Номер";
				}
				if (this.IssueDate.IsNull)
				{
					result[this, siaIssueDate] = "Необходимо внести Дату выдачи документа";
				}
			}

			// The authority document is validated with the same context, and its errors are merged
			// into this result; when no document is linked, it is skipped.
			if (CdaAuthorityDocRouttodiag != null)
			{
				result.Join(CdaAuthorityDocRouttodiag.Validate(context));
			}

			return result;
		}
		#endregion
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Link record joining a consultation object to one pathology reference typed
	/// EHR_RUS_S1MBEGI1T7, with its own Guid identifier. It adds no validation or required
	/// attributes beyond the base.
	/// </summary>
	[Serializable]
	public class CDA_RESCONS_PATHOLOGY_LINK_V4 : AKUZDataObject
	{
		public CDA_RESCONS_PATHOLOGY_LINK_V4() : base("AKUZ.CDA_RESCONS_PATHOLOGY_LINK_V4")
		{
		}

		protected CDA_RESCONS_PATHOLOGY_LINK_V4(string DataName) : base(DataName)
		{
		}

		protected CDA_RESCONS_PATHOLOGY_LINK_V4(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_RESCONS_PATHOLOGY_LINK_V4(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// As in the other classes, these overrides keep framework-created instances of this
		/// concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_RESCONS_PATHOLOGY_LINK_V4(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_RESCONS_PATHOLOGY_LINK_V4(DataName);
		}

		#region Attributes;
		
		public const string aCdaResconsPathologyLinkV4ID = "CdaResconsPathologyLinkV4ID";
		public const string pCdaProcResconsV4 = "CdaProcResconsV4";
		public const string pEhrRusS1MBEGI1T7 = "EhrRusS1MBEGI1T7";
		
		public GuidField CdaResconsPathologyLinkV4ID
		{
			get
			{
				return (GuidField) (Fields[aCdaResconsPathologyLinkV4ID]);
			}
			
		}
		
		
		
		public CDA_PROC_RESCONS_V4 CdaProcResconsV4
		{
			get
			{
				return (CDA_PROC_RESCONS_V4) (Fields[pCdaProcResconsV4].Value);
			}
			set
			{
				Fields[pCdaProcResconsV4].Value = value;
			}
		}
		
		public EHR_RUS_S1MBEGI1T7 EhrRusS1MBEGI1T7
		{
			get
			{
				return (EHR_RUS_S1MBEGI1T7) (Fields[pEhrRusS1MBEGI1T7].Value);
			}
			set
			{
				Fields[pEhrRusS1MBEGI1T7].Value = value;
			}
		}
		
		public static readonly StepString siaCdaResconsPathologyLinkV4ID = new StepString("CdaResconsPathologyLinkV4ID");
		public static readonly StepString sipCdaProcResconsV4 = new StepString("CdaProcResconsV4");
		public static readonly StepString sipEhrRusS1MBEGI1T7 = new StepString("EhrRusS1MBEGI1T7");
		
		#endregion
		#region GetInstance;
		
		/// <summary>
		/// Russian description of the entity, hiding the base constant of the same name.
		/// </summary>
		public new const string ObjectDescription = "Связь консультации с выявленными патологиями";
		public const string _Entity = "AKUZ.CDA_RESCONS_PATHOLOGY_LINK_V4";
		/// <summary>
		/// Same two-route factory as the other classes: the static factory by entity name when
		/// apartment is null, otherwise the given apartment.
		/// </summary>
		public static CDA_RESCONS_PATHOLOGY_LINK_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
            {
				return (CDA_RESCONS_PATHOLOGY_LINK_V4)(GetInstance(_Entity, isNew));
            }
			return (CDA_RESCONS_PATHOLOGY_LINK_V4)(apartment.GetInstance(_Entity, isNew));
		}
		
		
		public static CDA_RESCONS_PATHOLOGY_LINK_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
            {
				return (CDA_RESCONS_PATHOLOGY_LINK_V4)(GetInstance(_Entity, primaryKey));
            }
			return (CDA_RESCONS_PATHOLOGY_LINK_V4)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Link record joining a consultation object to a service reference typed EHR_RUS_5P7QT9V2NB,
	/// with the service date and a Guid identifier. It declares no validation or required
	/// attributes beyond the base.
	/// </summary>
	[Serializable]
	public class CDA_RESCONS_SERVICE_LINK_V4 : AKUZDataObject
	{
		public CDA_RESCONS_SERVICE_LINK_V4() : base("AKUZ.CDA_RESCONS_SERVICE_LINK_V4")
		{
		}

		protected CDA_RESCONS_SERVICE_LINK_V4(string DataName) : base(DataName)
		{
		}

		protected CDA_RESCONS_SERVICE_LINK_V4(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_RESCONS_SERVICE_LINK_V4(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_RESCONS_SERVICE_LINK_V4(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_RESCONS_SERVICE_LINK_V4(DataName);
		}

		#region Attributes;
		
		public const string aCdaResconsServiceLinkV4ID = "CdaResconsServiceLinkV4ID";
		public const string aServiceDate = "ServiceDate";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string pCdaProcResconsV4 = "CdaProcResconsV4";
		
		public GuidField CdaResconsServiceLinkV4ID
		{
			get
			{
				return (GuidField) (Fields[aCdaResconsServiceLinkV4ID]);
			}
			
		}
		
		
		/// <summary>
		/// The date is exposed as its field object, so whether it was set is checked on the
		/// DateTimeField and not against a default date.
		/// </summary>
		public DateTimeField ServiceDate
		{
			get
			{
				return (DateTimeField) (Fields[aServiceDate]);
			}
			
		}
		
		
		
		public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get
			{
				return (EHR_RUS_5P7QT9V2NB) (Fields[pEhrRus5p7qt9v2nb].Value);
			}
			set
			{
				Fields[pEhrRus5p7qt9v2nb].Value = value;
			}
		}
		
		public CDA_PROC_RESCONS_V4 CdaProcResconsV4
		{
			get
			{
				return (CDA_PROC_RESCONS_V4) (Fields[pCdaProcResconsV4].Value);
			}
			set
			{
				Fields[pCdaProcResconsV4].Value = value;
			}
		}
		
		public static readonly StepString siaCdaResconsServiceLinkV4ID = new StepString("CdaResconsServiceLinkV4ID");
		public static readonly StepString siaServiceDate = new StepString("ServiceDate");
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
		public static readonly StepString sipCdaProcResconsV4 = new StepString("CdaProcResconsV4");
		
		#endregion
		#region GetInstance;
		
		/// <summary>
		/// Russian description of the link, hiding the base constant of the same name.
		/// </summary>
		public new const string ObjectDescription = "Связь консультации с услугой";
		public const string _Entity = "AKUZ.CDA_RESCONS_SERVICE_LINK_V4";
		public static CDA_RESCONS_SERVICE_LINK_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
            {
				return (CDA_RESCONS_SERVICE_LINK_V4)(GetInstance(_Entity, isNew));
            }
			return (CDA_RESCONS_SERVICE_LINK_V4)(apartment.GetInstance(_Entity, isNew));
		}
		
		
		/// <summary>
		/// Loads by primary key through the static factory or the given apartment; the cast throws
		/// if the entity name maps to another class.
		/// </summary>
		public static CDA_RESCONS_SERVICE_LINK_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
            {
				return (CDA_RESCONS_SERVICE_LINK_V4)(GetInstance(_Entity, primaryKey));
            }
			return (CDA_RESCONS_SERVICE_LINK_V4)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
	}
}
