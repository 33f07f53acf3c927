using System;
using System.Runtime.Serialization;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;

using System.IO;

using PriteTra.Processes;
using VCLib.Common;
using VCLib.Expressions;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
    /// <summary>
    /// Медицинское заключение о принадлежности несовершеннолетнего к медицинской группе для занятий физической культурой
    /// </summary>
    [Serializable]
    public class CDA_MINOR_PHYSICAL_EDUCATION: CDA_DOCUMENT
    {
        #region Initialization

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MINOR_PHYSICAL_EDUCATION"/>.
        /// </summary>
        public CDA_MINOR_PHYSICAL_EDUCATION(): base(_Entity) { }

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MINOR_PHYSICAL_EDUCATION"/>.
        /// </summary>
        /// <param name="DataName">Имя данных, описывающих бизнесс-объекта.</param>
        protected CDA_MINOR_PHYSICAL_EDUCATION(string DataName): base(DataName) { }

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MINOR_PHYSICAL_EDUCATION"/>.
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
	    protected CDA_MINOR_PHYSICAL_EDUCATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
	    
		/// <summary>
		/// Создает экземпляр бизнесс-объекта <see cref="CDA_MINOR_PHYSICAL_EDUCATION"/>.
		/// </summary>
		protected CDA_MINOR_PHYSICAL_EDUCATION(SerializationInfo info, StreamingContext context): base(info, context) { }
		
		/// <summary>
		/// Возвращает экземпляр бизнесс-объекта <see cref="CDA_MINOR_PHYSICAL_EDUCATION"/>.
		/// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Keeps objects built from a description typed as the certificate, so the validation,
            // commands and section paths defined below apply to them.
            return new CDA_MINOR_PHYSICAL_EDUCATION(od, apartment, pkValue);
        }

		/// <summary>
		/// Возвращает экземпляр бизнесс-объекта <see cref="CDA_MINOR_PHYSICAL_EDUCATION"/>.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The copy is this certificate class and carries the current instance's data name.
			return new CDA_MINOR_PHYSICAL_EDUCATION(this.DataName);
		}
		
        #endregion
        #region Properties

        /// <summary>
		/// Работа с атрибутом CdaMinorPhysicalEducationID.
		/// </summary>
        public PriteTra.Common.Fields.GuidField CdaMinorPhysicalEducationID
		{
			get { return (GuidField)Fields[aCdaMinorPhysicalEducationID]; }
		}

        #endregion
        #region Path Properties

        /// <summary>
		/// Работа с лексемой CardNote.
		/// </summary>
		public CN_CDA_MINOR_PHYSICAL_EDUCATION CardNote
		{
			// The typed CN_CDA_MINOR_PHYSICAL_EDUCATION gives the access to CdaPaymentSourceInfo
			// that InternalValidate checks.
			get { return (CN_CDA_MINOR_PHYSICAL_EDUCATION)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}

        /// <summary>
		/// Работа с лексемой CdaSectionDocinfoPhysicalEducation.
		/// </summary>
		public CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION CdaSectionDocinfoPhysicalEducation
		{
			// This section is declared required in GetRequiredAttributes, checked in
			// InternalValidate, and listed first in CdaSectionsPaths.
			get { return (CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION)Fields[lCdaSectionDocinfoPhysicalEducation].Value; }
			set { Fields[lCdaSectionDocinfoPhysicalEducation].Value = value; }
		}

        /// <summary>
		/// Работа с лексемой CdaSectionLinkdocs.
		/// </summary>
		public CDA_SECTION_LINKDOCS CdaSectionLinkdocs
		{
			// Listed in CdaSectionsPaths but neither required nor checked by validation.
			get { return (CDA_SECTION_LINKDOCS)Fields[lCdaSectionLinkdocs].Value; }
			set { Fields[lCdaSectionLinkdocs].Value = value; }
		}

        #endregion

        #region Const

        /// <summary>
        /// Атрибут CdaMinorPhysicalEducationID.
        /// </summary>
        public const string aCdaMinorPhysicalEducationID = "CdaMinorPhysicalEducationID";

        /// <summary>
        /// Атрибут CardNote.
        /// </summary>
        public const string pCardNote = "CardNote";

        /// <summary>
        /// Атрибут CdaSectionDocinfoPhysicalEducation.
        /// </summary>
        public const string lCdaSectionDocinfoPhysicalEducation = "CdaSectionDocinfoPhysicalEducation";

        /// <summary>
        /// Атрибут CdaSectionLinkdocs.
        /// </summary>
        public const string lCdaSectionLinkdocs = "CdaSectionLinkdocs";

        #endregion

        #region Variables

        /// <summary>
        /// Описание <see cref="CDA_MINOR_PHYSICAL_EDUCATION"/>.
        /// </summary>
        public const string ObjectDescription = "Медицинское заключение о принадлежности несовершеннолетнего к медицинской группе для занятий физической культурой";

        /// <summary>
        /// Имя <see cref="CDA_MINOR_PHYSICAL_EDUCATION"/>.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MINOR_PHYSICAL_EDUCATION";

        #endregion

        #region Shortcuts

        /// <summary>
		/// Ярлык атрибута CdaMinorPhysicalEducationID.
		/// </summary>
		public static readonly StepString siaCdaMinorPhysicalEducationID = new StepString("CdaMinorPhysicalEducationID");

        /// <summary>
		/// Ярлык лексемы CardNote.
		/// </summary>
		public static readonly StepString sipCardNote = new StepString("CardNote");

        /// <summary>
		/// Ярлык лексемы CdaSectionDocinfoPhysicalEducation.
		/// </summary>
		public static readonly StepString silCdaSectionDocinfoPhysicalEducation = new StepString("CdaSectionDocinfoPhysicalEducation");

        /// <summary>
		/// Ярлык лексемы CdaSectionLinkdocs.
		/// </summary>
		public static readonly StepString silCdaSectionLinkdocs = new StepString("CdaSectionLinkdocs");

        #endregion

        /// <summary>
        /// Черейство для получения бизнес-объекта CDA_MINOR_PHYSICAL_EDUCATION из пула по первичному ключу
        /// </summary>
        /// <param name="isNew"></param>
        /// <param name="apartment">название пула среди отображаемых в форме времени исполнения</param>
        /// <returns></returns>
        public static CDA_MINOR_PHYSICAL_EDUCATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = default(PriteTra.Common.Apartment))
        {
            // A null apartment uses the static BaseObject factory; otherwise the certificate is
            // taken from the given apartment.
            if (apartment == null) return (CDA_MINOR_PHYSICAL_EDUCATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_MINOR_PHYSICAL_EDUCATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Черейство для получения бизнес-объекта CDA_MINOR_PHYSICAL_EDUCATION из пула по первичному ключу
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">название пула среди отображаемых в форме времени исполнения</param>
        /// <returns></returns>
        public static CDA_MINOR_PHYSICAL_EDUCATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = default(PriteTra.Common.Apartment))
        {
            // A bool key binds to the isNew overload unless it is cast to object.
            if (apartment == null) return (CDA_MINOR_PHYSICAL_EDUCATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_MINOR_PHYSICAL_EDUCATION)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Возвращает обязательные к заполнению атрибуты.
        /// </summary>
        /// <param name="context">контекст запроса</param>
        /// <returns></returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Starts from the CDA_DOCUMENT list, so the base document's requirements are kept and
            // only extended here.
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
            // Other request contexts get only the base list. The two paths below are marked
            // required only while validating.
            if (context is PriteTra.ValidationContext)
            {
                // Must stay paired with the first null check in InternalValidate, or the required
                // marker and the error message disagree.
                result.Add((PriteTra.Expression.Step)silCdaSectionDocinfoPhysicalEducation);
                // Two-step path from this object through CardNote to CARD_NOTE's
                // CdaPaymentSourceInfo. It matches the second check in InternalValidate.
                result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sipCardNote, CARD_NOTE.silCdaPaymentSourceInfo }));
            }
            return result;
        }

        /// <summary>
        /// Проверка заполнения бизнес-объекта.
        /// </summary>
        /// <param name="context">контекст проверки</param>
        /// <returns></returns>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors come first. The checks below add to the same collection rather than
            // replacing it.
            PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
            // Read through the attribute path rather than the typed property, so an unset section
            // is seen as null without a cast.
            if (GetAttribute((PriteTra.Expression.Step)silCdaSectionDocinfoPhysicalEducation) == null)
            {
                // Keyed on this object and the section step, so the message attaches to the
                // certificate's section field.
                errors[this, (PriteTra.Expression.Step)silCdaSectionDocinfoPhysicalEducation] = "Секция \"Сведения о документе\" обязательна к заполнению";
            }
            // The requirement is on the card note object, not on this document.
            if (CardNote.CdaPaymentSourceInfo == null)
            {
                // Keyed on CardNote and CARD_NOTE's step, so the message is shown against the card
                // note's field rather than this certificate.
                errors[CardNote, (PriteTra.Expression.Step)CARD_NOTE.silCdaPaymentSourceInfo] = "Необходимо заполнить сведения об источнике оплаты в разделе \"Дополнительная информация\"";
            }
            // The two checks are independent; a certificate missing both gets two messages.
            return errors;
        }

        /// <summary>
        /// Определяет команды бизнес-объекта.
        /// </summary>
        /// <param name="collection">коллекция команд</param>
        /// <param name="bo">бизнес-объект</param>
        /// <param name="context">контекст</param>
        /// <param name="requestType">тип запроса</param>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            // Create belongs to the entity as a whole and opens a list-create process for this
            // DataName. The icon is given as a resource path in the RaldaVia.Client assembly.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForEntity(PriteTra.Common.BaseObject.NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(this.DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
            // Delete is tied to a single object with the Delete purpose. Unlike the other two
            // commands, it passes an extra true argument to AddToAll.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObject(PriteTra.Common.BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", PriteTra.Common.ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
            // Open is registered through CreateForObjectDefault with the Open purpose and an
            // OpenFormProcess built from this instance.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(PriteTra.Common.BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, true, context), PriteTra.Common.ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }

        /// <summary>
        /// Пути к секциям документа.
        /// </summary>
        public override PriteTra.Expression.PathsList CdaSectionsPaths
        {
            get
            {
                // Built on first read and cached in cdaSectionsPaths; later reads return the same
                // list.
                if (cdaSectionsPaths == null)
                {
                    // Filled in a local and assigned only when complete, so the field never holds
                    // a partly built list.
                    PriteTra.Expression.PathsList paths = new PriteTra.Expression.PathsList();
                    // Order matters to anything walking the sections: document info comes first,
                    // then linked documents.
                    paths.Add((PriteTra.Expression.Step)silCdaSectionDocinfoPhysicalEducation);
                    paths.Add((PriteTra.Expression.Step)silCdaSectionLinkdocs);
                    cdaSectionsPaths = paths;
                }
                return cdaSectionsPaths;
            }
        }
           
    }
}
