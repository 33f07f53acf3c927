/*
 * Defines AKUZ.CDA_BIRTH_SERTIFICATE, a CDA_DOCUMENT subtype. It has four parent references and
 * six list-style links, all read and written through the inherited Fields collection by name.
 * Initialize runs the base setup and then copies LpuMain and Post from LocalConfiguration. In a
 * ValidationContext, five section links are declared required, and InternalValidate adds one
 * message for each of them that is null. CdaSectionsPaths returns those same five paths, built
 * once and cached in the inherited cdaSectionsPaths field.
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
	public class CDA_BIRTH_SERTIFICATE : CDA_DOCUMENT
	{
		#region Constants(Attribute)

		/// <summary>
		/// The only attribute this subtype adds; it keys the GuidField exposed by
		/// CdaBirthSertificateID.
		/// </summary>
		public const string aCdaBirthSertificateID = "CdaBirthSertificateID";

		#endregion

		#region Constants(Parents)

		/// <summary>
		/// LpuMain and Post are filled automatically by InitializeConfigurationFields; EventBase
		/// and CardNote are left to callers.
		/// </summary>
		public const string pEventBase = "EventBase";
		public const string pPost = "Post";
		public const string pLpuMain = "LpuMain";
		public const string pCardNote = "CardNote";

		#endregion

		#region Constants(Lists)

		/// <summary>
		/// Although named as lists, each property casts Fields[...].Value to a single object.
		/// BirthCertificate is the only one that is neither required nor part of CdaSectionsPaths.
		/// </summary>
		public const string lBirthCertificate = "BirthCertificate";
		public const string lCdaSectionDocinfoBirthCert = "CdaSectionDocinfoBirthCert";
		public const string lCdaSectionMothinfoBirthCert = "CdaSectionMothinfoBirthCert";
		public const string lCdaSectionLabodeli = "CdaSectionLabodeli";
		public const string lCdaSectionNbinfo = "CdaSectionNbinfo";
		public const string lCdaParticipantBirthCert = "CdaParticipantBirthCert";

		#endregion

		#region Constants(Entity)

		public const string ObjectDescription = "Свидетельство о рождении в формате CDA";
		/// <summary>
		/// The name passed to the base constructor and GetInstance, by which the framework finds
		/// this type's description.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_BIRTH_SERTIFICATE";

		#endregion

		#region Constructors

		public CDA_BIRTH_SERTIFICATE() : base(_Entity) { }
		/// <summary>
		/// Used by KernelGetObject() so a fresh object keeps the current instance's DataName
		/// instead of the fixed _Entity.
		/// </summary>
		protected CDA_BIRTH_SERTIFICATE(string DataName) : base(DataName) { }
		protected CDA_BIRTH_SERTIFICATE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Serialization constructor; the class is Serializable and the base restores the state.
		/// </summary>
		protected CDA_BIRTH_SERTIFICATE(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		#endregion

		#region Metadata

		/// <summary>
		/// ZA07RCRNIW-AKUZ
		/// Метод для создания нового экземпляра класса CDA_BIRTH_SERTIFICATE
		/// с использованием описания (класс первый)
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Called by the framework with a description, apartment and key to create an object of
			// this exact type.
			return new CDA_BIRTH_SERTIFICATE(od, apartment, pkValue);
		}
		/// <summary>
		/// ZA07RCRNDL-AKUZ
		/// Метод для создания нового экземпляра класса CDA_BIRTH_SERTIFICATE
		/// с использованием имени класса (класс второй)
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_BIRTH_SERTIFICATE(DataName);
		}

		#endregion

		#region Fields

		#region Attribute
		
		/// <summary>
		/// ZA07RD0S28-AKUZ
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaBirthSertificateID
		{
			// The cast assumes the described field is a GuidField; any other type throws
			// InvalidCastException.
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaBirthSertificateID]; }
		}
		
		#endregion	
	
		#region Parents

		/// <summary>
		/// ZA07RCSZW0-AKUZ
		/// </summary>
		public EVENT_BASE EventBase
		{
			// Parent getters return null when nothing is linked; setters write through the same
			// field Value.
			get { return (EVENT_BASE)Fields[pEventBase].Value; }
			set { Fields[pEventBase].Value = value; }
		}
		
		/// <summary>
		/// ZA07RD5NQB-AKUZ
		/// </summary>
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		
		/// <summary>
		/// ZA0CKQIW19-AKUZ
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
		
		/// <summary>
		/// ZA0CKQJHVX-AKUZ
		/// </summary>
		public CN_CDA_BIRTH_SERTIFICATE CardNote
		{
			// The parent type is CN_CDA_BIRTH_SERTIFICATE, specific to this document type.
			get { return (CN_CDA_BIRTH_SERTIFICATE)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		
		#endregion					
	
		#region Lists

		/// <summary>
		/// ZA07RCV38B-AKUZ
		/// </summary>
		public BIRTH_CERTIFICATE BirthCertificate
		{
			// Not checked by validation and not listed in CdaSectionsPaths, so it may stay empty.
			get { return (BIRTH_CERTIFICATE)Fields[lBirthCertificate].Value; }
			set { Fields[lBirthCertificate].Value = value; }
		}

		/// <summary>
		/// ZA07RCV794-AKUZ
		/// </summary>
		public CDA_SECTION_DOCINFO_BIRTH_CERT CdaSectionDocinfoBirthCert
		{
			get { return (CDA_SECTION_DOCINFO_BIRTH_CERT)Fields[lCdaSectionDocinfoBirthCert].Value; }
			set { Fields[lCdaSectionDocinfoBirthCert].Value = value; }
		}

		/// <summary>
		/// ZA07RCVKF2-AKUZ
		/// </summary>
		public CDA_SECTION_MOTHINFO_BIRTH_CERT CdaSectionMothinfoBirthCert
		{
			get { return (CDA_SECTION_MOTHINFO_BIRTH_CERT)Fields[lCdaSectionMothinfoBirthCert].Value; }
			set { Fields[lCdaSectionMothinfoBirthCert].Value = value; }
		}

		/// <summary>
		/// ZA07RCVPM8-AKUZ
		/// </summary>
		public CDA_SECTION_LABODELI CdaSectionLabodeli
		{
			get { return (CDA_SECTION_LABODELI)Fields[lCdaSectionLabodeli].Value; }
			set { Fields[lCdaSectionLabodeli].Value = value; }
		}

		/// <summary>
		/// ZA07RCW1U3-AKUZ
		/// </summary>
		public CDA_SECTION_NBINFO CdaSectionNbinfo
		{
			get { return (CDA_SECTION_NBINFO)Fields[lCdaSectionNbinfo].Value; }
			set { Fields[lCdaSectionNbinfo].Value = value; }
		}

		/// <summary>
		/// ZA0CBU91JD-AKUZ
		/// </summary>
		public CDA_PARTICIPANT_BIRTH_CERT CdaParticipantBirthCert
		{
			get { return (CDA_PARTICIPANT_BIRTH_CERT)Fields[lCdaParticipantBirthCert].Value; }
			set { Fields[lCdaParticipantBirthCert].Value = value; }
		}

		#endregion

		#endregion

		#region Methods

		#region Static Methods
		/// <summary>
		/// ZA07RCRLCF-AKUZ
		/// Метод для создания нового экземпляра класса CDA_BIRTH_SERTIFICATE
		/// </summary>
		public static CDA_BIRTH_SERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the object comes from BaseObject's shared factory; otherwise it
			// is created through the given apartment.
			if (apartment == null)
				return (CDA_BIRTH_SERTIFICATE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_BIRTH_SERTIFICATE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// ZA07RCRUC3-AKUZ
		/// Метод для создания нового экземпляра класса CDA_BIRTH_SERTIFICATE с заполнением первичного ключа
		/// </summary>
		public static CDA_BIRTH_SERTIFICATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the other overload, so the key must be passed as a non-bool
			// object.
			if (apartment == null)
				return (CDA_BIRTH_SERTIFICATE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_BIRTH_SERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Static Methods

		/// <summary>
		/// The base setup runs first and the configuration values are assigned afterwards, so
		/// LpuMain and Post end up with LocalConfiguration's values whatever the base assigned to
		/// them.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			InitializeConfigurationFields();
		}

		/// <summary>
		/// Public, so callers can re-apply it. It overwrites any existing LpuMain and Post, and
		/// stores null when LocalConfiguration returns null.
		/// </summary>
		public void InitializeConfigurationFields()
		{
			this.LpuMain = LocalConfiguration.LpuMain;
			this.Post = LocalConfiguration.CurrentPost;
		}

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
			// Outside a ValidationContext only the base paths are returned; within one, the five
			// section links are added.
			if (context is ValidationContext)
			{
				res.Add(silCdaSectionDocinfoBirthCert);
				res.Add(silCdaSectionMothinfoBirthCert);
				res.Add(silCdaSectionLabodeli);
				res.Add(silCdaSectionNbinfo);
				res.Add(silCdaParticipantBirthCert);
			}
			return res;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate(context);
			// Each section is checked on its own, so every missing section gets its own message in
			// one pass instead of stopping at the first.
			if (this.GetAttribute(silCdaSectionDocinfoBirthCert) == null)
			{
				res[this, silCdaSectionDocinfoBirthCert] = "Секция \"Cведениz о документе\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaSectionMothinfoBirthCert) == null)
			{
				res[this, silCdaSectionMothinfoBirthCert] = "Секция \"Информация о матери\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaSectionLabodeli) == null)
			{
				res[this, silCdaSectionLabodeli] = "Секция \"Беременность и роды\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaSectionNbinfo) == null)
			{
				res[this, silCdaSectionNbinfo] = "Секция \"Информация о ребенке\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaParticipantBirthCert) == null)
			{
				res[this, silCdaParticipantBirthCert] = "Секция \"Информация о получателе документа\" обязательна к заполнению";
			}

			return res;
		}
		/// <summary>
		/// Built lazily on first read and then cached, so later reads return the same list
		/// instance. The order here is the order the section paths are listed.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The cache is filled only while cdaSectionsPaths is still null; once set, this
				// list is never rebuilt.
				if (cdaSectionsPaths == null)
				{
					PathsList res = new PathsList();
					res.Add(silCdaSectionDocinfoBirthCert);
					res.Add(silCdaSectionMothinfoBirthCert);
					res.Add(silCdaSectionLabodeli);
					res.Add(silCdaSectionNbinfo);
					res.Add(silCdaParticipantBirthCert);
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
		public static readonly StepString siaCdaBirthSertificateID = new StepString(aCdaBirthSertificateID);
		public static readonly StepString sipEventBase = new StepString(pEventBase);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString silBirthCertificate = new StepString(lBirthCertificate);
		public static readonly StepString silCdaSectionDocinfoBirthCert = new StepString(lCdaSectionDocinfoBirthCert);
		public static readonly StepString silCdaSectionMothinfoBirthCert = new StepString(lCdaSectionMothinfoBirthCert);
		public static readonly StepString silCdaSectionLabodeli = new StepString(lCdaSectionLabodeli);
		public static readonly StepString silCdaSectionNbinfo = new StepString(lCdaSectionNbinfo);
		public static readonly StepString silCdaParticipantBirthCert = new StepString(lCdaParticipantBirthCert);

		#endregion
	}
}
