using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;


namespace AKUZ.Entities
{

    /// <summary>
    /// Подписанный файл реестров счетов
    /// Ссылка на подписанный файл реестров счетов.
    /// </summary>
    [Serializable()]
    public class HSCHET_SIGNED_FILE : AKUZDataObject
    {

        /// <summary>
        /// Наименование атрибута "Идентификатор подписанного файла реестров" (HschetSignedFileID).
        /// </summary>
        public const string aHschetSignedFileID = "HschetSignedFileID";

        /// <summary>
        /// Наименование атрибута "Дата подписания" (SignDate).
        /// </summary>
        public const string aSignDate = "SignDate";

        /// <summary>
        /// Наименование атрибута "Имя подписанного файла реестра" (FileName).
        /// </summary>
        public const string aFileName = "FileName";

        /// <summary>
        /// Наименование атрибута "Содержимое файла" (Content).
        /// </summary>
        public const string aContent = "Content";

        /// <summary>
        /// Наименование ссылки "Счет" (Schet).
        /// </summary>
        public const string pSchet = "Schet";

        /// <summary>
        /// Навание класса категории.
        /// </summary>
        public const string ObjectDescription = "Подписанный файл реестров счетов";

        /// <summary>
        /// Must equal the name passed to base in the public constructor, because GetInstance
        /// resolves by this constant and casts the result to HSCHET_SIGNED_FILE.
        /// </summary>
        public const string _Entity = "AKUZ.HSCHET_SIGNED_FILE";

        /// <summary>
        /// Binds the object to its description by entity name; keep it in step with _Entity.
        /// </summary>
        public HSCHET_SIGNED_FILE() : base("AKUZ.HSCHET_SIGNED_FILE") { }

        protected HSCHET_SIGNED_FILE(string DataName) : base(DataName) { }

        /// <summary>
        /// Builds an instance for an existing record, identified by pkValue within the given
        /// apartment.
        /// </summary>
        protected HSCHET_SIGNED_FILE(

             PriteTra.Description.IObjectDescription od,
             PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }


        /// <summary>
        /// Deserialization path for a [Serializable] type; it passes the stored state straight to
        /// the base.
        /// </summary>
        protected HSCHET_SIGNED_FILE(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }


        /// <summary>
        /// Factory override, so objects built from this description are HSCHET_SIGNED_FILE.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od,
            PriteTra.Common.Apartment apartment, object pkValue)
        { return new HSCHET_SIGNED_FILE(od, apartment, pkValue); }


        /// <summary>
        /// Reuses the current DataName rather than the fixed entity name.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        { return new HSCHET_SIGNED_FILE(DataName); }


        /// <summary>
        /// Идентификатор подписанного файла реестров.
        /// </summary>
        public GuidField HschetSignedFileID { get { return (GuidField)this.Fields[aHschetSignedFileID]; } }

        /// <summary>
        /// Дата подписания.
        /// </summary>
        public DateTimeField SignDate { get { return (DateTimeField)this.Fields[aSignDate]; } }

        /// <summary>
        /// Имя подписанного файла реестра.
        /// </summary>
        public StringField FileName { get { return (StringField)this.Fields[aFileName]; } }

        /// <summary>
        /// Содержимое файла.
        /// </summary>
        public ImageField Content { get { return (ImageField)this.Fields[aContent]; } }

        /// <summary>
        /// Счет
        /// </summary>
        public HSCHET Schet { get { return (HSCHET)this.Fields[pSchet].Value; } set { this.Fields[pSchet].Value = value; } }

        /// <summary>
        /// Статический метод получения экземпляра HSCHET_SIGNED_FILE.
        /// </summary>
        public static new HSCHET_SIGNED_FILE GetInstance(bool isNew = true,
            PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment the global BaseObject factory is used; otherwise the object
            // belongs to the given apartment. isNew defaults to true.
            return apartment == null ? (HSCHET_SIGNED_FILE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) :
                (HSCHET_SIGNED_FILE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Статический метод получения экземпляра HSCHET_SIGNED_FILE.
        /// </summary>
        public static new HSCHET_SIGNED_FILE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Loads by primary key, using the same apartment rule as the overload above.
            return apartment == null ? (HSCHET_SIGNED_FILE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) :
                (HSCHET_SIGNED_FILE)apartment.GetInstance(_Entity, primaryKey);
        }



        /// <summary>
        /// Переопределить набор команд контроллера объекта.
        /// </summary>
        /// <param name="collection">коллекция объектов-команд.</param>
        /// <param name="bo">объект, определяющий данную коллекцию команд.</param>
        /// <param name="context">контекст выполнения команды (см. <see cref="VCLib.Constants"/>)</param>
        /// <param name="requestType">тип вызываемого меню.</param>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection,
            PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            // The open-form command is added whatever bo or requestType is passed.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(
                PriteTra.Common.BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context),
                PriteTra.Common.ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }

        /// <summary>
        /// Expression paths that repeat the names as literals; they must match the attribute and
        /// reference constants above.
        /// </summary>
        public static readonly StepString siaHschetSignedFileID = new StepString("HschetSignedFileID");
        public static readonly StepString siaSignDate = new StepString("SignDate");
        public static readonly StepString siaFileName = new StepString("FileName");
        public static readonly StepString siaContent = new StepString("Content");
        public static readonly StepString sipSchet = new StepString("Schet");
    }
}
