/*
 * Models a medical report on the results of a preliminary or periodic examination as a
 * CDA_DOCUMENT with a card-note pointer and four section links. Every property goes through the
 * inherited Fields collection by key. Instances come from the static GetInstance overloads, either
 * globally or from a given Apartment, and the KernelGetObject overrides keep factory-built objects
 * at this exact type. The document-info section is the one mandatory part: GetRequiredAttributes
 * lists it during validation and InternalValidate records an error when it is null.
 * CdaSectionsPaths exposes the four section paths in a lazily built list.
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
	public class CDA_MEDICAL_REPORT_RESULTS : CDA_DOCUMENT
	{
		#region Ссылки констант
		/// <summary>
		/// Keys into Fields; each must equal the attribute name in the entity description and the
		/// text of the matching StepString below.
		/// </summary>
		public const string aCdaMedicalReportResultsID = "CdaMedicalReportResultsID";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionMedicalReportDocinfo = "CdaSectionMedicalReportDocinfo";
		public const string lCdaSectionLaboratoryResults = "CdaSectionLaboratoryResults";
		public const string lCdaSectionPsychoExamination = "CdaSectionPsychoExamination";
		public const string lCdaSectionMedicalReportLinkdocs = "CdaSectionMedicalReportLinkdocs";
		 #endregion

		#region Имя таблицы, описание и тип объекта
		public const string ObjectDescription = "Медицинское заключение по результатам предварительного (периодического) медицинского осмотра (обследования)";
		public const string _Entity = "AKUZ.CDA_MEDICAL_REPORT_RESULTS";
		#endregion

		#region Конструкторы
		/// <summary>
		/// The public constructor ties the object to _Entity; the protected overloads serve the
		/// factory hooks and deserialization.
		/// </summary>
		public CDA_MEDICAL_REPORT_RESULTS() 
			: base(_Entity)
		{
		}


		protected CDA_MEDICAL_REPORT_RESULTS(string DataName)
			: base(DataName)
		{
		}


		protected CDA_MEDICAL_REPORT_RESULTS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Rebuilds the object during deserialization, as the Serializable attribute requires; it
		/// only forwards to the base.
		/// </summary>
		protected CDA_MEDICAL_REPORT_RESULTS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region KernelGetObject
		/// <summary>
		/// Creating this exact type keeps the typed section properties available on objects the
		/// framework builds from a description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MEDICAL_REPORT_RESULTS(od, apartment, pkValue);
		}


		/// <summary>
		/// Copies this.DataName, not _Entity, so the new empty object keeps the current object's
		/// data name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_MEDICAL_REPORT_RESULTS(this.DataName);
		}
		#endregion

		#region Атрибуты
		/// <summary>
		/// The cast assumes the description declares a GuidField under this key.
		/// </summary>
		public GuidField CdaMedicalReportResultsID { get { return (GuidField)Fields[aCdaMedicalReportResultsID]; } }
		#endregion

		#region Указатели
		/// <summary>
		/// The getter casts the stored value; null stays null, and a value of another type throws
		/// InvalidCastException.
		/// </summary>
		public CN_CDA_MEDICAL_REPORT_RESULTS CardNote
		{
			get { return (CN_CDA_MEDICAL_REPORT_RESULTS)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		#endregion

		#region Связи
		/// <summary>
		/// These section setters store values without any checks; only the document-info section is
		/// enforced, and only at validation.
		/// </summary>
		public CDA_SECTION_MEDICAL_REPORT_DOCINFO CdaSectionMedicalReportDocinfo
		{
			get { return (CDA_SECTION_MEDICAL_REPORT_DOCINFO)Fields[lCdaSectionMedicalReportDocinfo].Value; }
			set { Fields[lCdaSectionMedicalReportDocinfo].Value = value; }
		}
		public CDA_SECTION_LABORATORY_RESULTS CdaSectionLaboratoryResults
		{
			get { return (CDA_SECTION_LABORATORY_RESULTS)Fields[lCdaSectionLaboratoryResults].Value; }
			set { Fields[lCdaSectionLaboratoryResults].Value = value; }
		}
		public CDA_SECTION_PSYCHO_EXAMINATION CdaSectionPsychoExamination
		{
			get { return (CDA_SECTION_PSYCHO_EXAMINATION)Fields[lCdaSectionPsychoExamination].Value; }
			set { Fields[lCdaSectionPsychoExamination].Value = value; }
		}
		public CDA_SECTION_MEDICAL_REPORT_LINKDOCS CdaSectionMedicalReportLinkdocs
		{
			get { return (CDA_SECTION_MEDICAL_REPORT_LINKDOCS)Fields[lCdaSectionMedicalReportLinkdocs].Value; }
			set { Fields[lCdaSectionMedicalReportLinkdocs].Value = value; }
		}
		#endregion
		#region Статические методы доступа
		/// <summary>
		/// With no apartment the call goes to BaseObject.GetInstance, otherwise to the apartment.
		/// isNew is passed through unchanged and the result is cast to this type.
		/// </summary>
		public static CDA_MEDICAL_REPORT_RESULTS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_MEDICAL_REPORT_RESULTS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_MEDICAL_REPORT_RESULTS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key through the same routing. Because primaryKey has no default,
		/// GetInstance() with no arguments picks the bool overload instead.
		/// </summary>
		public static CDA_MEDICAL_REPORT_RESULTS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_MEDICAL_REPORT_RESULTS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_MEDICAL_REPORT_RESULTS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Команды
		/// <summary>
		/// Adds three commands: create from the list, delete, and open form as the default object
		/// command; the bo and requestType parameters are unused.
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
		/// The document-info path is added only for a ValidationContext, which keeps it in line
		/// with the null check in InternalValidate.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				pc.Add(silCdaSectionMedicalReportDocinfo);
			}
			return pc;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errs = base.InternalValidate(context);
			// Only a null link counts as missing; a linked but empty section passes.
			if (GetAttribute(silCdaSectionMedicalReportDocinfo) == null)
				errs[this, silCdaSectionMedicalReportDocinfo] = "Секция \"Сведения о документе\" обязательна к заполнению";
			return errs;
		}

		/// <summary>
		/// Built once while the inherited cdaSectionsPaths field is null, then returned as is; the
		/// list holds the four section paths in the order written here.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				if (cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PathsList
					{
						silCdaSectionMedicalReportDocinfo,
						silCdaSectionLaboratoryResults,
						silCdaSectionPsychoExamination,
						silCdaSectionMedicalReportLinkdocs
					};
				}
				return cdaSectionsPaths;
			}
		}
		#endregion

		#region Пути вследствии короткой записи
		/// <summary>
		/// Path objects that mirror the constants and are used by validation and CdaSectionsPaths.
		/// </summary>
		public static readonly StepString siaCdaMedicalReportResultsID = new StepString("CdaMedicalReportResultsID");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString silCdaSectionMedicalReportDocinfo = new StepString("CdaSectionMedicalReportDocinfo");
		public static readonly StepString silCdaSectionLaboratoryResults = new StepString("CdaSectionLaboratoryResults");
		public static readonly StepString silCdaSectionPsychoExamination = new StepString("CdaSectionPsychoExamination");
		public static readonly StepString silCdaSectionMedicalReportLinkdocs = new StepString("CdaSectionMedicalReportLinkdocs");
		#endregion
	}
}
