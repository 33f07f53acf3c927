/*
 * Defines AKUZ.CDA_BLOOD_DONATION_DOCUMENT, a CDA_DOCUMENT subtype with one CardNote parent and
 * two section links, all stored in the inherited Fields collection by name. In a ValidationContext
 * only the docinfo section is declared required, and InternalValidate reports it when it is null.
 * The linked-documents section stays optional, yet both sections appear in the cached
 * CdaSectionsPaths list. DefineCommands provides create, delete and open-form commands.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;

using VCLib;
using VCLib.Common;
using VCLib.Entities;
using VCLib.SDProcessing;

using EHR.Entities;
using OBSC.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// Derives from CDA_DOCUMENT, which supplies the validation and section-path members overridden
	/// here.
	/// </summary>
	[Serializable]
	public class CDA_BLOOD_DONATION_DOCUMENT : CDA_DOCUMENT
	{
		#region Constants(Attribute)

		/// <summary>
		/// The only attribute this subtype adds; it keys the GuidField exposed by
		/// CdaBloodDonationDocumentID.
		/// </summary>
		public const string aCdaBloodDonationDocumentID = "CdaBloodDonationDocumentID";

		#endregion

		#region Constants(Parents)

		/// <summary>
		/// The only parent reference; its type CN_CDA_BLOOD_DONATION_DOCUMENT is specific to this
		/// document.
		/// </summary>
		public const string pCardNote = "CardNote";

		#endregion

		#region Constants(Lists)

		/// <summary>
		/// Only the first of these section links is required during validation.
		/// </summary>
		public const string lCdaSectionBloodDonationDocinfo = "CdaSectionBloodDonationDocinfo";
		public const string lCdaSectionBloodDonationLinkdocs = "CdaSectionBloodDonationLinkdocs";

		#endregion

		#region Constants(Entity)

		public const string ObjectDescription = "Справка о количестве кроводач, плазмодач";
		/// <summary>
		/// The name passed to the base constructor and GetInstance, by which the framework finds
		/// this type's description.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_BLOOD_DONATION_DOCUMENT";

		#endregion

		#region Constructors

		public CDA_BLOOD_DONATION_DOCUMENT() : base(_Entity) { }
		/// <summary>
		/// Used by KernelGetObject() so a fresh object keeps the current instance's DataName rather
		/// than the fixed _Entity.
		/// </summary>
		protected CDA_BLOOD_DONATION_DOCUMENT(string DataName) : base(DataName) { }
		protected CDA_BLOOD_DONATION_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Serialization constructor; the class is Serializable and the base restores the state.
		/// </summary>
		protected CDA_BLOOD_DONATION_DOCUMENT(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		#endregion

		#region Metadata

		/// <summary>
		/// ZA09RCGWG0-AKUZ
		/// Метод для создания нового экземпляра класса CDA_BLOOD_DONATION_DOCUMENT
		/// с использованием описания (класс первый)
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_BLOOD_DONATION_DOCUMENT(od, apartment, pkValue);
		}
		/// <summary>
		/// ZA09RCGWDI-AKUZ
		/// Метод для создания нового экземпляра класса CDA_BLOOD_DONATION_DOCUMENT
		/// с использованием имени класса (класс второй)
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_BLOOD_DONATION_DOCUMENT(DataName);
		}

		#endregion

		#region Fields

		#region Attribute
		
		/// <summary>
		/// ZA09RCHH86-AKUZ
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaBloodDonationDocumentID
		{
			// The cast assumes the described field is a GuidField; any other type throws
			// InvalidCastException.
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaBloodDonationDocumentID]; }
		}
		
		#endregion	
	
		#region Parents

		/// <summary>
		/// ZA0CKQR0AX-AKUZ
		/// </summary>
		public CN_CDA_BLOOD_DONATION_DOCUMENT CardNote
		{
			// Returns null when no card note is linked; the setter writes through the same field
			// Value.
			get { return (CN_CDA_BLOOD_DONATION_DOCUMENT)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		
		#endregion					
	
		#region Lists

		/// <summary>
		/// ZA0CKQS47N-AKUZ
		/// </summary>
		public CDA_SECTION_BLOOD_DONATION_DOCINFO CdaSectionBloodDonationDocinfo
		{
			get { return (CDA_SECTION_BLOOD_DONATION_DOCINFO)Fields[lCdaSectionBloodDonationDocinfo].Value; }
			set { Fields[lCdaSectionBloodDonationDocinfo].Value = value; }
		}

		/// <summary>
		/// ZA0CKQSJQF-AKUZ
		/// </summary>
		public CDA_SECTION_BLOOD_DONATION_LINKDOCS CdaSectionBloodDonationLinkdocs
		{
			// Optional section: it is not required by validation, but it is still included in
			// CdaSectionsPaths.
			get { return (CDA_SECTION_BLOOD_DONATION_LINKDOCS)Fields[lCdaSectionBloodDonationLinkdocs].Value; }
			set { Fields[lCdaSectionBloodDonationLinkdocs].Value = value; }
		}

		#endregion

		#endregion

		#region Methods

		#region Static Methods
		/// <summary>
		/// ZA09RCGV2L-AKUZ
		/// Метод для создания нового экземпляра класса CDA_BLOOD_DONATION_DOCUMENT
		/// </summary>
		public static CDA_BLOOD_DONATION_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the object comes from BaseObject's shared factory; otherwise it
			// is created through and belongs to that apartment.
			if (apartment == null)
				return (CDA_BLOOD_DONATION_DOCUMENT)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_BLOOD_DONATION_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// ZA09RCGVP1-AKUZ
		/// Метод для создания нового экземпляра класса CDA_BLOOD_DONATION_DOCUMENT с заполнением первичного ключа
		/// </summary>
		public static CDA_BLOOD_DONATION_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the other overload, so the key must be passed as a non-bool
			// object.
			if (apartment == null)
				return (CDA_BLOOD_DONATION_DOCUMENT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_BLOOD_DONATION_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Static Methods

		#region Methods(UI)
		/// <summary>
		/// Загружает команды объекта
		/// </summary>
		/// <param name="collection">Ссылка на загружаемую коллекцию</param>
		/// <param name="bo">Выводящий объект</param>
		/// <param name="context">Контекст</param>
		/// <param name="requestType">Цель помещения в меню (кнопки, меню или т.д.)</param>
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			// Создание нового объекта
			collection.AddToAll(
				PriteTra.Common.ProcessCommand.CreateForEntity(
					PriteTra.Common.BaseObject.NewObjectCommandName,
					ListCreateProcess.Create(DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			// Укажем команду удаления
			collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObject(PriteTra.Common.BaseObject.DeleteObjectCommandName,
				"COMMAND_DELETE",
				ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			// открыть форму объекта
			collection.AddToAll(
				PriteTra.Common.ProcessCommand.CreateForObjectDefault(PriteTra.Common.BaseObject.OpenFormCommandName,
				OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open),
				 "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
		#endregion

		#region Validation
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			// Outside a ValidationContext the base paths come back unchanged.
			if (context is ValidationContext)
			{
				res.Add(silCdaSectionBloodDonationDocinfo);
			}
			return res;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate(context);
			// A null docinfo link adds one error keyed by its path; a missing linkdocs section
			// produces no error.
			if (this.GetAttribute(silCdaSectionBloodDonationDocinfo) == null)
			{
				res[this, silCdaSectionBloodDonationDocinfo] = "Секция \"Сведения о документе\" обязательна к заполнению";
			}


			return res;
		}
		/// <summary>
		/// Built lazily on first read, with docinfo listed before linkdocs; the list is stored in
		/// the inherited cdaSectionsPaths field and returned as the same instance afterwards.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// Once the cache is set it is never rebuilt, so later changes to the section
				// constants do not reach an existing instance.
				if (cdaSectionsPaths == null)
				{
					PathsList res = new PathsList();
					res.Add(silCdaSectionBloodDonationDocinfo);
					res.Add(silCdaSectionBloodDonationLinkdocs);

					cdaSectionsPaths = res;
				}
				return cdaSectionsPaths;
			}
		}
		#endregion

		#endregion

		#region Steps

		/// <summary>
		/// StepString wrappers around the name constants, used as paths in GetAttribute,
		/// required-attribute lists and validation error keys.
		/// </summary>
		public static readonly StepString siaCdaBloodDonationDocumentID = new StepString(aCdaBloodDonationDocumentID);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString silCdaSectionBloodDonationDocinfo = new StepString(lCdaSectionBloodDonationDocinfo);
		public static readonly StepString silCdaSectionBloodDonationLinkdocs = new StepString(lCdaSectionBloodDonationLinkdocs);

		#endregion
	}
}
