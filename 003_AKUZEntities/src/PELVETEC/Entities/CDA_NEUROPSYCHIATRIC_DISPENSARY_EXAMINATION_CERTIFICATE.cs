/*
 * Models a CDA certificate document derived from CDA_DOCUMENT. It has a Guid key, a template link
 * (CardNote) and two section links, one for document information and one for linked medical
 * documents. Typed accessors cast entries of the inherited Fields collection, and the static
 * GetInstance methods obtain instances from a session or from the BaseObject factory. The class
 * also adds create, delete and open-form commands, requires the document-information section in
 * both the required-attributes list and validation, and builds a cached, ordered list of its
 * section paths. Validation first takes the base errors, then adds its own.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib.Common;
using PriteTra.DataAccess;
using PriteTra.Processes;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
	/// <summary>
	/// Справка о прохождении медицинского освидетельствования в психоневрологическом диспансере
	/// </summary>
	[Serializable]
	public class CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE : CDA_DOCUMENT 
	{
		#region Конструкторы и методы получения экземпляра класса

		#region Ключевой атрибут

		/// <summary>
		/// Lookup name for the Guid key field.
		/// siaCdaNeuropsychiatricDispensaryExaminationCertificateID repeats this text as a literal,
		/// so a rename has to update both.
		/// </summary>
		public const string aCdaNeuropsychiatricDispensaryExaminationCertificateID = "CdaNeuropsychiatricDispensaryExaminationCertificateID";

		/// <summary>
		/// Неизменяемый идентификатор записи таблицы CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE
		/// Первичный ключ, автоинкремент
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaNeuropsychiatricDispensaryExaminationCertificateID
		{
			// Returns the GuidField object, not its value. The cast throws InvalidCastException if
			// the entry under this name is another field type.
			get {return (PriteTra.Common.Fields.GuidField)Fields[aCdaNeuropsychiatricDispensaryExaminationCertificateID];}
		}

		#endregion Ключевой атрибут


		#region Ссылка CardNote "Шаблон"

		public const string pCardNote = "CardNote";
		/// <summary>
		/// карточка класса CN_CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE
		/// </summary>
		public CN_CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE CardNote 
		{
			// The template link is read and written through the field's Value. The getter throws
			// if Value holds an object of another type.
			get { return (CN_CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}


		#endregion Ссылка CardNote (

		#region Ссылка CdaSectionDocinfoNeuropsychiatricDisp "Сведения о документе "

		/// <summary>
		/// Section links carry the l prefix, and their steps begin with sil, unlike the p/sip pair
		/// used for CardNote.
		/// </summary>
		public const string lCdaSectionDocinfoNeuropsychiatricDisp = "CdaSectionDocinfoNeuropsychiatricDisp";
		/// <summary>
		/// карточка класса CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP
		/// </summary>
		public CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP CdaSectionDocinfoNeuropsychiatricDisp 
		{
			// The document-information section. InternalValidate reports an error while this
			// returns null.
			get { return (CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP)Fields[lCdaSectionDocinfoNeuropsychiatricDisp].Value; }
			set { Fields[lCdaSectionDocinfoNeuropsychiatricDisp].Value = value; }
		}


		#endregion Ссылка CdaSectionDocinfoNeuropsychiatricDisp (Сведения о документе )

		#region Ссылка CdaSectionLinkdocsNeuropsychiatricDisp "Ссылки на медицинские документы"

		public const string lCdaSectionLinkdocsNeuropsychiatricDisp = "CdaSectionLinkdocsNeuropsychiatricDisp";
		/// <summary>
		/// карточка класса CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP
		/// </summary>
		public CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP CdaSectionLinkdocsNeuropsychiatricDisp 
		{
			// The linked-documents section. It is listed in CdaSectionsPaths, but no rule in this
			// class requires it.
			get { return (CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP)Fields[lCdaSectionLinkdocsNeuropsychiatricDisp].Value; }
			set { Fields[lCdaSectionLinkdocsNeuropsychiatricDisp].Value = value; }
		}


		#endregion Ссылка CdaSectionLinkdocsNeuropsychiatricDisp (Ссылки на медицинские документы)

		public const string ObjectDescription = "Справка о прохождении медицинского освидетельствования в психоневрологическом диспансере";
		public const string _Entity = "AKUZ.CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE";

		/// <summary>
		/// Only the public constructor fixes the data name to _Entity. The protected string
		/// overload keeps the caller's name.
		/// </summary>
		public CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE() : base(_Entity) {}

		protected CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE (string DataName):	base(DataName) { }

		protected CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE(IObjectDescription od, Apartment apartment, object  pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Passes the deserialization arguments unchanged to the base constructor of the same
		/// shape.
		/// </summary>
		protected CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE(SerializationInfo info, StreamingContext context)	: base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object  pkValue) 
		{
			// Used by the base class when it needs an object bound to a description, a session and
			// a key value; every argument goes straight to the matching constructor.
			return new CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{  
			// Makes a sibling object that keeps this instance's DataName, so a name that differs
			// from _Entity is kept.
			return new CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE(this.DataName); 
		}

		/// <summary>
		/// Получить или создать экземпляр класса
		/// </summary>
		/// <param name="isNew">Признак нового</param> 
		/// <param name="apartment">Сеанс работы с БД</param> 
		/// <returns>Экземпляр класса</returns>
		public static CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the call to the static BaseObject factory; otherwise the
			// session supplies the object. GetInstance() and GetInstance(false) both bind here.
			return apartment == null ? (CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE)BaseObject.GetInstance(_Entity, isNew) : (CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить существующий экземпляр класса по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Сеанс работы с БД</param> 
		/// <returns>Экземпляр класса</returns>
		public static CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Every non-bool argument, for example a Guid key, selects this overload. A bool
			// already boxed as object lands here too and is passed as a key. The cast throws on a
			// wrong returned type.
			return apartment == null ? (CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Конструкторы и методы получения экземпляра класса

		#region Степы - пути к атрибутам и ссылкам

		public static readonly PriteTra.Expression.StepString siaCdaNeuropsychiatricDispensaryExaminationCertificateID = new PriteTra.Expression.StepString("CdaNeuropsychiatricDispensaryExaminationCertificateID");
		public static readonly PriteTra.Expression.StepString sipCardNote = new PriteTra.Expression.StepString("CardNote");
		/// <summary>
		/// The two section steps below are the paths shared by GetRequiredAttributes,
		/// InternalValidate and CdaSectionsPaths. Renaming a section means changing its constant,
		/// this literal and the property together.
		/// </summary>
		public static readonly PriteTra.Expression.StepString silCdaSectionDocinfoNeuropsychiatricDisp = new PriteTra.Expression.StepString("CdaSectionDocinfoNeuropsychiatricDisp");
		public static readonly PriteTra.Expression.StepString silCdaSectionLinkdocsNeuropsychiatricDisp = new PriteTra.Expression.StepString("CdaSectionLinkdocsNeuropsychiatricDisp");
		#endregion Степы - пути к атрибутам и ссылкам
		#region Commands

		/// <summary>
		/// Adds three commands to the caller's collection without reading bo or requestType, so
		/// each request gets the same set. Commands already in the collection stay in place.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			// The entity-level create command starts a list-create process for DataName with the
			// caller's context. The trailing strings pick the icon resource.
			collection.AddToAll(
				ProcessCommand.CreateForEntity(NewObjectCommandName,
						ListCreateProcess.Create(DataName, true, context)),
					"VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");

			// The object-level delete command carries the "COMMAND_DELETE" key and the Delete
			// purpose, and it is the only one given a trailing true argument.
			collection.AddToAll(
				ProcessCommand.CreateForObject(DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), 
					 "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);

			// CreateForObjectDefault makes opening the form the default object command. The
			// process is built on this instance and the caller's context.
			collection.AddToAll(
				ProcessCommand.CreateForObjectDefault(OpenFormCommandName,
					OpenFormProcess.Create(this, true, context)
					, ProcessCommandPurpose.Open),
						 "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");

		}

		#endregion Commands

		#region Валидация

		/// <summary>
		/// Only a ValidationContext adds the document-information section. Any other
		/// RequiredAttributeContext gets the base result with nothing added.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			// The path goes into the collection returned by the base, and that same collection is
			// returned.
			if (context is ValidationContext) requiredAttributes.Add(silCdaSectionDocinfoNeuropsychiatricDisp);

			return requiredAttributes;
		}

		/// <summary>
		/// Starts from the base errors and adds at most one more. Example: a certificate whose
		/// document-information section is unset gets one extra entry keyed by this object and
		/// silCdaSectionDocinfoNeuropsychiatricDisp; once the section is set, only the base errors
		/// remain.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// The message text matches the one used by the other CDA documents for their
			// document-information sections.
			if (GetAttribute(silCdaSectionDocinfoNeuropsychiatricDisp) == null) errors[this, silCdaSectionDocinfoNeuropsychiatricDisp] = "Секция \"Сведения о документе\" обязательна к заполнению";
			return errors;
		}

		#endregion Валидация

		/// <summary>
		/// Built on the first read and kept in cdaSectionsPaths, so every later read returns that
		/// same list, with document information first and linked documents second. Changes a caller
		/// makes to the returned list persist across reads.
		/// </summary>
		public override PathsList CdaSectionsPaths 
		{
			get 
			{
			  return cdaSectionsPaths ?? (cdaSectionsPaths = new PathsList { silCdaSectionDocinfoNeuropsychiatricDisp, silCdaSectionLinkdocsNeuropsychiatricDisp});
			}
		}
	}
}
