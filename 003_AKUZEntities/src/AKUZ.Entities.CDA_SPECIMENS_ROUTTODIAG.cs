/*
 * Describes one record of material sent for diagnostics and exposes its stored values through a
 * shared Fields table keyed by the string constants declared below. Scalar values are returned as
 * field objects. References to catalog entries and to the owning section are read and written
 * through each field's Value. Objects are obtained through GetInstance, which resolves the entity
 * name either globally or within a given Apartment. Before validation, GetRequiredAttributes lists
 * the path to the document type code and the attributes InternalValidate inspects.
 * InternalValidate then adds errors that depend on that code.
 */
using System;
using System.Linq.Expressions;
using System.Security;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using EHR.Entities;
using PriteTra.Common.Collections;


namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о направляемых материалах
    /// </summary>
    [Serializable]
    public class CDA_SPECIMENS_ROUTTODIAG : AKUZDataObject
    {
        /// <summary>
        /// Первичный ключ CDA_SPECIMENS_ROUTTODIAG_ID
        /// </summary>
        public const string aCdaSpecimensRouttodiagID = "CdaSpecimensRouttodiagID";
        /// <summary>
        /// Идентификатор_в_МИС
        /// </summary>
        public const string aIdInMIS = "IdInMIS";
        /// <summary>
        /// Количество_взятого_материала
        /// </summary>
        public const string aCountMaterialTaken = "CountMaterialTaken";
        /// <summary>
        /// Дата_начала_взятия_материала
        /// </summary>
        public const string aDateBeginMaterialCollection = "DateBeginMaterialCollection";
        /// <summary>
        /// Время_начала_взятия_материала
        /// </summary>
        public const string aTimeBeginMaterialCollection = "TimeBeginMaterialCollection";
        /// <summary>
        /// Дата_окончания_взятия_материала
        /// </summary>
        public const string aDateEndMaterialCollection = "DateEndMaterialCollection";
        /// <summary>
        /// Время_окончания_взятия_материала
        /// </summary>
        public const string aTimeEndMaterialCollection = "TimeEndMaterialCollection";
        /// <summary>
        /// Место взятия материала. Поле FR EhrRus72QGP117QF
        /// </summary>
        public const string pEhrRus72QGP117QF = "EhrRus72QGP117QF";
        /// <summary>
        /// Тип взятого материала для диагностики/консультирования. Поле FR EhrRusVaos4c45sl
        /// </summary>
        public const string pEhrRusVaos4c45sl = "EhrRusVaos4c45sl";
        /// <summary>
        /// Наименование направляемого материала. Поле FR EhrRusDgu0h3gbk1
        /// </summary>
        public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
        /// <summary>
        /// Единица измерения в случае, когда взятый материал выражен в объеме или массе. Поле FR EhrRusHernvl27b8
        /// </summary>
        public const string pEhrRusHernvl27b8 = "EhrRusHernvl27b8";
        /// <summary>
        /// Наименование компонента(системы) пробирки с биоматериалом. Поле FR EhrRusS0JLHGTLBJ
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        /// <summary>
        /// Способ взятия материала. Поле FR EhrRus2d47t0ffeg
        /// </summary>
        public const string pEhrRus2d47t0ffeg = "EhrRus2d47t0ffeg";
        /// <summary>
        /// Ссылка на CDA_SECTION_SPECIMENS_ROUTTODIAG через .CDA_ROUTTODIAG.CARD_NOTE.CDA_SECTION_SPECIMENS_ROUTTODIAG
        /// </summary>
        public const string pCdaSectionSpecimensRouttodiag = "CdaSectionSpecimensRouttodiag";
        /// <summary>
        /// Должности ответственных лиц
        /// </summary>
        public const string cCdaSpecimensRouttodiagPostLinks = "CdaSpecimensRouttodiagPostLinks";

        /// <summary>
        /// Human-readable entity title kept next to the technical entity name.
        /// </summary>
        public const string ObjectDescription = "Сведения о направляемых материалах";
        /// <summary>
        /// Entity name passed to the base constructor and to both GetInstance overloads. Changing
        /// it changes which registered description every instance is built from.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SPECIMENS_ROUTTODIAG";

        /// <summary>
        /// Конструктор создает экземпляр класса
        /// </summary>
        public CDA_SPECIMENS_ROUTTODIAG()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор класса для наследования. Данные не создаются
        /// </summary>
        protected CDA_SPECIMENS_ROUTTODIAG(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор не создает данные
        /// </summary>
        protected CDA_SPECIMENS_ROUTTODIAG(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для создания из xml документа
        /// </summary>
        protected CDA_SPECIMENS_ROUTTODIAG(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Factory hook for the base class: it builds an instance of this exact type for a given
        /// description, apartment and key, so loaded objects keep the typed properties below.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SPECIMENS_ROUTTODIAG(od, apartment, pkValue);
        }
        /// <summary>
        /// Parameterless factory variant; it reuses the current DataName rather than _Entity, so a
        /// derived entity name set through the protected constructor carries over.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SPECIMENS_ROUTTODIAG(DataName);
        }

        /// <summary>
        /// Первичный ключ CDA_SPECIMENS_ROUTTODIAG_ID
        /// </summary>
        public GuidField CdaSpecimensRouttodiagID
        {
            // Scalar properties have no setter; they return the field object itself, and callers
            // read or change the value through it (for example IsNull, Value).
            get { return (GuidField)Fields[aCdaSpecimensRouttodiagID]; }
        }
        /// <summary>
        /// Идентификатор_в_МИС
        /// </summary>
        public StringField IdInMIS
        {
            get { return (StringField)Fields[aIdInMIS]; }
        }
        /// <summary>
        /// Количество_взятого_материала
        /// </summary>
        public IntField CountMaterialTaken
        {
            get { return (IntField)Fields[aCountMaterialTaken]; }
        }
        /// <summary>
        /// Дата_начала_взятия_материала
        /// </summary>
        public DateTimeField DateBeginMaterialCollection
        {
            get { return (DateTimeField)Fields[aDateBeginMaterialCollection]; }
        }
        /// <summary>
        /// Время_начала_взятия_материала
        /// </summary>
        public DateTimeField TimeBeginMaterialCollection
        {
            get { return (DateTimeField)Fields[aTimeBeginMaterialCollection]; }
        }
        /// <summary>
        /// Дата_окончания_взятия_материала
        /// </summary>
        public DateTimeField DateEndMaterialCollection
        {
            get { return (DateTimeField)Fields[aDateEndMaterialCollection]; }
        }
        /// <summary>
        /// Время_окончания_взятия_материала
        /// </summary>
        public DateTimeField TimeEndMaterialCollection
        {
            get { return (DateTimeField)Fields[aTimeEndMaterialCollection]; }
        }
        /// <summary>
        /// Место взятия материала. Поле FR EhrRus72QGP117QF
        /// </summary>
        public EHR.Entities.EHR_RUS_72QGP117QF EhrRus72QGP117QF
        {
            // Reference properties cast the field's Value to the catalog type. A null Value passes
            // the cast and yields null, which is what InternalValidate tests for the collection
            // method.
            get { return (EHR.Entities.EHR_RUS_72QGP117QF)Fields[pEhrRus72QGP117QF].Value; }
            set { Fields[pEhrRus72QGP117QF].Value = value; }
        }
        /// <summary>
        /// Тип взятого материала для диагностики/консультирования. Поле FR EhrRusVaos4c45sl
        /// </summary>
        public EHR.Entities.EHR_RUS_VAOS4C45SL EhrRusVaos4c45sl
        {
            get { return (EHR.Entities.EHR_RUS_VAOS4C45SL)Fields[pEhrRusVaos4c45sl].Value; }
            set { Fields[pEhrRusVaos4c45sl].Value = value; }
        }
        /// <summary>
        /// Наименование направляемого материала. Поле FR EhrRusDgu0h3gbk1
        /// </summary>
        public EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
        {
            get { return (EHR.Entities.EHR_RUS_DGU0H3GBK1)Fields[pEhrRusDgu0h3gbk1].Value; }
            set { Fields[pEhrRusDgu0h3gbk1].Value = value; }
        }
        /// <summary>
        /// Единица измерения в случае, когда взятый материал выражен в объеме или массе. Поле FR EhrRusHernvl27b8
        /// </summary>
        public EHR.Entities.EHR_RUS_HERNVL27B8 EhrRusHernvl27b8
        {
            get { return (EHR.Entities.EHR_RUS_HERNVL27B8)Fields[pEhrRusHernvl27b8].Value; }
            set { Fields[pEhrRusHernvl27b8].Value = value; }
        }
        /// <summary>
        /// Наименование компонента(системы) пробирки с биоматериалом. Поле FR EhrRusS0JLHGTLBJ
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
            set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
        }
        /// <summary>
        /// Способ взятия материала. Поле FR EhrRus2d47t0ffeg
        /// </summary>
        public EHR.Entities.EHR_RUS_2D47T0FFEG EhrRus2d47t0ffeg
        {
            get { return (EHR.Entities.EHR_RUS_2D47T0FFEG)Fields[pEhrRus2d47t0ffeg].Value; }
            set { Fields[pEhrRus2d47t0ffeg].Value = value; }
        }
        /// <summary>
        /// Ссылка на CDA_SECTION_SPECIMENS_ROUTTODIAG через .CDA_ROUTTODIAG.CARD_NOTE.CDA_SECTION_SPECIMENS_ROUTTODIAG
        /// </summary>
        public CDA_SECTION_SPECIMENS_ROUTTODIAG CdaSectionSpecimensRouttodiag
        {
            // Back-reference to the owning section. InternalValidate walks from here to the card
            // note, so it must be set before validation.
            get { return (CDA_SECTION_SPECIMENS_ROUTTODIAG)Fields[pCdaSectionSpecimensRouttodiag].Value; }
            set { Fields[pCdaSectionSpecimensRouttodiag].Value = value; }
        }
        /// <summary>
        /// Должности ответственных лиц
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSpecimensRouttodiagPostLinks
        {
            // Child collection of post link records. Its Count is what the 207 branch of
            // InternalValidate checks for at least one entry.
            get { return (ChildList)Fields[cCdaSpecimensRouttodiagPostLinks]; }
        }


        /// <summary>
        /// Метод вызывается при создании нового экземпляра объект передается из статического конструктора класса.
        /// </summary>
        public static CDA_SPECIMENS_ROUTTODIAG GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the instance comes from the global BaseObject registry; otherwise
            // it is created within the given apartment. isNew is passed through unchanged.
            if (null == apartment)
                return (CDA_SPECIMENS_ROUTTODIAG)BaseObject.GetInstance(CDA_SPECIMENS_ROUTTODIAG._Entity, isNew);
            else
                return (CDA_SPECIMENS_ROUTTODIAG)apartment.GetInstance(CDA_SPECIMENS_ROUTTODIAG._Entity, isNew);
        }
        /// <summary>
        /// Метод вызывается при создании экземпляра объекта с указанием первичного ключа. объект передается из статического конструктора класса.
        /// </summary>
        public static CDA_SPECIMENS_ROUTTODIAG GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same apartment choice as above, but the instance is resolved by primary key instead
            // of being created as new.
            if (null == apartment)
                return (CDA_SPECIMENS_ROUTTODIAG)BaseObject.GetInstance(CDA_SPECIMENS_ROUTTODIAG._Entity, primaryKey);
            else
                return (CDA_SPECIMENS_ROUTTODIAG)apartment.GetInstance(CDA_SPECIMENS_ROUTTODIAG._Entity, primaryKey);
        }

        /// <summary>
        /// Алиасы для построения выражений
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSpecimensRouttodiagID = new PriteTra.Expression.StepString("CdaSpecimensRouttodiagID");
        /// <summary>
        /// Expression aliases repeat the field names exactly; they are used as path steps in
        /// GetRequiredAttributes and as error keys in InternalValidate, so each text must match its
        /// Fields key.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaIdInMIS = new PriteTra.Expression.StepString("IdInMIS");
        public static readonly PriteTra.Expression.StepString siaCountMaterialTaken = new PriteTra.Expression.StepString("CountMaterialTaken");
        public static readonly PriteTra.Expression.StepString siaDateBeginMaterialCollection = new PriteTra.Expression.StepString("DateBeginMaterialCollection");
        public static readonly PriteTra.Expression.StepString siaTimeBeginMaterialCollection = new PriteTra.Expression.StepString("TimeBeginMaterialCollection");
        public static readonly PriteTra.Expression.StepString siaDateEndMaterialCollection = new PriteTra.Expression.StepString("DateEndMaterialCollection");
        public static readonly PriteTra.Expression.StepString siaTimeEndMaterialCollection = new PriteTra.Expression.StepString("TimeEndMaterialCollection");
        /// <summary>
        /// Aliases for single references; a path can continue from these into the referenced
        /// entity's own aliases.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipEhrRus72QGP117QF = new PriteTra.Expression.StepString("EhrRus72QGP117QF");
        public static readonly PriteTra.Expression.StepString sipEhrRusVaos4c45sl = new PriteTra.Expression.StepString("EhrRusVaos4c45sl");
        public static readonly PriteTra.Expression.StepString sipEhrRusDgu0h3gbk1 = new PriteTra.Expression.StepString("EhrRusDgu0h3gbk1");
        public static readonly PriteTra.Expression.StepString sipEhrRusHernvl27b8 = new PriteTra.Expression.StepString("EhrRusHernvl27b8");
        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new PriteTra.Expression.StepString("EhrRusS0JLHGTLBJ");
        public static readonly PriteTra.Expression.StepString sipEhrRus2d47t0ffeg = new PriteTra.Expression.StepString("EhrRus2d47t0ffeg");
        public static readonly PriteTra.Expression.StepString sipCdaSectionSpecimensRouttodiag = new PriteTra.Expression.StepString("CdaSectionSpecimensRouttodiag");
        /// <summary>
        /// Alias for the child collection, used both as a required attribute and as the error key
        /// when the list is empty.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaSpecimensRouttodiagPostLinks = new PriteTra.Expression.StepString("CdaSpecimensRouttodiagPostLinks");


        /// <summary>
        /// Adds entries to the base list only when the context is a ValidationContext; for any
        /// other context the base result is returned unchanged.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // The base list is extended rather than replaced, so attributes required by
            // AKUZDataObject stay included.
            PriteTra.Expression.PathsCollection rs = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                // A single multi-step path: this record → section → CDA_ROUTTODIAG → card note →
                // document type → its reference → IdEHR. That is the exact chain InternalValidate
                // reads to pick a branch.
                rs.Add(new PriteTra.Expression.Path(CDA_SPECIMENS_ROUTTODIAG.sipCdaSectionSpecimensRouttodiag, CDA_SECTION_SPECIMENS_ROUTTODIAG.sipCdaRouttodiag, CDA_ROUTTODIAG.sipCardNote, CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR.Entities.EHR_RUS_S2DLJAP3QT.siaIdEHR));
                // Collection method, checked when the code is 202.
                rs.Add(CDA_SPECIMENS_ROUTTODIAG.sipEhrRus2d47t0ffeg);
                // Post links, begin date and begin time, checked when the code is 207.
                rs.Add(CDA_SPECIMENS_ROUTTODIAG.sicCdaSpecimensRouttodiagPostLinks);
                rs.Add(CDA_SPECIMENS_ROUTTODIAG.siaDateBeginMaterialCollection);
                rs.Add(CDA_SPECIMENS_ROUTTODIAG.siaTimeBeginMaterialCollection);

            }
            // The caller receives the base paths plus these five entries.
            return rs;
        }

        /// <summary>
        /// Starts from the base errors and adds field-specific messages depending on the document
        /// type code reached through the card note.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)

        {
            var errors = base.InternalValidate(context);
            // The section, its CDA_ROUTTODIAG and the card note are read without null checks. A
            // record not attached to a section reaches this line with a null reference.
            var card = this.CdaSectionSpecimensRouttodiag.CdaRouttodiag.CardNote;
            // If the document type or its reference is missing, no extra rule applies and only the
            // base errors are returned.
            if (card.EmdrDocType != null && card.EmdrDocType.EhrRusS2DLJAP3QT != null)
            {
                // Code 202: only the collection method is required. For example, a record with
                // code 202 and no method gets exactly one added error.
                if (card.EmdrDocType.EhrRusS2DLJAP3QT.IdEHR.Value == 202)
                {
                    if (this.EhrRus2d47t0ffeg == null)
                    {
                        // Errors are keyed by this object plus the alias, so each message attaches
                        // to the corresponding field.
                        errors[this, sipEhrRus2d47t0ffeg] = "Необходимо внести cпособ взятия материала";
                    }
                }
                else if (card.EmdrDocType.EhrRusS2DLJAP3QT.IdEHR.Value == 207)
                {
                    // Code 207: the three checks below are independent. A record with no post
                    // links, no date and no time gets all three errors at once. Any code other
                    // than 202 or 207 adds nothing.
                    if (this.CdaSpecimensRouttodiagPostLinks.Count == 0)
                    {
                        errors[this, sicCdaSpecimensRouttodiagPostLinks] = "Необходимо внести хотя бы одного медицинского работника";
                    }

                    // Only the begin date and time are required here; the end date and time are
                    // never checked.
                    if (this.DateBeginMaterialCollection.IsNull)
                    {
                        errors[this, siaDateBeginMaterialCollection] = "Необходимо внести дату начала взятия материала";
                    }

                    // Time is checked separately from date, because it is stored in its own
                    // DateTimeField.
                    if (this.TimeBeginMaterialCollection.IsNull)
                    {
                        errors[this, siaTimeBeginMaterialCollection] = "Необходимо внести время начала взятия материала";
                    }
                }                                           
            }
            // The collection holds both base errors and any added here. It is returned even when
            // empty.
            return errors;
        }


    }
}
