/*
 * Models a CDA document type derived from CDA_DOCUMENT. It has a Guid key, a template link
 * (CardNote) and two section links. Besides the field accessors and instance factories, it adds
 * three UI commands to a command collection, makes the document-information section required in
 * the required-attributes list and in validation, and lists its section paths in a fixed order.
 * Validation keeps the base errors and then adds its own check to the same collection.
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
	/// Заключение лечебного учреждения о нуждаемости престарелого гражданина в постоянном постороннем уходе
	/// </summary>
	[Serializable]
	public class CDA_NEED_ELDERLY_CARE : CDA_DOCUMENT 
	{
		#region Конструкторы и методы получения экземпляра класса

		#region Ключевой атрибут

		/// <summary>
		/// Lookup name for the key field. The literal in siaCdaNeedElderlyCareID repeats it, so
		/// both must change together.
		/// </summary>
		public const string aCdaNeedElderlyCareID = "CdaNeedElderlyCareID";

		/// <summary>
		/// Неизменяемый идентификатор записи таблицы CDA_NEED_ELDERLY_CARE
		/// Первичный ключ, автоинкремент
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaNeedElderlyCareID
		{
			get {return (PriteTra.Common.Fields.GuidField)Fields[aCdaNeedElderlyCareID];}
		}

		#endregion Ключевой атрибут


		#region Ссылка CardNote "Шаблон"

		/// <summary>
		/// The template link uses the p prefix, while the two section links use l. The step fields
		/// below follow the same split, sip against sil.
		/// </summary>
		public const string pCardNote = "CardNote";
		/// <summary>
		/// карточка класса CN_CDA_NEED_ELDERLY_CARE
		/// </summary>
		public CN_CDA_NEED_ELDERLY_CARE CardNote 
		{
			// The getter casts the field's Value to the template type and throws if another type
			// is stored there.
			get { return (CN_CDA_NEED_ELDERLY_CARE)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}


		#endregion Ссылка CardNote (

		#region Ссылка CdaSectionElderlyDocinfo "Сведения о документе"

		public const string lCdaSectionElderlyDocinfo = "CdaSectionElderlyDocinfo";
		/// <summary>
		/// карточка класса CDA_SECTION_ELDERLY_DOCINFO
		/// </summary>
		public CDA_SECTION_ELDERLY_DOCINFO CdaSectionElderlyDocinfo 
		{
			// The document-information section link. Validation treats an unset value here as an
			// error.
			get { return (CDA_SECTION_ELDERLY_DOCINFO)Fields[lCdaSectionElderlyDocinfo].Value; }
			set { Fields[lCdaSectionElderlyDocinfo].Value = value; }
		}


		#endregion Ссылка CdaSectionElderlyDocinfo (Сведения о документе)

		#region Ссылка CdaSectionLinkdocsElderly "Ссылки на медицинские документы"

		public const string lCdaSectionLinkdocsElderly = "CdaSectionLinkdocsElderly";
		/// <summary>
		/// карточка класса CDA_SECTION_LINKDOCS_ELDERLY
		/// </summary>
		public CDA_SECTION_LINKDOCS_ELDERLY CdaSectionLinkdocsElderly 
		{
			// The linked-documents section. Nothing in this class requires it to be set, but it is
			// the second entry in CdaSectionsPaths.
			get { return (CDA_SECTION_LINKDOCS_ELDERLY)Fields[lCdaSectionLinkdocsElderly].Value; }
			set { Fields[lCdaSectionLinkdocsElderly].Value = value; }
		}


		#endregion Ссылка CdaSectionLinkdocsElderly (Ссылки на медицинские документы)

		public const string ObjectDescription = "Заключение лечебного учреждения о нуждаемости престарелого гражданина в постоянном постороннем уходе";
		public const string _Entity = "AKUZ.CDA_NEED_ELDERLY_CARE";

		/// <summary>
		/// Public construction uses _Entity. The protected string constructor lets KernelGetObject
		/// keep the current instance's DataName.
		/// </summary>
		public CDA_NEED_ELDERLY_CARE() : base(_Entity) {}

		protected CDA_NEED_ELDERLY_CARE (string DataName):	base(DataName) { }

		protected CDA_NEED_ELDERLY_CARE(IObjectDescription od, Apartment apartment, object  pkValue) : base(od, apartment, pkValue) { }

		protected CDA_NEED_ELDERLY_CARE(SerializationInfo info, StreamingContext context)	: base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object  pkValue) 
		{
			return new CDA_NEED_ELDERLY_CARE(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{  
			// Creates a sibling object with this instance's DataName rather than _Entity.
			return new CDA_NEED_ELDERLY_CARE(this.DataName); 
		}

		/// <summary>
		/// Получить или создать экземпляр класса
		/// </summary>
		/// <param name="isNew">Признак нового</param> 
		/// <param name="apartment">Сеанс работы с БД</param> 
		/// <returns>Экземпляр класса</returns>
		public static CDA_NEED_ELDERLY_CARE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment goes to the static BaseObject factory; otherwise the session
			// supplies the object. GetInstance() and GetInstance(false) resolve here.
			return apartment == null ? (CDA_NEED_ELDERLY_CARE)BaseObject.GetInstance(_Entity, isNew) : (CDA_NEED_ELDERLY_CARE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить существующий экземпляр класса по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Сеанс работы с БД</param> 
		/// <returns>Экземпляр класса</returns>
		public static CDA_NEED_ELDERLY_CARE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any non-bool argument, such as a Guid key, selects this overload. The cast throws if
			// the factory returns another type.
			return apartment == null ? (CDA_NEED_ELDERLY_CARE)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_NEED_ELDERLY_CARE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Конструкторы и методы получения экземпляра класса

		#region Степы - пути к атрибутам и ссылкам

		public static readonly PriteTra.Expression.StepString siaCdaNeedElderlyCareID = new PriteTra.Expression.StepString("CdaNeedElderlyCareID");
		public static readonly PriteTra.Expression.StepString sipCardNote = new PriteTra.Expression.StepString("CardNote");
		/// <summary>
		/// These two section steps are the paths used by GetRequiredAttributes, InternalValidate
		/// and CdaSectionsPaths.
		/// </summary>
		public static readonly PriteTra.Expression.StepString silCdaSectionElderlyDocinfo = new PriteTra.Expression.StepString("CdaSectionElderlyDocinfo");
		public static readonly PriteTra.Expression.StepString silCdaSectionLinkdocsElderly = new PriteTra.Expression.StepString("CdaSectionLinkdocsElderly");
		#endregion Степы - пути к атрибутам и ссылкам
		#region Commands

		/// <summary>
		/// Adds three commands to whatever the collection already holds: create at entity level,
		/// then delete and the default open-form command at object level. The bo and requestType
		/// arguments are not read, so the same three commands are added for every request.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			// The create process receives DataName, so an instance carrying a different data name
			// creates objects of that name. The trailing strings select the icon resource.
			collection.AddToAll(
				ProcessCommand.CreateForEntity(NewObjectCommandName,
						ListCreateProcess.Create(DataName, true, context)),
					"VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");

			// The delete command also carries the "COMMAND_DELETE" key and the Delete purpose. It
			// is the only call here with a trailing true argument.
			collection.AddToAll(
				ProcessCommand.CreateForObject(DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), 
					 "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);

			// CreateForObjectDefault makes form opening the object's default command. The process
			// is built on this instance with the caller's context.
			collection.AddToAll(
				ProcessCommand.CreateForObjectDefault(OpenFormCommandName,
					OpenFormProcess.Create(this, true, context)
					, ProcessCommandPurpose.Open),
						 "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");

		}

		#endregion Commands

		#region Валидация

		/// <summary>
		/// Only a ValidationContext adds the document-information section. For any other
		/// RequiredAttributeContext, the list from the base is returned without additions.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			// The path is added to the collection the base returned, which is then passed back to
			// the caller.
			if (context is ValidationContext) requiredAttributes.Add(silCdaSectionElderlyDocinfo);

			return requiredAttributes;
		}

		/// <summary>
		/// Keeps every base error. When the document-information section is unset, it adds one more
		/// error keyed by this object and that path. For example, a document with only the
		/// linked-documents section filled returns the base errors plus this message.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			if (GetAttribute(silCdaSectionElderlyDocinfo) == null) errors[this, silCdaSectionElderlyDocinfo] = "Секция \"Сведения о документе\" обязательна к заполнению";
			return errors;
		}

		#endregion Валидация

		/// <summary>
		/// The list is built on the first read and stored in cdaSectionsPaths, so later reads
		/// return the same instance, with document information first and linked documents second.
		/// Anything a caller adds to or removes from the returned list stays visible on later
		/// reads.
		/// </summary>
		public override PathsList CdaSectionsPaths 
		{
			get 
			{
			  return cdaSectionsPaths ?? (cdaSectionsPaths = new PathsList { silCdaSectionElderlyDocinfo, silCdaSectionLinkdocsElderly});
			}
		}
	}
}
