/*
 * Maps a medical-service entity with a Guid key, a service date and time, a link to an
 * EHR.Entities.EHR_RUS_5P7QT9V2NB record and two owner links, one to CDA_SECTION_SERVICES_RENMEZO
 * and one to CDA_SERVICES_NEWBORN_RENMEZO. Instances come from the static GetInstance factories or
 * from the KernelGetObject overrides. Its one rule is spread over two overrides that must stay in
 * step: GetRequiredAttributes lists ServiceDateTime and five paths into the section object, and
 * InternalValidate reports ServiceDateTime missing only when the section is set and one of those
 * same five documents is attached. A service linked only through the newborn container gets no
 * such check.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;

    [Serializable]
    public class CDA_SERVICE_RENMEZO : AKUZDataObject
    {


        /// <summary>
        /// Объект из БД. Поле
        /// </summary>
        public const string aCdaServiceRenmezoID = "CdaServiceRenmezoID";
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Дата и время оказания</para>
        /// </summary>
        public const string aServiceDateTime = "ServiceDateTime";
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Медицинская услуга</para>
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        /// <summary>
        /// Объект из БД. Поле
        /// </summary>
        public const string pCdaSectionServicesRenmezo = "CdaSectionServicesRenmezo";
        /// <summary>
        /// Объект из БД. Поле
        /// </summary>
        public const string pCdaServicesNewbornRenmezo = "CdaServicesNewbornRenmezo";

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Медицинская услуга";
        /// <summary>
        /// Сущность объекта
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SERVICE_RENMEZO";

        /// <summary>
        /// CDA_SERVICE_RENMEZO
        /// </summary>
        public CDA_SERVICE_RENMEZO()
            : base(_Entity)
        {
        }

        /// <summary>
        /// CDA_SERVICE_RENMEZO
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected CDA_SERVICE_RENMEZO(
            string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Passes the arguments to the base unchanged; within this class only KernelGetObject calls
        /// it.
        /// </summary>
        protected CDA_SERVICE_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_SERVICE_RENMEZO(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        //<AutoGenerateKernelGetObject>

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this type, so a subclass that does not override the method gets
            // CDA_SERVICE_RENMEZO objects.
            return new CDA_SERVICE_RENMEZO(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SERVICE_RENMEZO(DataName);
        }

        //</AutoGenerateKernelGetObject>

        /// <summary>
        /// Объект из БД.
        /// </summary>
        public GuidField CdaServiceRenmezoID => (GuidField)Fields[aCdaServiceRenmezoID];
        /// <summary>
        /// Объект из БД.
        /// <para>Дата и время оказания</para>
        /// </summary>
        public DateTimeField ServiceDateTime => (DateTimeField)Fields[aServiceDateTime];
        /// <summary>
        /// Объект из БД.
        /// <para>Медицинская услуга</para>
        /// </summary>
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            // A null field value yields null, and a value of another type throws
            // InvalidCastException.
            get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
            set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
        }
        /// <summary>
        /// Объект из БД.
        /// </summary>
        public CDA_SECTION_SERVICES_RENMEZO CdaSectionServicesRenmezo
        {
            // Every read casts the field again; InternalValidate reads this property up to six
            // times in one check.
            get { return (CDA_SECTION_SERVICES_RENMEZO)Fields[pCdaSectionServicesRenmezo].Value; }
            set { Fields[pCdaSectionServicesRenmezo].Value = value; }
        }
        /// <summary>
        /// Объект из БД.
        /// </summary>
        public CDA_SERVICES_NEWBORN_RENMEZO CdaServicesNewbornRenmezo
        {
            // Not consulted by either override in this class, so a newborn link alone does not
            // make ServiceDateTime required.
            get { return (CDA_SERVICES_NEWBORN_RENMEZO)Fields[pCdaServicesNewbornRenmezo].Value; }
            set { Fields[pCdaServicesNewbornRenmezo].Value = value; }
        }

        /// <summary>
        /// Calls with no arguments or with a bool land here; a null or object-typed argument picks
        /// the primary-key overload.
        /// </summary>
        public static CDA_SERVICE_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // The cast throws InvalidCastException if the lookup by entity name returns some
                // other type.
                return (CDA_SERVICE_RENMEZO)GetInstance(CDA_SERVICE_RENMEZO._Entity, isNew);
            }
            else
            {
                return (CDA_SERVICE_RENMEZO)apartment.GetInstance(CDA_SERVICE_RENMEZO._Entity, isNew);
            }
        }

        /// <summary>
        /// Loads by key, through the given Apartment if there is one, otherwise through the
        /// inherited lookup.
        /// </summary>
        public static CDA_SERVICE_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SERVICE_RENMEZO)GetInstance(CDA_SERVICE_RENMEZO._Entity, primaryKey);
            }
            else
            {
                return (CDA_SERVICE_RENMEZO)apartment.GetInstance(CDA_SERVICE_RENMEZO._Entity, primaryKey);
            }
        }

        /*
		 * Индексаторы атрибутов
		 */
        /// <summary>
        /// Объект из БД. Поле
        /// </summary>
        public static readonly StepString siaCdaServiceRenmezoID = new StepString("CdaServiceRenmezoID");
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Дата и время оказания</para>
        /// </summary>
        public static readonly StepString siaServiceDateTime = new StepString("ServiceDateTime");
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Медицинская услуга</para>
        /// </summary>
        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
        /// <summary>
        /// Объект из БД. Поле
        /// </summary>
        public static readonly StepString sipCdaSectionServicesRenmezo = new StepString("CdaSectionServicesRenmezo");
        /// <summary>
        /// Объект из БД. Поле
        /// </summary>
        public static readonly StepString sipCdaServicesNewbornRenmezo = new StepString("CdaServicesNewbornRenmezo");

        /// <summary>
        /// Lists required paths only for validation; every other context gets the base list
        /// unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base list comes first, and the paths below are appended to it.
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);

            // A pattern test, so subclasses such as WithDateTimeValidationContext also get the
            // extra paths.
            if (context is ValidationContext)
            {
                // A one-step path to the date field itself, unlike the two-step paths below.
                pathsCollection.Add(new Path(siaServiceDateTime));
                // Each two-step path starts at the section link and names one document field on
                // CDA_SECTION_SERVICES_RENMEZO; these five must match the five null checks in
                // InternalValidate.
                pathsCollection.Add(new Path(sipCdaSectionServicesRenmezo, CDA_SECTION_SERVICES_RENMEZO.sipCdaOnkoDispanserisationInit));
                pathsCollection.Add(new Path(sipCdaSectionServicesRenmezo, CDA_SECTION_SERVICES_RENMEZO.sipCdaMatherinityHospDischargeEpicrisisRenmezo));
                pathsCollection.Add(new Path(sipCdaSectionServicesRenmezo, CDA_SECTION_SERVICES_RENMEZO.sipCdaCytologicalExaminationProtocol));
                pathsCollection.Add(new Path(sipCdaSectionServicesRenmezo, CDA_SECTION_SERVICES_RENMEZO.sipCdaConsultationProtocolV4));
                // Adding a document path here without adding its null check below, or the reverse,
                // puts the two overrides out of step.
                pathsCollection.Add(new Path(sipCdaSectionServicesRenmezo, CDA_SECTION_SERVICES_RENMEZO.sipCdaInstrumentalResearchDocumentV3));
            }

            return pathsCollection;
        } //GetRequiredAttributes

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are collected first, and this class adds its own to the same collection.
            ValidateErrorsCollection ve = base.InternalValidate(context);

            // The section null test comes first, and && short-circuits, so a missing section never
            // dereferences null and never produces an error. For example, a set section with only
            // CdaConsultationProtocolV4 attached enters the branch, while a set section with none
            // of the five attached does not.
            if (CdaSectionServicesRenmezo != null &&
                (CdaSectionServicesRenmezo.CdaOnkoDispanserisationInit != null ||
                CdaSectionServicesRenmezo.CdaMatherinityHospDischargeEpicrisisRenmezo != null ||
                CdaSectionServicesRenmezo.CdaCytologicalExaminationProtocol != null ||
                CdaSectionServicesRenmezo.CdaConsultationProtocolV4 != null ||
                CdaSectionServicesRenmezo.CdaInstrumentalResearchDocumentV3 != null))
            {
                // In that example a null ServiceDateTime leads to one error on siaServiceDateTime;
                // a filled one leads to none.
                if (ServiceDateTime.IsNull)
                {
                    // Keyed by this object and the date attribute, so the error is tied to the
                    // ServiceDateTime field.
                    ve[this, siaServiceDateTime] = "Обязательное поле";
                }
            }

            // Returns the collection from the base call, with the date error added when the rule
            // fired.
            return ve;
        }
    }
}
