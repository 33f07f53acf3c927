/*
 * Defines a stored data object for the info section of a coupon/spacard document. Typed properties
 * read entries of the inherited Fields collection by the string keys declared as constants, and
 * static StepString paths with the same strings name those entries for validation. Instances come
 * from the static GetInstance overloads, which go through BaseObject or a given Apartment, while
 * the KernelGetObject overrides let the base build this exact type. A new object gets
 * InfectionContact set to false, and validation requires CardNumber: it is listed as a required
 * path and reported when it holds no value.
 */
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о документе «Направление на прием в стационар по Территориальной программе государственных гарантий» раздела A «Документ» CDA-документа
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DOCINFO_COUPON_SPACARD : AKUZ.Entities.AKUZDataObject
    {
        #region Предопределённые константы
        /// <summary>
        /// Дата начала сроков проведения лечения
        /// </summary>
        public const string aTreatmentStartDate = "TreatmentStartDate";
        /// <summary>
        /// Дата окончания сроков проведения лечения
        /// </summary>
        public const string aTreatmentEndDate = "TreatmentEndDate";
        /// <summary>
        /// Контактировал с инфекционным больным
        /// </summary>
        public const string aInfectionContact = "InfectionContact";
        /// <summary>
        /// Номер документа
        /// </summary>
        public const string aCardNumber = "CardNumber";
        /// <summary>
        /// Идентификатор секции DOCINFO_COUPON_SPACARD
        /// </summary>
        public const string aCdaSectionDocinfoCouponSpacardID = "CdaSectionDocinfoCouponSpacardID";
        /// <summary>
        /// Key of the reference to a CARD_NOTE object; the CardNote property reads and writes the
        /// Value of the field under this key, and sipCardNote carries the same string as a path.
        /// </summary>
        public const string pCardNote = "CardNote";
        /// <summary>
        /// К документу
        /// </summary>
        public const string pCdaDocumentCouponSpacard = "CdaDocumentCouponSpacard";
        public const string ObjectDescription = "Сведения о документе";
        /// <summary>
        /// Entity name handed to BaseObject.GetInstance and Apartment.GetInstance; it matches the
        /// literal in the public constructor, so both ways of creating the object name the same
        /// entity.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_COUPON_SPACARD";
        #endregion
        #region Конструкторы
        /// <summary>
        /// Fixes DataName to the entity name; the protected overloads below let KernelGetObject and
        /// deserialization supply the name or description instead.
        /// </summary>
        public CDA_SECTION_DOCINFO_COUPON_SPACARD() : base("AKUZ.CDA_SECTION_DOCINFO_COUPON_SPACARD")
        {
        }

        /// <summary>
        /// Keeps the caller's DataName, which the parameterless KernelGetObject uses to give a new
        /// instance the current object's name.
        /// </summary>
        protected CDA_SECTION_DOCINFO_COUPON_SPACARD(string DataName) : base(DataName) { }

        /// <summary>
        /// Used by the three-argument KernelGetObject; description, apartment and primary key value
        /// pass to the base unchanged.
        /// </summary>
        protected CDA_SECTION_DOCINFO_COUPON_SPACARD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        #region Сериализация
        /// <summary>
        /// Deserialization constructor required by the [Serializable] pattern; it only forwards, so
        /// all stored state is restored by the base.
        /// </summary>
        protected CDA_SECTION_DOCINFO_COUPON_SPACARD(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
        #endregion

        #region Описание
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Returning this class instead of the base type means objects the base creates through
            // this hook expose the typed properties below.
            return new CDA_SECTION_DOCINFO_COUPON_SPACARD(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_DOCINFO_COUPON_SPACARD(DataName);
        }
        #endregion
        #region Поля
        /// <summary>
        /// Дата начала сроков проведения лечения: 
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField TreatmentStartDate
        {
            get
            {
                // The cast assumes the entry under this key is a DateTimeField; an entry of
                // another type would throw InvalidCastException here.
                return ((PriteTra.Common.Fields.DateTimeField)(Fields[aTreatmentStartDate]));
            }
        }

        /// <summary>
        /// Дата окончания сроков проведения лечения: 
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField TreatmentEndDate
        {
            get
            {
                return ((PriteTra.Common.Fields.DateTimeField)(Fields[aTreatmentEndDate]));
            }
        }

        /// <summary>
        /// Контактировал с инфекционным больным:  Признак наличия данных
        /// </summary>
        public PriteTra.Common.Fields.BoolField InfectionContact
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(Fields[aInfectionContact]));
            }
        }

        /// <summary>
        /// Номер документа: Введите значение
        /// </summary>
        public PriteTra.Common.Fields.StringField CardNumber
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(Fields[aCardNumber]));
            }
        }

        /// <summary>
        /// Идентификатор секции DOCINFO_COUPON_SPACARD: 
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionDocinfoCouponSpacardID
        {
            get
            {
                return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaSectionDocinfoCouponSpacardID]));
            }
        }
        #endregion
        #region Дочерние объекты
        /// <summary>
        /// (Идентификатор колонки: CARD_NOTE_ID)
        /// </summary>
        public AKUZ.Entities.CARD_NOTE CardNote
        {
            get
            {
                // Returns the referenced object held in the field's Value; casting a null Value
                // yields null rather than throwing.
                return ((AKUZ.Entities.CARD_NOTE)(Fields[pCardNote].Value));
            }
            #region setter
            // Writes to the same field the getter reads, so CardNote and any path use of pCardNote
            // see one stored value.
            set => Fields[pCardNote].Value = value;
            #endregion
        }

        /// <summary>
        /// К документу: 
        /// (Идентификатор колонки: CDA_DOCUMENT_COUPON_SPACARD)
        /// </summary>
        public AKUZ.Entities.CDA_DOCUMENT_COUPON_SPACARD CdaDocumentCouponSpacard
        {
            get
            {
                return ((AKUZ.Entities.CDA_DOCUMENT_COUPON_SPACARD)(Fields[pCdaDocumentCouponSpacard].Value));
            }
            #region setter
            set => Fields[pCdaDocumentCouponSpacard].Value = value;
            #endregion
        }
        #endregion
        #region Методы объекта
        /// <summary>
        /// With no apartment the object comes from BaseObject.GetInstance, otherwise from that
        /// apartment; isNew is passed on unchanged. A call such as GetInstance(true) binds here
        /// because bool matches exactly, so a bool primary key would be taken as isNew.
        /// </summary>
        public static CDA_SECTION_DOCINFO_COUPON_SPACARD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment is null)
                return ((CDA_SECTION_DOCINFO_COUPON_SPACARD)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            else
                return ((CDA_SECTION_DOCINFO_COUPON_SPACARD)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Loads by primary key with the same apartment-or-BaseObject choice; a key of any type
        /// other than bool selects this overload, since only bool converts to the other one's first
        /// parameter.
        /// </summary>
        public static CDA_SECTION_DOCINFO_COUPON_SPACARD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment is null)
                return ((CDA_SECTION_DOCINFO_COUPON_SPACARD)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            else
                return ((CDA_SECTION_DOCINFO_COUPON_SPACARD)(apartment.GetInstance(_Entity, primaryKey)));
        }

        protected override void Initialize()
        {
            // Base initialisation runs first, so the false set on the next line is applied on top
            // of whatever the base has put in place.
            base.Initialize();
            InfectionContact.Value = false;
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
#pragma warning disable CS0219
            PriteTra.Expression.PathsCollection rval = base.GetRequiredAttributes(context);
            // Only a validation context gets the extra path; any other context receives the base
            // list unchanged.
            if (context is PriteTra.ValidationContext)
            {
                // Mirrors the null check in InternalValidate, so the paths shown as required and
                // the errors raised name the same field; keep the two in step.
                rval.Add(siaCardNumber);
            }
            return rval;
#pragma warning restore CS0219
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Errors from the base are gathered first, and this method only adds to the same
            // collection.
            PriteTra.Common.ValidateErrorsCollection rval = base.InternalValidate(context);
            // Example: a section with no card number gets one error, "Обязательное поле", keyed by
            // this object and siaCardNumber; with a number set, rval is returned as the base built
            // it.
            if (CardNumber.IsNull)
            {
                rval[this, siaCardNumber] = "Обязательное поле";
            }

            return rval;
        }
        #endregion
        #region Описание свойств объекта
        /// <summary>
        /// Дата начала сроков проведения лечения
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaTreatmentStartDate = new PriteTra.Expression.StepString("TreatmentStartDate");
        /// <summary>
        /// Дата окончания сроков проведения лечения
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaTreatmentEndDate = new PriteTra.Expression.StepString("TreatmentEndDate");
        /// <summary>
        /// Контактировал с инфекционным больным
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaInfectionContact = new PriteTra.Expression.StepString("InfectionContact");
        /// <summary>
        /// Номер документа
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCardNumber = new PriteTra.Expression.StepString("CardNumber");
        /// <summary>
        /// Идентификатор секции DOCINFO_COUPON_SPACARD
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionDocinfoCouponSpacardID = new PriteTra.Expression.StepString("CdaSectionDocinfoCouponSpacardID");
        /// <summary>
        /// Path for the CardNote reference; it has the same string as pCardNote.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCardNote = new PriteTra.Expression.StepString("CardNote");
        /// <summary>
        /// К документу
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaDocumentCouponSpacard = new PriteTra.Expression.StepString("CdaDocumentCouponSpacard");
        #endregion
    }
}
