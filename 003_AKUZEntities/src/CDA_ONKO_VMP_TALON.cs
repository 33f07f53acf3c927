using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Processes;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
    //Часть талона на оказание ВМП
    [Serializable]
    public class CDA_ONKO_VMP_TALON: CDA_DOCUMENT
    {
        #region Действия
        #endregion

        #region Атрибуты объекта
        /// <summary>
        /// GUID объекта
        /// </summary>
        public const string aCdaOnkoVmpTalonID = "CdaOnkoVmpTalonID";
        #endregion

        #region Поля объекта
        /// <summary>
        /// Заметки по объекту
        /// </summary>
        public const string pCardNote = "CardNote";
        /// <summary>
        /// Ссылка на дочерний объект «секция Ссылка на документ»
        /// </summary>
        public const string lCdaOnkoSectionReferenceDocs = "CdaOnkoSectionReferenceDocs";
        /// <summary>
        /// Ссылка на дочерний объект «секция талон пациента на оказание ВМП»
        /// </summary>
        public const string lCdaOnkoSectionVmpCoupon = "CdaOnkoSectionVmpCoupon";
        /// <summary>
        /// Ссылка на дочерний объект «секция «Данные о медицинских картах пациента»»
        /// </summary>
        public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";
        #endregion

        #region Свойства объекта

        /// <summary>
        /// Идентификатор доменного объекта
        /// </summary>
        public const string ObjectDescription = "Талон на оказание ВМП";

        /// <summary>
        /// Идентификатор сущности инфраструктуры
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_VMP_TALON";
        #endregion

        #region Конструкторы класса
        /// <summary>
        /// Талон на оказание ВМП
        /// </summary>
        public CDA_ONKO_VMP_TALON() : base("AKUZ.CDA_ONKO_VMP_TALON") { }

        /// <summary>
        /// Талон на оказание ВМП
        /// </summary>
        protected CDA_ONKO_VMP_TALON(string DataName) : base(DataName) { }

        /// <summary>
        /// Талон на оказание ВМП
        /// </summary>
        protected CDA_ONKO_VMP_TALON(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Талон на оказание ВМП
        /// </summary>
        protected CDA_ONKO_VMP_TALON(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region GetObject
        /// <summary>
        /// Создает экземпляр объекта типа CDA_ONKO_VMP_TALON c заданными параметрами

        /// </summary>
        /// <param name="od">Описание создаваемого объекта</param>

        /// <param name="apartment">Помещение, которому принадлежит объект</param>

        /// <param name="pkValue">Значения ключа</param>

        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this concrete type so the casts in GetInstance succeed for objects the
            // framework creates from a description and key.
            return new CDA_ONKO_VMP_TALON(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает новый экземпляр объекта типа CDA_ONKO_VMP_TALON
        /// </summary>

        protected override BaseObject KernelGetObject()
        {
            return new CDA_ONKO_VMP_TALON(base.DataName);
        }
        #endregion
	
        #region Обертки 

        /// <summary>
        /// GUID объекта
        /// </summary>
        public GuidField CdaOnkoVmpTalonID
        {
            get
            {
                return ((GuidField)(Fields[aCdaOnkoVmpTalonID]));
            }
		
        }
	
        /// <summary>
        /// Заметки по объекту
        /// </summary>
        public AKUZ.Entities.CN_CDA_ONKO_VMP_TALON CardNote
        {
            get
            {
                // Null when no note is attached. The cast throws if the stored object is not a
                // CN_CDA_ONKO_VMP_TALON.
                return ((AKUZ.Entities.CN_CDA_ONKO_VMP_TALON)(Fields[pCardNote].Value));
            }
            set
            {
                Fields[pCardNote].Value = value;
            }
        }
	
        /// <summary>
        /// Ссылка на дочерний объект «секция Ссылка на документ»
        /// </summary>
        public AKUZ.Entities.CDA_ONKO_SECTION_REFERENCE_DOCS CdaOnkoSectionReferenceDocs
        {
            get
            {
                // This section appears in CdaSectionsPaths but is neither required nor checked in
                // InternalValidate, so it may stay empty.
                return ((AKUZ.Entities.CDA_ONKO_SECTION_REFERENCE_DOCS)(Fields[lCdaOnkoSectionReferenceDocs].Value));
            }
            set
            {
                Fields[lCdaOnkoSectionReferenceDocs].Value = value;
            }
        }
	
        /// <summary>
        /// Ссылка на дочерний объект «секция талон пациента на оказание ВМП»
        /// </summary>
        public AKUZ.Entities.CDA_ONKO_SECTION_VMP_COUPON CdaOnkoSectionVmpCoupon
        {
            get
            {
                return ((AKUZ.Entities.CDA_ONKO_SECTION_VMP_COUPON)(Fields[lCdaOnkoSectionVmpCoupon].Value));
            }
            set
            {
                Fields[lCdaOnkoSectionVmpCoupon].Value = value;
            }
        }
	
        /// <summary>
        /// Ссылка на дочерний объект «секция «Данные о медицинских картах пациента»»
        /// </summary>
        public AKUZ.Entities.VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
        {
            get
            {
                return ((AKUZ.Entities.VIMIS_SECTION_MEDICAL_CARD)(Fields[lVimisSectionMedicalCard].Value));
            }
            set
            {
                Fields[lVimisSectionMedicalCard].Value = value;
            }
        }
	
        #endregion

        #region Статические методы
        /// <summary>
        /// Возвращает экземпляр класса с помощью ключа раздела памяти
        /// </summary>
        /// <param name="isNew">Признак создания новой сущности</param>
        /// <param name="apartment">Помещение БД</param>
        public static new AKUZ.Entities.CDA_ONKO_VMP_TALON GetInstance(bool isNew=true, PriteTra.Common.Apartment apartment = null)
        {
            // Uses the same lookup rules as the operation entity: with no apartment the type's
            // static lookup is used, and isNew defaults to true.
            if (apartment == null) return (AKUZ.Entities.CDA_ONKO_VMP_TALON)GetInstance(_Entity, isNew);
            return (CDA_ONKO_VMP_TALON)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр класса с помощью значения ключа и раздела памяти
        /// </summary>
        public static new AKUZ.Entities.CDA_ONKO_VMP_TALON GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null) return (AKUZ.Entities.CDA_ONKO_VMP_TALON)GetInstance(_Entity, primaryKey);
            return (CDA_ONKO_VMP_TALON)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Методы объекта

        #region Методы доменного объекта
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Every command is added to all groups the collection holds. Create starts a
            // list-creation process for this DataName in the caller's context, and the icons are
            // named resources of VCLib.Client.
            collection.AddToAll(
              ProcessCommand.CreateForEntity(BaseObject.NewObjectCommandName,
                        PriteTra.Processes.UI.ListCreateProcess.Create(DataName,
                          true,
                          context)),
                          "VCLib.Client",
                          "VCLib.Client.DbControls.Icons.Add.ico");
            collection.AddToAll(
              ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName,
                          "COMMAND_DELETE",
                          ProcessCommandPurpose.Delete),
                          "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
            // Opening the form is registered as the object's default command with the Edit
            // purpose, while delete above carries the Ok purpose.
            collection.AddToAll(
                ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName,
                          OpenFormProcess.Create(this, true, context),
                                      ProcessCommandPurpose.Open),
                          "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }

        #endregion

        #region Методы объекта
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection kernel = base.GetRequiredAttributes(context);

            // Only the coupon and medical card sections become required, and only under a
            // validation context. The reference-documents section stays optional.
            if (context is PriteTra.ValidationContext)
            {
                kernel.Add(silCdaOnkoSectionVmpCoupon);
                kernel.Add(silVimisSectionMedicalCard);
            }

            return kernel;
        }
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            ValidateErrorsCollection kernel = base.InternalValidate(context);
            // A section counts as missing only when its link is null; a linked section passes this
            // check whatever it contains. Each error is keyed by this object and the section path.
            if (GetAttribute(silCdaOnkoSectionVmpCoupon) == null)
                kernel[this, silCdaOnkoSectionVmpCoupon] = "Секция \"Данные по этапам талона на оказание ВМП\" обязательна к заполнению";

            if (GetAttribute(silVimisSectionMedicalCard) == null)
                kernel[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";

            return kernel;
        }

        /// <summary>
        /// Пути к секциям документа
        /// </summary>
        public override PriteTra.Expression.PathsList CdaSectionsPaths
        {
            get
            {
                // The list is built on first read, and later reads return the cached list.
                // Sections are listed in this order: reference documents, coupon, medical card.
                if (cdaSectionsPaths == null)
                {
                    PathsList paths = new PathsList();
                    paths.Add(silCdaOnkoSectionReferenceDocs);
                    paths.Add(silCdaOnkoSectionVmpCoupon);
                    paths.Add(silVimisSectionMedicalCard);
                    cdaSectionsPaths = paths;
                }
                return cdaSectionsPaths;
            }
        }
        #endregion

        #endregion
    
        #region Поля
        /// <summary>
        /// Поле навигации к атрибуту "CdaOnkoVmpTalonID"

        /// </summary>
        public readonly static StepString siaCdaOnkoVmpTalonID = new StepString("CdaOnkoVmpTalonID");
        /// <summary>
        /// Поле навигации к полю "CardNote"

        /// </summary>
        public readonly static StepString sipCardNote = new StepString("CardNote");
        /// <summary>
        /// Поле навигации к полю "CdaOnkoSectionReferenceDocs"

        /// </summary>
        public readonly static StepString silCdaOnkoSectionReferenceDocs = new StepString("CdaOnkoSectionReferenceDocs");
        /// <summary>
        /// Поле навигации к полю "CdaOnkoSectionVmpCoupon"

        /// </summary>
        public readonly static StepString silCdaOnkoSectionVmpCoupon = new StepString("CdaOnkoSectionVmpCoupon");
        /// <summary>
        /// Поле навигации к полю "VimisSectionMedicalCard"

        /// </summary>
        public readonly static StepString silVimisSectionMedicalCard = new StepString("VimisSectionMedicalCard");
        #endregion
    }
}
