/*
 * Defines the driver medical certificate document, a serializable CDA_DOCUMENT whose data is a
 * user card note and six section objects. Each is stored in the base Fields collection under a
 * string key. Static StepString paths wrap the same keys, so validation and the section list refer
 * to those attributes as expressions. The GetInstance factories create or load instances through a
 * given apartment or through the static BaseObject default. Validation requires four of the six
 * sections: document info, exam info, category info and result info. The instruction and lab
 * sections are optional, yet they still appear in CdaSectionsPaths.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
	/// <summary>
	/// The attribute works together with the protected (SerializationInfo, StreamingContext)
	/// constructor, which hands rebuilding of a serialized instance to the base class.
	/// </summary>
	[Serializable()]
	public class CDA_DRIVER_LICENSE_MED_CERTIFICATE : CDA_DOCUMENT
	{
		//Данные объекта
	
		public const string aCdaDriverLicenseMedCertificateID = "CdaDriverLicenseMedCertificateID";
		/// <summary>
		/// The key indexes this.Fields in the CardNote property and also builds sipCardNote, so
		/// both ways reach the same field.
		/// </summary>
		public const string pCardNote = "CardNote";
		/// <summary>
		/// This and the next five keys name the section fields. Each is used three ways: by its
		/// property, by its si-prefixed path and, through that path, by validation and
		/// CdaSectionsPaths.
		/// </summary>
		public const string lCdaSectionDriverLicenseExaminfo = "CdaSectionDriverLicenseExaminfo";
		public const string lCdaSectionDriverLicenseCatinfo = "CdaSectionDriverLicenseCatinfo";
		public const string lCdaSectionDriverLicenseResinstr = "CdaSectionDriverLicenseResinstr";
		public const string lCdaSectionDriverLicenseReslab = "CdaSectionDriverLicenseReslab";
		public const string lCdaSectionDriverLicenseResinfo = "CdaSectionDriverLicenseResinfo";
		public const string lCdaSectionDriverLicenseDocinfo = "CdaSectionDriverLicenseDocinfo";
		/// <summary>
		/// Human-readable description of the entity, kept as a constant.
		/// </summary>
		public const string ObjectDescription = "Медицинское заключение о наличии (об отсутствии) у водителей ТС (кандидатов в водители ТС) медицинских противопоказаний, медицинских показаний или медицинских ограничений к управлению ТС";
		/// <summary>
		/// Entity name passed to the base constructor and to every GetInstance lookup. Changing it
		/// changes which entity all four factory paths resolve.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DRIVER_LICENSE_MED_CERTIFICATE";
		
		
		/// <summary>
		/// Path wrappers are built once per type from the key constants. Their text must stay equal
		/// to the keys, so that path lookups and Fields indexing hit the same attribute.
		/// </summary>
		public static readonly StepString siaCdaDriverLicenseMedCertificateID = new StepString(aCdaDriverLicenseMedCertificateID);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString silCdaSectionDriverLicenseExaminfo = new StepString(lCdaSectionDriverLicenseExaminfo);
		public static readonly StepString silCdaSectionDriverLicenseCatinfo = new StepString(lCdaSectionDriverLicenseCatinfo);
		public static readonly StepString silCdaSectionDriverLicenseResinstr = new StepString(lCdaSectionDriverLicenseResinstr);
		public static readonly StepString silCdaSectionDriverLicenseReslab = new StepString(lCdaSectionDriverLicenseReslab);
		public static readonly StepString silCdaSectionDriverLicenseResinfo = new StepString(lCdaSectionDriverLicenseResinfo);
		public static readonly StepString silCdaSectionDriverLicenseDocinfo = new StepString(lCdaSectionDriverLicenseDocinfo);
	
		
		/// <summary>
		/// The public constructor binds a fresh object to the _Entity name.
		/// </summary>
		public CDA_DRIVER_LICENSE_MED_CERTIFICATE(): base(_Entity)
		{
		}
		
		/// <summary>
		/// Used by the parameterless KernelGetObject to make a new object under the current
		/// DataName.
		/// </summary>
		protected CDA_DRIVER_LICENSE_MED_CERTIFICATE(string DataName): base (DataName)
		{
		}
		
		/// <summary>
		/// Used by the three-argument KernelGetObject to build an instance for a given description,
		/// apartment and primary key.
		/// </summary>
		protected CDA_DRIVER_LICENSE_MED_CERTIFICATE(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base (od, apartment, pkValue)
		{
			
		}
		
		/// <summary>
		/// Deserialization constructor. Without it, the Serializable attribute could not rebuild
		/// this type.
		/// </summary>
		protected CDA_DRIVER_LICENSE_MED_CERTIFICATE(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		/// <summary>
		/// Returns this class rather than the base type, so objects built through the kernel keep
		/// the derived properties and overrides.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DRIVER_LICENSE_MED_CERTIFICATE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Reuses DataName, not _Entity, so an instance created under a different data name yields
		/// copies under that same name.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_DRIVER_LICENSE_MED_CERTIFICATE(DataName);
		}
		
		//Построенные поля
		
		// Уникальный идентификатор
		public PriteTra.Common.Fields.GuidField CdaDriverLicenseMedCertificateID
		{
			// Returns the GuidField object itself, not its value, and offers no setter. Callers
			// read or change the id through the field.
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaDriverLicenseMedCertificateID]; }
		}
		
		// Карточка пользователя
		public CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE CardNote
		{
			// The cast passes a null value through as null. It throws InvalidCastException if the
			// stored value is some other type.
			get { return (CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE)this.Fields[pCardNote].Value; }
			set { this.Fields[pCardNote].Value = value; }
		}
		
		// О секции результатов осмотра узкими специалистами
		public CDA_SECTION_DRIVER_LICENSE_EXAMINFO CdaSectionDriverLicenseExaminfo
		{
			// Each section property follows the same pattern: it casts the stored field value on
			// read and assigns straight into the field on write.
			get { return (CDA_SECTION_DRIVER_LICENSE_EXAMINFO)this.Fields[lCdaSectionDriverLicenseExaminfo].Value; }
			set { this.Fields[lCdaSectionDriverLicenseExaminfo].Value = value; }
		}
		
		// О категориях и подкатегориях ТС
		public CDA_SECTION_DRIVER_LICENSE_CATINFO CdaSectionDriverLicenseCatinfo
		{
			get { return (CDA_SECTION_DRIVER_LICENSE_CATINFO)this.Fields[lCdaSectionDriverLicenseCatinfo].Value; }
			set { this.Fields[lCdaSectionDriverLicenseCatinfo].Value = value; }
		}
		
		// О секции рекомендаций по дополнительному обследованию
		public CDA_SECTION_DRIVER_LICENSE_RESINSTR CdaSectionDriverLicenseResinstr
		{
			get { return (CDA_SECTION_DRIVER_LICENSE_RESINSTR)this.Fields[lCdaSectionDriverLicenseResinstr].Value; }
			set { this.Fields[lCdaSectionDriverLicenseResinstr].Value = value; }
		}
		
		// О секции результатов обследования врачами-специалистами-лаборантами
		public CDA_SECTION_DRIVER_LICENSE_RESLAB CdaSectionDriverLicenseReslab
		{
			get { return (CDA_SECTION_DRIVER_LICENSE_RESLAB)this.Fields[lCdaSectionDriverLicenseReslab].Value; }
			set { this.Fields[lCdaSectionDriverLicenseReslab].Value = value; }
		}
		
		// Результат выдачи заключения
		public CDA_SECTION_DRIVER_LICENSE_RESINFO CdaSectionDriverLicenseResinfo
		{
			get { return (CDA_SECTION_DRIVER_LICENSE_RESINFO)this.Fields[lCdaSectionDriverLicenseResinfo].Value; }
			set { this.Fields[lCdaSectionDriverLicenseResinfo].Value = value; }
		}
		
		// О документе
		public CDA_SECTION_DRIVER_LICENSE_DOCINFO CdaSectionDriverLicenseDocinfo
		{
			get { return (CDA_SECTION_DRIVER_LICENSE_DOCINFO)this.Fields[lCdaSectionDriverLicenseDocinfo].Value; }
			set { this.Fields[lCdaSectionDriverLicenseDocinfo].Value = value; }
		}
		
		///<summary> Создать новый или получить существующий объект типа CDA_DRIVER_LICENSE_MED_CERTIFICATE в указанном апартаменте</summary>	
		///<param name="isNew">Создать новый объект</param>
        ///<param name="apartment">Апартамент</param>
		public static new CDA_DRIVER_LICENSE_MED_CERTIFICATE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject factory. Otherwise the given
			// apartment creates the object, or fetches an existing one when isNew is false.
			if (apartment == null)
				return (CDA_DRIVER_LICENSE_MED_CERTIFICATE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_DRIVER_LICENSE_MED_CERTIFICATE)apartment.GetInstance(_Entity, isNew);
		}
		///<summary> Создать новый или получить существующий объект типа CDA_DRIVER_LICENSE_MED_CERTIFICATE в указанном апартаменте</summary>	
		///<param name="primaryKey">Значение первичного ключа</param>
		///<param name="apartment">Апартамент</param>
		public static new CDA_DRIVER_LICENSE_MED_CERTIFICATE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same routing as the overload above, but the object is located by primary key. The
			// cast throws if _Entity resolves to another type.
			if (apartment == null)
				return (CDA_DRIVER_LICENSE_MED_CERTIFICATE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_DRIVER_LICENSE_MED_CERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
		}

        /// <summary>
        /// Registers three commands through AddToAll: create new, delete and open form. Each gets
        /// an icon resource from the VCLib.Client assembly.
        /// </summary>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            // The create command is bound to the entity rather than to an object, and starts a
            // list-create process for this DataName and context.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForEntity(PriteTra.Common.BaseObject.NewObjectCommandName, ListCreateProcess.Create(DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
            // The delete command is bound to an object and uses the COMMAND_DELETE process name.
            // It passes an extra true flag, unlike the other two.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObject(PriteTra.Common.BaseObject.DeleteObjectCommandName, "COMMAND_DELETE"), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
            // Registered as the object's default command, with the Open purpose, running an
            // open-form process for this object.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(PriteTra.Common.BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context), PriteTra.Common.ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }

        /// <summary>
        /// Adds the required sections only when the context is a ValidationContext. For any other
        /// context, the base result comes back unchanged.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                // These four paths match the four null checks in InternalValidate. The two lists
                // have to be changed together, or the UI's required marks and the actual
                // validation drift apart.
                result.Add(silCdaSectionDriverLicenseDocinfo);
                result.Add(silCdaSectionDriverLicenseExaminfo);
                result.Add(silCdaSectionDriverLicenseCatinfo);
                result.Add(silCdaSectionDriverLicenseResinfo);
            }

            return result;
        }

        /// <summary>
        /// Starts from the base errors and adds one message per missing required section, keyed by
        /// this object and the section path. Every check runs, so all gaps are reported together.
        /// Example: with only Catinfo set, three errors are added (Docinfo, Examinfo, Resinfo).
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

            // GetAttribute reads through the path. A null result means the section was never
            // assigned.
            if (GetAttribute(silCdaSectionDriverLicenseDocinfo) == null)
            {
                result[this, silCdaSectionDriverLicenseDocinfo] = "Секция \"Сведения о документе\" обязательна к заполнению";
            }

            if (GetAttribute(silCdaSectionDriverLicenseExaminfo) == null)
            {
                result[this, silCdaSectionDriverLicenseExaminfo] = "Секция \"Результаты осмотров и обследований врачами-специалистами\" обязательна к заполнению";
            }

            if (GetAttribute(silCdaSectionDriverLicenseCatinfo) == null)
            {
                result[this, silCdaSectionDriverLicenseCatinfo] = "Секция \"Доступные категории и подкатегории ТС\" обязательна к заполнению";
            }

            if (GetAttribute(silCdaSectionDriverLicenseResinfo) == null)
            {
                result[this, silCdaSectionDriverLicenseResinfo] = "Секция \"Заключение\" обязательна к заполнению";
            }

            // Returns the combined collection. An object with all four sections set returns only
            // what the base validation found.
            return result;
        }

        /// <summary>
        /// Lists all six section paths, including the optional Resinstr and Reslab, in one fixed
        /// order. Code that walks a document's sections depends on that order.
        /// </summary>
        public override PriteTra.Expression.PathsList CdaSectionsPaths
        {
            get
            {
                // The list is built on first read into cdaSectionsPaths and reused on every later
                // read.
                if (cdaSectionsPaths == null)
                    cdaSectionsPaths = new PriteTra.Expression.PathsList
                    {
                        silCdaSectionDriverLicenseExaminfo,
                        silCdaSectionDriverLicenseCatinfo,
                        silCdaSectionDriverLicenseResinstr,
                        silCdaSectionDriverLicenseReslab,
                        silCdaSectionDriverLicenseResinfo,
                        silCdaSectionDriverLicenseDocinfo
                    };

                // Later calls return this same list instance, so changes made to it by a caller
                // persist for this object.
                return cdaSectionsPaths;
            }
        }
	}
}
