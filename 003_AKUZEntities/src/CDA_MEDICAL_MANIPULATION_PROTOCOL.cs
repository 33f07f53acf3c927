/*
 * Models a medical manipulation protocol as a CDA_DOCUMENT with a card-note pointer and four
 * section links, all read and written through the inherited Fields collection using the string
 * constants as keys. Instances come from the static GetInstance overloads, which go through
 * BaseObject or through a given Apartment. The KernelGetObject overrides let the framework create
 * objects of this exact type. Validation is split over two methods that must agree:
 * GetRequiredAttributes marks the non-drug section as required, and InternalValidate reports it
 * when it is empty. CdaSectionsPaths lists the four sections and is built lazily into an inherited
 * field.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Description;
using PriteTra.Processes;
using VCLib.SDProcessing;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_MEDICAL_MANIPULATION_PROTOCOL : CDA_DOCUMENT
	{
		#region Ссылки констант
		/// <summary>
		/// Each constant is the key that the matching property uses on Fields, so it must equal the
		/// attribute name in the entity description; the compiler does not catch a typo here.
		/// </summary>
		public const string aCdaMedicalManipulationProtocolID = "CdaMedicalManipulationProtocolID";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionNondrug = "CdaSectionNondrug";
		public const string lCdaSectionVital = "CdaSectionVital";
		public const string lCdaSectionImmunization = "CdaSectionImmunization";
		public const string lCdaSectionLinkedDocsImm = "CdaSectionLinkedDocsImm";
		 #endregion

		#region Имя таблицы, описание и тип объекта
		public const string ObjectDescription = "Протокол медицинской манипуляции";
		public const string _Entity = "AKUZ.CDA_MEDICAL_MANIPULATION_PROTOCOL";
		#endregion

		#region Конструкторы
		/// <summary>
		/// The public constructor binds the object to _Entity; the protected constructors below
		/// serve the factory hooks and deserialization.
		/// </summary>
		public CDA_MEDICAL_MANIPULATION_PROTOCOL() 
			: base(_Entity)
		{
		}


		protected CDA_MEDICAL_MANIPULATION_PROTOCOL(string DataName)
			: base(DataName)
		{
		}


		protected CDA_MEDICAL_MANIPULATION_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		protected CDA_MEDICAL_MANIPULATION_PROTOCOL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region KernelGetObject
		/// <summary>
		/// Returns this concrete type, so objects built through this hook keep this class's typed
		/// properties and overrides.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MEDICAL_MANIPULATION_PROTOCOL(od, apartment, pkValue);
		}


		/// <summary>
		/// Uses this.DataName rather than _Entity, so the empty copy keeps the name the current
		/// object was created with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_MEDICAL_MANIPULATION_PROTOCOL(this.DataName);
		}
		#endregion

		#region Атрибуты
		public GuidField CdaMedicalManipulationProtocolID { get { return (GuidField)Fields[aCdaMedicalManipulationProtocolID]; } }
		#endregion

		#region Указатели
		/// <summary>
		/// The cast lets null through but throws InvalidCastException if Fields holds a value of
		/// another type.
		/// </summary>
		public CN_CDA_MEDICAL_MANIPULATION_PROTOCOL CardNote
		{
			get { return (CN_CDA_MEDICAL_MANIPULATION_PROTOCOL)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		#endregion

		#region Связи
		/// <summary>
		/// The setters write straight into Fields without any checks, so a missing non-drug section
		/// is reported only during validation.
		/// </summary>
		public CDA_SECTION_NONDRUG CdaSectionNondrug
		{
			get { return (CDA_SECTION_NONDRUG)Fields[lCdaSectionNondrug].Value; }
			set { Fields[lCdaSectionNondrug].Value = value; }
		}
		public CDA_SECTION_VITAL CdaSectionVital
		{
			get { return (CDA_SECTION_VITAL)Fields[lCdaSectionVital].Value; }
			set { Fields[lCdaSectionVital].Value = value; }
		}
		public CDA_SECTION_IMMUNIZATION CdaSectionImmunization
		{
			get { return (CDA_SECTION_IMMUNIZATION)Fields[lCdaSectionImmunization].Value; }
			set { Fields[lCdaSectionImmunization].Value = value; }
		}
		public CDA_SECTION_LINKED_DOCS_IMM CdaSectionLinkedDocsImm
		{
			get { return (CDA_SECTION_LINKED_DOCS_IMM)Fields[lCdaSectionLinkedDocsImm].Value; }
			set { Fields[lCdaSectionLinkedDocsImm].Value = value; }
		}
		#endregion
		#region Статические методы доступа
		/// <summary>
		/// A null apartment goes to BaseObject.GetInstance, otherwise to the apartment's own
		/// GetInstance. A call to GetInstance() with no arguments resolves to this overload,
		/// because primaryKey below has no default.
		/// </summary>
		public static CDA_MEDICAL_MANIPULATION_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_MEDICAL_MANIPULATION_PROTOCOL)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_MEDICAL_MANIPULATION_PROTOCOL)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_MEDICAL_MANIPULATION_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_MEDICAL_MANIPULATION_PROTOCOL)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_MEDICAL_MANIPULATION_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Команды
		/// <summary>
		/// Registers create, delete and a default open-form command for this entity; bo and
		/// requestType are not read.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context,
			CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForEntity(NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(DataName, true, context)),
				"VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");

			collection.AddToAll(ProcessCommand.CreateForObject(DeleteObjectCommandName, "COMMAND_DELETE",
				ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);

			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, OpenFormProcess.Create(this, true, context),
				ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
		#endregion

		#region Доп методы
		/// <summary>
		/// Only a ValidationContext adds the non-drug path, which matches the null check in
		/// InternalValidate; any other context gets the base set unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				pc.Add(silCdaSectionNondrug);
			}
			return pc;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errs = base.InternalValidate(context);
			// Only null fails this check, so any linked section object passes whatever it
			// contains.
			if (GetAttribute(silCdaSectionNondrug) == null)
				errs[this, silCdaSectionNondrug] = "Секция \"Немедикаментозное лечение\" обязательна к заполнению";
			return errs;
		}

		/// <summary>
		/// The list is built on the first read while the inherited cdaSectionsPaths field is null,
		/// and that same list is returned on later reads.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				if (cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PathsList
					{
						silCdaSectionNondrug,
						silCdaSectionVital,
						silCdaSectionImmunization,
						silCdaSectionLinkedDocsImm
					};
				}
				return cdaSectionsPaths;
			}
		}
		#endregion

		#region Пути вследствии короткой записи
		/// <summary>
		/// These paths mirror the string constants and are what validation and CdaSectionsPaths
		/// use; each text must equal the constant of the same name.
		/// </summary>
		public static readonly StepString siaCdaMedicalManipulationProtocolID = new StepString("CdaMedicalManipulationProtocolID");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString silCdaSectionNondrug = new StepString("CdaSectionNondrug");
		public static readonly StepString silCdaSectionVital = new StepString("CdaSectionVital");
		public static readonly StepString silCdaSectionImmunization = new StepString("CdaSectionImmunization");
		public static readonly StepString silCdaSectionLinkedDocsImm = new StepString("CdaSectionLinkedDocsImm");
		#endregion
	}
}
